namespace RentaNix.ApexService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.procurement.example/2009/05/apex", ConfigurationName="ApexService.IApex")]
    public interface IApex {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetMsgs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetMsgsResponse")]
        Msg[] GetMsgs(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetMsgs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetMsgsResponse")]
        System.Threading.Tasks.Task<Msg[]> GetMsgsAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptMsgs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptMsgsResponse")]
        void AcceptMsgs(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptMsgs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptMsgsResponse")]
        System.Threading.Tasks.Task AcceptMsgsAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAcks", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAcksResponse")]
        int[] GetAcks(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAcks", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAcksResponse")]
        System.Threading.Tasks.Task<int[]> GetAcksAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAckSummaries", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAckSummariesResponse")]
        AckSummary[] GetAckSummaries(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAckSummaries", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAckSummariesResponse")]
        System.Threading.Tasks.Task<AckSummary[]> GetAckSummariesAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAckResponse")]
        Ack GetAck(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetAckResponse")]
        System.Threading.Tasks.Task<Ack> GetAckAsync(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptAckResponse")]
        void AcceptAck(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptAckResponse")]
        System.Threading.Tasks.Task AcceptAckAsync(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectAckResponse")]
        void RejectAck(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectAck", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectAckResponse")]
        System.Threading.Tasks.Task RejectAckAsync(string lic, int ackID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/SubmitPO", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/SubmitPOResponse")]
        string SubmitPO(string lic, PO apexpo, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/SubmitPO", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/SubmitPOResponse")]
        System.Threading.Tasks.Task<string> SubmitPOAsync(string lic, PO apexpo, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcsResponse")]
        int[] GetIvcs(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcsResponse")]
        System.Threading.Tasks.Task<int[]> GetIvcsAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcResponse")]
        VendIvc GetIvc(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetIvcResponse")]
        System.Threading.Tasks.Task<VendIvc> GetIvcAsync(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptIvcResponse")]
        void AcceptIvc(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptIvcResponse")]
        System.Threading.Tasks.Task AcceptIvcAsync(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectIvcResponse")]
        void RejectIvc(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectIvc", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectIvcResponse")]
        System.Threading.Tasks.Task RejectIvcAsync(string lic, int ivcID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvsResponse")]
        int[] GetRcvs(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvs", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvsResponse")]
        System.Threading.Tasks.Task<int[]> GetRcvsAsync(string lic, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvResponse")]
        Rcv GetRcv(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetRcvResponse")]
        System.Threading.Tasks.Task<Rcv> GetRcvAsync(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptRcvResponse")]
        void AcceptRcv(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AcceptRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AcceptRcvResponse")]
        System.Threading.Tasks.Task AcceptRcvAsync(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectRcvResponse")]
        void RejectRcv(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/RejectRcv", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/RejectRcvResponse")]
        System.Threading.Tasks.Task RejectRcvAsync(string lic, int rcvID, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AddVendorRequest", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AddVendorRequestResponse")]
        void AddVendorRequest(string lic, AddVendorReq addvendreq);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/AddVendorRequest", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/AddVendorRequestResponse")]
        System.Threading.Tasks.Task AddVendorRequestAsync(string lic, AddVendorReq addvendreq);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetTip", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetTipResponse")]
        Tip GetTip(string lic, int mintipID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.procurement.example/2009/05/apex/IApex/GetTip", ReplyAction="http://schemas.procurement.example/2009/05/apex/IApex/GetTipResponse")]
        System.Threading.Tasks.Task<Tip> GetTipAsync(string lic, int mintipID);
    }
}
