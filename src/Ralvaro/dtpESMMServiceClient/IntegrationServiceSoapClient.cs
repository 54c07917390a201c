using File = Ralvaro.pelteRelClient.File;

namespace Ralvaro.dtpESMMServiceClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://tempuri.org/")]
    public enum Result : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<Ralvaro.dtpESMMServiceClient.IntegrationServiceSoap> {
        
        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetFormsAuthenticationToken(string CorporateCode, string LoginName, string Password) {
            Ralvaro.dtpESMMServiceClient.GetFormsAuthenticationTokenRequest inValue = new Ralvaro.dtpESMMServiceClient.GetFormsAuthenticationTokenRequest();
            inValue.Body = new Ralvaro.dtpESMMServiceClient.GetFormsAuthenticationTokenRequestBody();
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.LoginName = LoginName;
            inValue.Body.Password = Password;
            Ralvaro.dtpESMMServiceClient.GetFormsAuthenticationTokenResponse retVal = base.Channel.GetFormsAuthenticationToken(inValue);
            return retVal.Body.GetFormsAuthenticationTokenResult;
        }
        
        public Ralvaro.dtpESMMServiceClient.SeVoucherPackResult SendSeVoucherData(string Ticket, File FileType, byte[] SeVoucherRawData, string CorporateCode, string MapCode, string ReceiverEmailAdress) {
            Ralvaro.dtpESMMServiceClient.SendSeVoucherDataRequest inValue = new Ralvaro.dtpESMMServiceClient.SendSeVoucherDataRequest();
            inValue.Body = new Ralvaro.dtpESMMServiceClient.SendSeVoucherDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.SeVoucherRawData = SeVoucherRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverEmailAdress = ReceiverEmailAdress;
            Ralvaro.dtpESMMServiceClient.SendSeVoucherDataResponse retVal = base.Channel.SendSeVoucherData(inValue);
            return retVal.Body.SendSeVoucherDataResult;
        }
        
        public Ralvaro.dtpESMMServiceClient.SeVoucherInfoResult GetSeVoucher(string Ticket, string Value, string ValueType, string FileType) {
            Ralvaro.dtpESMMServiceClient.GetSeVoucherRequest inValue = new Ralvaro.dtpESMMServiceClient.GetSeVoucherRequest();
            inValue.Body = new Ralvaro.dtpESMMServiceClient.GetSeVoucherRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.FileType = FileType;
            Ralvaro.dtpESMMServiceClient.GetSeVoucherResponse retVal = base.Channel.GetSeVoucher(inValue);
            return retVal.Body.GetSeVoucherResult;
        }
        
        public Ralvaro.dtpESMMServiceClient.CheckSeVoucherStateResult CheckESeVoucherState(string Ticket, string Value, string ValueType) {
            Ralvaro.dtpESMMServiceClient.CheckESeVoucherStateRequest inValue = new Ralvaro.dtpESMMServiceClient.CheckESeVoucherStateRequest();
            inValue.Body = new Ralvaro.dtpESMMServiceClient.CheckESeVoucherStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            Ralvaro.dtpESMMServiceClient.CheckESeVoucherStateResponse retVal = base.Channel.CheckESeVoucherState(inValue);
            return retVal.Body.CheckESeVoucherStateResult;
        }
    }
}
