namespace Ralvaro.dtpESMMServiceClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="dtpESMMServiceClient.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationToken", ReplyAction="*")]
        GetFormsAuthenticationTokenResponse GetFormsAuthenticationToken(GetFormsAuthenticationTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendSeVoucherData", ReplyAction="*")]
        SendSeVoucherDataResponse SendSeVoucherData(SendSeVoucherDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendSeVoucherDataWithTemplateCode", ReplyAction="*")]
        SendSeVoucherDataWithTemplateCodeResponse SendSeVoucherDataWithTemplateCode(SendSeVoucherDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringSeVoucherDataWithTemplateCode", ReplyAction="*")]
        SendBase64StringSeVoucherDataWithTemplateCodeResponse SendBase64StringSeVoucherDataWithTemplateCode(SendBase64StringSeVoucherDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringSevoucherData", ReplyAction="*")]
        SendBase64StringSevoucherDataResponse SendBase64StringSevoucherData(SendBase64StringSevoucherDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucher", ReplyAction="*")]
        GetSeVoucherResponse GetSeVoucher(GetSeVoucherRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelSeVoucher", ReplyAction="*")]
        CancelSeVoucherResponse CancelSeVoucher(CancelSeVoucherRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckESeVoucherState", ReplyAction="*")]
        CheckESeVoucherStateResponse CheckESeVoucherState(CheckESeVoucherStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSeVoucherReportState", ReplyAction="*")]
        CheckSeVoucherReportStateResponse CheckSeVoucherReportState(CheckSeVoucherReportStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucherReportList", ReplyAction="*")]
        GetSeVoucherReportListResponse GetSeVoucherReportList(GetSeVoucherReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucherReport", ReplyAction="*")]
        GetSeVoucherReportResponse GetSeVoucherReport(GetSeVoucherReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucherWithDate", ReplyAction="*")]
        GetSeVoucherWithDateResponse GetSeVoucherWithDate(GetSeVoucherWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucherWithIssueDateAndTaxNumber", ReplyAction="*")]
        GetSeVoucherWithIssueDateAndTaxNumberResponse GetSeVoucherWithIssueDateAndTaxNumber(GetSeVoucherWithIssueDateAndTaxNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSeVoucherByReportNo", ReplyAction="*")]
        GetSeVoucherByReportNoResponse GetSeVoucherByReportNo(GetSeVoucherByReportNoRequest request);
    }
}
