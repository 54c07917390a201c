using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel;
using seMService = Ralvaro.edmESMMMService;
namespace Ralvaro.edmESMMMService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ESmmEDMPortClient : System.ServiceModel.ClientBase<Ralvaro.edmESMMMService.ESmmEDMPort>, Ralvaro.edmESMMMService.ESmmEDMPort {
        public ESmmEDMPortClient() {
        }
        public ESmmEDMPortClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }
        public ESmmEDMPortClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        public ESmmEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        public ESmmEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        #region ESmmEDMPort Members

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_LoginResponseMessage ESmmEDMPort.Login(EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }

        public Ralvaro.edmESMMMService.LoginResponse Login(Ralvaro.edmESMMMService.LoginRequest LoginRequest) {
            Ralvaro.edmESMMMService.EDM_LoginRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            Ralvaro.edmESMMMService.EDM_LoginResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_LogoutResponseMessage ESmmEDMPort.Logout(EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }

        public Ralvaro.edmESMMMService.LogoutResponse Logout(Ralvaro.edmESMMMService.LogoutRequest LogoutRequest) {
            Ralvaro.edmESMMMService.EDM_LogoutRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            Ralvaro.edmESMMMService.EDM_LogoutResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_LoadSMMResponseMessage ESmmEDMPort.LoadSMM(EDM_LoadSMMRequestMessage request) {
            return base.Channel.LoadSMM(request);
        }

        public Ralvaro.edmESMMMService.LoadSMMResponse LoadSMM(Ralvaro.edmESMMMService.LoadSMMRequest LoadSMMRequest) {
            Ralvaro.edmESMMMService.EDM_LoadSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_LoadSMMRequestMessage();
            inValue.LoadSMMRequest = LoadSMMRequest;
            Ralvaro.edmESMMMService.EDM_LoadSMMResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).LoadSMM(inValue);
            return retVal.LoadSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_SendSMMResponseMessage ESmmEDMPort.SendSMM(EDM_SendSMMRequestMessage request) {
            return base.Channel.SendSMM(request);
        }

        public Ralvaro.edmESMMMService.SendSMMResponse SendSMM(Ralvaro.edmESMMMService.SendSMMRequest SendSMMRequest) {
            Ralvaro.edmESMMMService.EDM_SendSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_SendSMMRequestMessage();
            inValue.SendSMMRequest = SendSMMRequest;
            Ralvaro.edmESMMMService.EDM_SendSMMResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).SendSMM(inValue);
            return retVal.SendSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_GetSMMResponse ESmmEDMPort.GetSMM(EDM_GetSMMRequestMessage request) {
            return base.Channel.GetSMM(request);
        }

        public Ralvaro.edmESMMMService.SMM[] GetSMM(Ralvaro.edmESMMMService.GetSMMRequest GetSMMRequest) {
            Ralvaro.edmESMMMService.EDM_GetSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_GetSMMRequestMessage();
            inValue.GetSMMRequest = GetSMMRequest;
            Ralvaro.edmESMMMService.EDM_GetSMMResponse retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).GetSMM(inValue);
            return retVal.GetSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_MarkSMMResponseMessage ESmmEDMPort.MarkSMM(EDM_MarkSMMRequestMessage request) {
            return base.Channel.MarkSMM(request);
        }

        public Ralvaro.edmESMMMService.MarkSMMResponse MarkSMM(Ralvaro.edmESMMMService.MarkSMMRequest MarkSMMRequest) {
            Ralvaro.edmESMMMService.EDM_MarkSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_MarkSMMRequestMessage();
            inValue.MarkSMMRequest = MarkSMMRequest;
            Ralvaro.edmESMMMService.EDM_MarkSMMResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).MarkSMM(inValue);
            return retVal.MarkSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_GetUserListResponseMessage ESmmEDMPort.GetUserList(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }

        public Ralvaro.edmESMMMService.GetUserListResponse GetUserList(Ralvaro.edmESMMMService.GetUserListRequest GetUserListRequest) {
            Ralvaro.edmESMMMService.EDM_GetUserListRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            Ralvaro.edmESMMMService.EDM_GetUserListResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_GetUserListBinaryResponseMessage ESmmEDMPort.GetUserListBinary(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }

        public Ralvaro.edmESMMMService.GetUserListBinaryResponse GetUserListBinary(Ralvaro.edmESMMMService.GetUserListBinaryRequest GetUserListBinaryRequest) {
            Ralvaro.edmESMMMService.EDM_GetUserListBinaryRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            Ralvaro.edmESMMMService.EDM_GetUserListBinaryResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_CheckUserResponse ESmmEDMPort.CheckUser(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }

        public Ralvaro.edmESMMMService.GIBUSER[] CheckUser(Ralvaro.edmESMMMService.CheckUserRequest CheckUserRequest) {
            Ralvaro.edmESMMMService.EDM_CheckUserRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            Ralvaro.edmESMMMService.EDM_CheckUserResponse retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_GetSMMStatusResponseMessage ESmmEDMPort.GetSMMStatus(EDM_GetSMMStatusRequestMessage request) {
            return base.Channel.GetSMMStatus(request);
        }

        public Ralvaro.edmESMMMService.GetSMMStatusResponse GetSMMStatus(Ralvaro.edmESMMMService.GetSMMStatusRequest GetSMMStatusRequest) {
            Ralvaro.edmESMMMService.EDM_GetSMMStatusRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_GetSMMStatusRequestMessage();
            inValue.GetSMMStatusRequest = GetSMMStatusRequest;
            Ralvaro.edmESMMMService.EDM_GetSMMStatusResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).GetSMMStatus(inValue);
            return retVal.GetSMMStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_CancelSMMResponseMessage ESmmEDMPort.CancelSMM(EDM_CancelSMMRequestMessage request) {
            return base.Channel.CancelSMM(request);
        }

        public Ralvaro.edmESMMMService.CancelSMMResponse CancelSMM(Ralvaro.edmESMMMService.CancelSMMRequest CancelSMMRequest) {
            Ralvaro.edmESMMMService.EDM_CancelSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_CancelSMMRequestMessage();
            inValue.CancelSMMRequest = CancelSMMRequest;
            Ralvaro.edmESMMMService.EDM_CancelSMMResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).CancelSMM(inValue);
            return retVal.CancelSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_GetSessionInfoResponseMessage ESmmEDMPort.GetSessionInfo(EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }

        public Ralvaro.edmESMMMService.GetSessionInfoResponse GetSessionInfo(Ralvaro.edmESMMMService.GetSessionInfoRequest GetSessionInfoRequest) {
            Ralvaro.edmESMMMService.EDM_GetSessionInfoRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            Ralvaro.edmESMMMService.EDM_GetSessionInfoResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).GetSessionInfo(inValue);
            return retVal.GetSessionInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_EmailSMMResponseMessage ESmmEDMPort.EmailSMM(EDM_EmailSMMRequestMessage request) {
            return base.Channel.EmailSMM(request);
        }

        public Ralvaro.edmESMMMService.EmailSMMResponse EmailSMM(Ralvaro.edmESMMMService.EmailSMMRequest EmailSMMRequest) {
            Ralvaro.edmESMMMService.EDM_EmailSMMRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_EmailSMMRequestMessage();
            inValue.EmailSMMRequest = EmailSMMRequest;
            Ralvaro.edmESMMMService.EDM_EmailSMMResponseMessage retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).EmailSMM(inValue);
            return retVal.EmailSMMResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Ralvaro.edmESMMMService.EDM_CheckCounterResponse ESmmEDMPort.CheckCounter(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }

        public Ralvaro.edmESMMMService.CheckCounterResponse CheckCounter(Ralvaro.edmESMMMService.CheckCounterRequest CheckCounterRequest) {
            Ralvaro.edmESMMMService.EDM_CheckCounterRequestMessage inValue = new Ralvaro.edmESMMMService.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            Ralvaro.edmESMMMService.EDM_CheckCounterResponse retVal = ((Ralvaro.edmESMMMService.ESmmEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        #endregion
    }
}
