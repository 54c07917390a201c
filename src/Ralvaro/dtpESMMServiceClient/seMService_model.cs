using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Ralvaro.dtpESMMServiceClient
{
    /// <summary>
    /// SeVoucherPackResult;
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeVoucherPackResult", Namespace="http://tempuri.org/")]
    public class SeVoucherPackResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private Result ServiceResultField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceResultDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceField;

        private int ErrorCodeField;

        private int SeVouchersCountField;

        private int RecordIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] UBLDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeVoucherInfoResult[] SeVouchersField;

        [System.ComponentModel.BrowsableAttribute(false)]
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
                return this.ServiceResultField;
            }
            set {
                if ((this.ServiceResultField.Equals(value) != true)) {
                    this.ServiceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.ServiceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceResultDescriptionField, value) != true)) {
                    this.ServiceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int SeVouchersCount {
            get {
                return this.SeVouchersCountField;
            }
            set {
                if ((this.SeVouchersCountField.Equals(value) != true)) {
                    this.SeVouchersCountField = value;
                    this.RaisePropertyChanged("SeVouchersCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int RecordId {
            get {
                return this.RecordIdField;
            }
            set {
                if ((this.RecordIdField.Equals(value) != true)) {
                    this.RecordIdField = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] UBLData {
            get {
                return this.UBLDataField;
            }
            set {
                if ((object.ReferenceEquals(this.UBLDataField, value) != true)) {
                    this.UBLDataField = value;
                    this.RaisePropertyChanged("UBLData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public SeVoucherInfoResult[] SeVouchers {
            get {
                return this.SeVouchersField;
            }
            set {
                if ((object.ReferenceEquals(this.SeVouchersField, value) != true)) {
                    this.SeVouchersField = value;
                    this.RaisePropertyChanged("SeVouchers");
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
    /// <summary>
    /// SeVoucherInfoResult;
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeVoucherInfoResult", Namespace="http://tempuri.org/")]
    public class SeVoucherInfoResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceOption[] OptionsField;

        private Result ServiceResultField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceResultDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UUIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeVoucherIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ReturnValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusDescriptionField;

        private int StatusCodeField;

        private int ErrorCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditNoteTypeCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SendertaxidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceivertaxidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverPartyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NetFreeAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IssuedateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IssuetimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverPostBoxNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPostBoxNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentCurrencyField;

        private decimal CollectedAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedateField;

        private decimal TotalAmountField;

        [System.ComponentModel.BrowsableAttribute(false)]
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
                return this.OptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionsField, value) != true)) {
                    this.OptionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Result ServiceResult {
            get {
                return this.ServiceResultField;
            }
            set {
                if ((this.ServiceResultField.Equals(value) != true)) {
                    this.ServiceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServiceResultDescription {
            get {
                return this.ServiceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceResultDescriptionField, value) != true)) {
                    this.ServiceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UUID {
            get {
                return this.UUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UUIDField, value) != true)) {
                    this.UUIDField = value;
                    this.RaisePropertyChanged("UUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string SeVoucherId {
            get {
                return this.SeVoucherIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SeVoucherIdField, value) != true)) {
                    this.SeVoucherIdField = value;
                    this.RaisePropertyChanged("SeVoucherId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] ReturnValue {
            get {
                return this.ReturnValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnValueField, value) != true)) {
                    this.ReturnValueField = value;
                    this.RaisePropertyChanged("ReturnValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string StatusDescription {
            get {
                return this.StatusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusDescriptionField, value) != true)) {
                    this.StatusDescriptionField = value;
                    this.RaisePropertyChanged("StatusDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                if ((this.StatusCodeField.Equals(value) != true)) {
                    this.StatusCodeField = value;
                    this.RaisePropertyChanged("StatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string CreditNoteTypeCode {
            get {
                return this.CreditNoteTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditNoteTypeCodeField, value) != true)) {
                    this.CreditNoteTypeCodeField = value;
                    this.RaisePropertyChanged("CreditNoteTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Sendertaxid {
            get {
                return this.SendertaxidField;
            }
            set {
                if ((object.ReferenceEquals(this.SendertaxidField, value) != true)) {
                    this.SendertaxidField = value;
                    this.RaisePropertyChanged("Sendertaxid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Receivertaxid {
            get {
                return this.ReceivertaxidField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceivertaxidField, value) != true)) {
                    this.ReceivertaxidField = value;
                    this.RaisePropertyChanged("Receivertaxid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ReceiverPartyName {
            get {
                return this.ReceiverPartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverPartyNameField, value) != true)) {
                    this.ReceiverPartyNameField = value;
                    this.RaisePropertyChanged("ReceiverPartyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string Profileid {
            get {
                return this.ProfileidField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileidField, value) != true)) {
                    this.ProfileidField = value;
                    this.RaisePropertyChanged("Profileid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string NetFreeAmount {
            get {
                return this.NetFreeAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.NetFreeAmountField, value) != true)) {
                    this.NetFreeAmountField = value;
                    this.RaisePropertyChanged("NetFreeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string Issuedate {
            get {
                return this.IssuedateField;
            }
            set {
                if ((object.ReferenceEquals(this.IssuedateField, value) != true)) {
                    this.IssuedateField = value;
                    this.RaisePropertyChanged("Issuedate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string Issuetime {
            get {
                return this.IssuetimeField;
            }
            set {
                if ((object.ReferenceEquals(this.IssuetimeField, value) != true)) {
                    this.IssuetimeField = value;
                    this.RaisePropertyChanged("Issuetime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string ReceiverPostBoxName {
            get {
                return this.ReceiverPostBoxNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverPostBoxNameField, value) != true)) {
                    this.ReceiverPostBoxNameField = value;
                    this.RaisePropertyChanged("ReceiverPostBoxName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string SenderPostBoxName {
            get {
                return this.SenderPostBoxNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPostBoxNameField, value) != true)) {
                    this.SenderPostBoxNameField = value;
                    this.RaisePropertyChanged("SenderPostBoxName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string DocumentCurrency {
            get {
                return this.DocumentCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentCurrencyField, value) != true)) {
                    this.DocumentCurrencyField = value;
                    this.RaisePropertyChanged("DocumentCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public decimal CollectedAmount {
            get {
                return this.CollectedAmountField;
            }
            set {
                if ((this.CollectedAmountField.Equals(value) != true)) {
                    this.CollectedAmountField = value;
                    this.RaisePropertyChanged("CollectedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string Createdate {
            get {
                return this.CreatedateField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedateField, value) != true)) {
                    this.CreatedateField = value;
                    this.RaisePropertyChanged("Createdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public decimal TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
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
    /// <summary>
    /// InvoiceOption;
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceOption", Namespace="http://tempuri.org/")]
    public class InvoiceOption : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private int indexField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int index {
            get {
                return this.indexField;
            }
            set {
                if ((this.indexField.Equals(value) != true)) {
                    this.indexField = value;
                    this.RaisePropertyChanged("index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyField, value) != true)) {
                    this.KeyField = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
}
