namespace Ralvaro.pelteRelClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://tempuri.org/")]
    public enum Result : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContourInfoListResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ContourInfoListResult : object {
        
        private Result serviceResultField;
        
        private string serviceResultDescriptionField;
        
        private ContourInfo[] contourInfosField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.serviceResultDescriptionField;
            }
            set {
                this.serviceResultDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ContourInfo[] ContourInfos {
            get {
                return this.contourInfosField;
            }
            set {
                this.contourInfosField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContourInfo", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ContourInfo : object {
        
        private decimal netAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfEArchiveReconciliationInvoices", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ArrayOfEArchiveReconciliationInvoices : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="pelteRelClient.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PartnerAndCorporateContourInfo", ReplyAction="*")]
        Ralvaro.pelteRelClient.ContourInfoListResult PartnerAndCorporateContourInfo(string Ticket, string PartnerCorporateCode, string CorporateCode, string ContourType);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<Ralvaro.pelteRelClient.IntegrationServiceSoap> {
        
        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password) {
            return base.Channel.GetFormsAuthenticationTicket(CorporateCode, LoginName, Password);
        }
        
        public Ralvaro.pelteRelClient.ContourInfoListResult PartnerAndCorporateContourInfo(string Ticket, string PartnerCorporateCode, string CorporateCode, string ContourType) {
            return base.Channel.PartnerAndCorporateContourInfo(Ticket, PartnerCorporateCode, CorporateCode, ContourType);
        }
    }
}
