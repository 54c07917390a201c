namespace Ralvaro.pelteRelClient
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateExtendedRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string Ticket;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string CorporateCode;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public ArrayOfEArchiveReconciliationInvoices eArchiveInvoices;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.DateTime StartDate;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.DateTime EndDate;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string StoreNumber;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 6)]
        public string WorkStation;

        public GetReconciliationEArchiveByDateExtendedRequestBody()
        {
        }

        public GetReconciliationEArchiveByDateExtendedRequestBody(string Ticket, string CorporateCode, ArrayOfEArchiveReconciliationInvoices eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate, string StoreNumber, string WorkStation)
        {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.eArchiveInvoices = eArchiveInvoices;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.StoreNumber = StoreNumber;
            this.WorkStation = WorkStation;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfEArchiveReconciliationInvoices eArchiveInvoices;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime EndDate;
        
        public GetReconciliationEArchiveByDateRequestBody() {
        }
        
        public GetReconciliationEArchiveByDateRequestBody(string Ticket, string CorporateCode, ArrayOfEArchiveReconciliationInvoices eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.eArchiveInvoices = eArchiveInvoices;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetNewInvoiceIdRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string TemplateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int InvoiceType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string reconciliationid;
        
        public GetNewInvoiceIdRequestBody() {
        }
        
        public GetNewInvoiceIdRequestBody(string Ticket, string TemplateCode, int Year, int InvoiceType, string reconciliationid) {
            this.Ticket = Ticket;
            this.TemplateCode = TemplateCode;
            this.Year = Year;
            this.InvoiceType = InvoiceType;
            this.reconciliationid = reconciliationid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendTaxFreeInvoiceDataRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] InvoiceRawData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CorporateCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TemplateCode;
        
        public SendTaxFreeInvoiceDataRequestBody() {
        }
        
        public SendTaxFreeInvoiceDataRequestBody(string Ticket, byte[] InvoiceRawData, string CorporateCode, string TemplateCode) {
            this.Ticket = Ticket;
            this.InvoiceRawData = InvoiceRawData;
            this.CorporateCode = CorporateCode;
            this.TemplateCode = TemplateCode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadFromArchiveEArchiveRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public File FileType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] InvoiceRawData;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string CorporateCode;

        public UploadFromArchiveEArchiveRequestBody() {
        }
        
        public UploadFromArchiveEArchiveRequestBody(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.InvoiceRawData = InvoiceRawData;
            this.CorporateCode = CorporateCode;
        }
    }
}
