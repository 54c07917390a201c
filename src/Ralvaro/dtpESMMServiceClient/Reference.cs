using File = Ralvaro.pelteRelClient.File;

namespace Ralvaro.dtpESMMServiceClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckSeVoucherStateResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class CheckSeVoucherStateResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceOption[] optionsField;
        
        private Result serviceResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceResultDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string seVoucherIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] returnValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusDescriptionField;
        
        private int statusCodeField;
        
        private int errorCodeField;
        
        private bool hasCancelSeVoucherField;
        
        private int cancelStatusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cancelStatusDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cancelDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public InvoiceOption[] Options {
            get {
                return this.optionsField;
            }
            set {
                if ((object.ReferenceEquals(this.optionsField, value) != true)) {
                    this.optionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                if ((this.serviceResultField.Equals(value) != true)) {
                    this.serviceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.serviceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceResultDescriptionField, value) != true)) {
                    this.serviceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.uUIDField, value) != true)) {
                    this.uUIDField = value;
                    this.RaisePropertyChanged("UUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string SeVoucherId {
            get {
                return this.seVoucherIdField;
            }
            set {
                if ((object.ReferenceEquals(this.seVoucherIdField, value) != true)) {
                    this.seVoucherIdField = value;
                    this.RaisePropertyChanged("SeVoucherId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] ReturnValue {
            get {
                return this.returnValueField;
            }
            set {
                if ((object.ReferenceEquals(this.returnValueField, value) != true)) {
                    this.returnValueField = value;
                    this.RaisePropertyChanged("ReturnValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.statusDescriptionField, value) != true)) {
                    this.statusDescriptionField = value;
                    this.RaisePropertyChanged("StatusDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                if ((this.statusCodeField.Equals(value) != true)) {
                    this.statusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                if ((this.errorCodeField.Equals(value) != true)) {
                    this.errorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool HasCancelSeVoucher {
            get {
                return this.hasCancelSeVoucherField;
            }
            set {
                if ((this.hasCancelSeVoucherField.Equals(value) != true)) {
                    this.hasCancelSeVoucherField = value;
                    this.RaisePropertyChanged("HasCancelSeVoucher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int CancelStatusCode {
            get {
                return this.cancelStatusCodeField;
            }
            set {
                if ((this.cancelStatusCodeField.Equals(value) != true)) {
                    this.cancelStatusCodeField = value;
                    this.RaisePropertyChanged("CancelStatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string CancelStatusDescription {
            get {
                return this.cancelStatusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.cancelStatusDescriptionField, value) != true)) {
                    this.cancelStatusDescriptionField = value;
                    this.RaisePropertyChanged("CancelStatusDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string CancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                if ((object.ReferenceEquals(this.cancelDateField, value) != true)) {
                    this.cancelDateField = value;
                    this.RaisePropertyChanged("CancelDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckSeVoucherReportStateResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class CheckSeVoucherReportStateResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceOption[] optionsField;
        
        private Result serviceResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceResultDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] returnValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusDescriptionField;
        
        private int statusCodeField;
        
        private int errorCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public InvoiceOption[] Options {
            get {
                return this.optionsField;
            }
            set {
                if ((object.ReferenceEquals(this.optionsField, value) != true)) {
                    this.optionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                if ((this.serviceResultField.Equals(value) != true)) {
                    this.serviceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.serviceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceResultDescriptionField, value) != true)) {
                    this.serviceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ReportNo {
            get {
                return this.reportNoField;
            }
            set {
                if ((object.ReferenceEquals(this.reportNoField, value) != true)) {
                    this.reportNoField = value;
                    this.RaisePropertyChanged("ReportNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public byte[] ReturnValue {
            get {
                return this.returnValueField;
            }
            set {
                if ((object.ReferenceEquals(this.returnValueField, value) != true)) {
                    this.returnValueField = value;
                    this.RaisePropertyChanged("ReturnValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.statusDescriptionField, value) != true)) {
                    this.statusDescriptionField = value;
                    this.RaisePropertyChanged("StatusDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                if ((this.statusCodeField.Equals(value) != true)) {
                    this.statusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                if ((this.errorCodeField.Equals(value) != true)) {
                    this.errorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetESeVoucherReportListResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class GetESeVoucherReportListResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Result serviceResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceResultDescriptionField;
        
        private int errorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeVoucherReportResult[] reportsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                if ((this.serviceResultField.Equals(value) != true)) {
                    this.serviceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.serviceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceResultDescriptionField, value) != true)) {
                    this.serviceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                if ((this.errorCodeField.Equals(value) != true)) {
                    this.errorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public SeVoucherReportResult[] Reports {
            get {
                return this.reportsField;
            }
            set {
                if ((object.ReferenceEquals(this.reportsField, value) != true)) {
                    this.reportsField = value;
                    this.RaisePropertyChanged("Reports");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeVoucherReportResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class SeVoucherReportResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Result serviceResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceResultDescriptionField;
        
        private int errorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusDescriptionField;
        
        private int statusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportNoField;
        
        private System.DateTime startPeriodField;
        
        private System.DateTime endPeriodField;
        
        private System.DateTime startPartField;
        
        private System.DateTime endPartField;
        
        private int partNoField;
        
        private int seVoucherCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] reportDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                if ((this.serviceResultField.Equals(value) != true)) {
                    this.serviceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.serviceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceResultDescriptionField, value) != true)) {
                    this.serviceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                if ((this.errorCodeField.Equals(value) != true)) {
                    this.errorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.statusDescriptionField, value) != true)) {
                    this.statusDescriptionField = value;
                    this.RaisePropertyChanged("StatusDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                if ((this.statusCodeField.Equals(value) != true)) {
                    this.statusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReportNo {
            get {
                return this.reportNoField;
            }
            set {
                if ((object.ReferenceEquals(this.reportNoField, value) != true)) {
                    this.reportNoField = value;
                    this.RaisePropertyChanged("ReportNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.DateTime StartPeriod {
            get {
                return this.startPeriodField;
            }
            set {
                if ((this.startPeriodField.Equals(value) != true)) {
                    this.startPeriodField = value;
                    this.RaisePropertyChanged("StartPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.DateTime EndPeriod {
            get {
                return this.endPeriodField;
            }
            set {
                if ((this.endPeriodField.Equals(value) != true)) {
                    this.endPeriodField = value;
                    this.RaisePropertyChanged("EndPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.DateTime StartPart {
            get {
                return this.startPartField;
            }
            set {
                if ((this.startPartField.Equals(value) != true)) {
                    this.startPartField = value;
                    this.RaisePropertyChanged("StartPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.DateTime EndPart {
            get {
                return this.endPartField;
            }
            set {
                if ((this.endPartField.Equals(value) != true)) {
                    this.endPartField = value;
                    this.RaisePropertyChanged("EndPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int PartNo {
            get {
                return this.partNoField;
            }
            set {
                if ((this.partNoField.Equals(value) != true)) {
                    this.partNoField = value;
                    this.RaisePropertyChanged("PartNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int SeVoucherCount {
            get {
                return this.seVoucherCountField;
            }
            set {
                if ((this.seVoucherCountField.Equals(value) != true)) {
                    this.seVoucherCountField = value;
                    this.RaisePropertyChanged("SeVoucherCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public byte[] ReportData {
            get {
                return this.reportDataField;
            }
            set {
                if ((object.ReferenceEquals(this.reportDataField, value) != true)) {
                    this.reportDataField = value;
                    this.RaisePropertyChanged("ReportData");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendSeVoucherDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public File FileType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] SeVoucherRawData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverEmailAdress;
        
        public SendSeVoucherDataRequestBody() {
        }
        
        public SendSeVoucherDataRequestBody(string Ticket, File FileType, byte[] SeVoucherRawData, string CorporateCode, string MapCode, string ReceiverEmailAdress) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.SeVoucherRawData = SeVoucherRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverEmailAdress = ReceiverEmailAdress;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendSeVoucherDataWithTemplateCodeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public File FileType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] SeVoucherRawData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TemplateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ReceiverEmailAdress;
        
        public SendSeVoucherDataWithTemplateCodeRequestBody() {
        }
        
        public SendSeVoucherDataWithTemplateCodeRequestBody(string Ticket, File FileType, byte[] SeVoucherRawData, string CorporateCode, string MapCode, string TemplateCode, string ReceiverEmailAdress) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.SeVoucherRawData = SeVoucherRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.TemplateCode = TemplateCode;
            this.ReceiverEmailAdress = ReceiverEmailAdress;
        }
    }
}
