/*
 * Declares the WCF contract a host exposes for purchasing work: reading jobs, vendors and purchase
 * orders, filling in receivers and releases line by line, building requisition and return carts
 * into orders, and reading codes, message texts, notes and system details. Most calls are keyed by
 * a contact ID string. Receiver calls are keyed by a receiver string, and release calls by an int
 * release number paired with a PO string. The interface has no access modifier, so it is internal
 * to its assembly.
 */
using RentaNix.DAL;
using RentaNix.Reports;
using System.Collections.Generic;
using System.ServiceModel;

namespace RentaNix
{
    /// <summary>
    /// No Name is given, so the contract name is the interface name. Each operation's default SOAP
    /// action is built from this namespace, the interface name and the method name. Renaming the
    /// interface or any method therefore changes what clients must send.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.procurement.example/2024/03/apexconnect")]
    interface IApexConnectAPI
    {
        /// <summary>
        /// No operation sets Name, so each method name is its wire name. An overload with the same
        /// name would make the host fail when it builds the contract. Parameter names become
        /// message element names too, so renaming a parameter changes the message format.
        /// </summary>
        [OperationContract]
        Job GetJob(string contactID, string jobID);
        /// <summary>
        /// The serializer writes each returned sequence out in full into the reply. A lazily built
        /// sequence is therefore enumerated during serialization, and an exception raised then
        /// surfaces as a fault rather than inside the method body.
        /// </summary>
        [OperationContract]
        IEnumerable<Job> GetJobs(string contactID);
        [OperationContract]
        IEnumerable<Vendor> GetEligibleVendors();
        [OperationContract]
        IEnumerable<PO> GetPOs(string contactID);
        [OperationContract]
        IEnumerable<SelectedPO> GetPOsForRequisition(string contactID, string req);
        [OperationContract]
        IEnumerable<PO> GetFindPOs(string contactID);
        [OperationContract]
        IEnumerable<POLineReportItem> GetFindPOLines(string contactID);
        [OperationContract]
        IEnumerable<PO> GetTemplates(string contactID);
        [OperationContract]
        IEnumerable<POLineReportItem> GetReportPOLines(string contactID);
        [OperationContract]
        RentaNix.DAL.PO GetPO(string contactID, string poID);
        [OperationContract]
        IEnumerable<POLine> GetPOLines(string contactID, string poID);
        [OperationContract]
        Pomsg GetPOMsg(string contactID, string poID);
        [OperationContract]
        Rcv GetReceiver(string receiver);
        /// <summary>
        /// None of these void operations is marked one-way, so the caller still waits for the reply
        /// and receives any fault the service raises.
        /// </summary>
        [OperationContract]
        void BuildInitialReceiver(string receiver, string po);
        [OperationContract]
        IEnumerable<ReceiverItem> GetReceiverItems(string receiver);
        [OperationContract]
        void SaveRcvLine(RcvL rcvLine);
        [OperationContract]
        void ReceiverSetAll(string receiver);
        [OperationContract]
        void ReceiverSetAll0(string receiver);
        [OperationContract]
        void DeleteReceiver(string receiver, string po);
        [OperationContract]
        void FinishReceiver(string receiver, string contactID);
        [OperationContract]
        IEnumerable<PO> GetReleasePOs(string job, bool showunreleased);
        [OperationContract]
        int GetNextReleaseNumber(string po);
        /// <summary>
        /// A release is identified only by the pair of release number and PO string. Every release
        /// operation below takes both values, and they must match the pair used here.
        /// </summary>
        [OperationContract]
        void BuildInitialRelease(int release, string po);
        [OperationContract]
        IEnumerable<ReleaseItem> GetReleaseItemsForPrinting(int release, string po);
        [OperationContract]
        void SaveReleaseLine(ReleaseItem releaseline);
        [OperationContract]
        void ReleaseSetAll(int release, string po);
        [OperationContract]
        void ReleaseSetAll0(int release, string po);
        [OperationContract]
        void DeleteRelease(int release, string po);
        [OperationContract]
        void FinishRelease(int release, string po, string releasenotes);
        [OperationContract]
        Cart GetCart(string contactID);
        [OperationContract]
        void SaveCartImage(CartImage ci);
        [OperationContract]
        void SaveCart(Cart cart);
        [OperationContract]
        void DeleteCart(string contactID);
        [OperationContract]
        void StashCart(string contactID, string stashDesc);
        /// <summary>
        /// The stash ID here is a long, the same type DeleteStashedCartbyID takes.
        /// DeleteStashedCart, by contrast, receives a whole CartStash object.
        /// </summary>
        [OperationContract]
        void UnStashCart(string contactID, long cartStashID, int addDays);
        [OperationContract]
        IEnumerable<CartStash> GetStashedCarts(string contactID);
        [OperationContract]
        void DeleteStashedCart(CartStash cartstash);
        [OperationContract]
        void DeleteStashedCartbyID(long cartStashID);
        [OperationContract]
        int BuildReqPO(string contactID);
        [OperationContract]
        IEnumerable<CartLine> GetCartLines(string contactID);
        [OperationContract]
        IEnumerable<CartImage> GetCartImages(string contactID);
        [OperationContract]
        bool AreAnyCartLines(string contactID);
        [OperationContract]
        void SaveCartLine(CartLine cartline);
        [OperationContract]
        void DeleteCartLine(CartLine cartline);
        [OperationContract]
        void DeleteCartImage(CartImage cartimage);
        [OperationContract]
        IEnumerable<COMMCD> GetCommCds();
        [OperationContract]
        IEnumerable<COMMCD> GetCommCdsForCostCode(string costcode);
        [OperationContract]
        string DetermineCostCode(CartLine cartline);
        /// <summary>
        /// This operation and GetHistoryItems take no arguments, so nothing in the request selects
        /// a contact or filter.
        /// </summary>
        [OperationContract]
        IEnumerable<ReqItem> ReturnSelectedReqItems();
        [OperationContract]
        IEnumerable<HistoryItem> GetHistoryItems();
        /// <summary>
        /// The search words travel as an array in the request message.
        /// </summary>
        [OperationContract]
        IEnumerable<ReqItem> GetReqItems(string contactID, string[] searchWords);
        [OperationContract]
        IEnumerable<ReqItem> GetTemplateItems(string poID);
        [OperationContract]
        IEnumerable<ReqItem> GetReqItemsByCodes(string contactID, string costcode, string commcode);
        [OperationContract]
        void UpdateReqItem(ReqItem reqitem);
        [OperationContract]
        IEnumerable<Costcode> GetUsedCostCodes(string contactID);
        [OperationContract]
        IEnumerable<COMMCD> GetUsedCommodityCodes();
        [OperationContract]
        ReturnCart GetReturnCart(string contactID);
        [OperationContract]
        void SaveReturnCart(ReturnCart returnCart);
        [OperationContract]
        void DeleteReturnCart(string contactID);
        [OperationContract]
        int BuildReturnPO(string contactID);
        [OperationContract]
        IEnumerable<ReturnCartLine> GetReturnCartLines(string contactID);
        [OperationContract]
        bool AreAnyReturnCartLines(string contactID);
        [OperationContract]
        void SaveReturnCartLine(ReturnCartLine ReturnCartline);
        [OperationContract]
        void DeleteReturnCartLine(ReturnCartLine ReturnCartline);
        [OperationContract]
        IEnumerable<ReturnItem> GetJobItems(string job);
        [OperationContract]
        IEnumerable<ReturnItem> ReturnJobItems();
        [OperationContract]
        void UpdateReturnItem(ReturnItem returnItem);
        [OperationContract]
        RentaNix.DAL.SystemInfo GetSystemInfo();
        [OperationContract]
        RentaNix.DAL.Image GetDocumentImage(string imgRef, string imgName);
        [OperationContract]
        IEnumerable<string> GetMsgLibTexts();
        [OperationContract]
        string GetMsgLibMessage(string Title);
        [OperationContract]
        string GetUserNotes();
        [OperationContract]
        void SaveUserNotes(string msg);
        /// <summary>
        /// The out parameters mfg and item are sent back in the reply with the returned string. A
        /// client therefore receives three values from one call, and passes no values in for them.
        /// </summary>
        [OperationContract]
        string MakeDesc(string ItemDesc, out string mfg, out string item);
        /// <summary>
        /// Like GetSystemInfo and GetUserNotes, this takes no contact ID or other argument, so the
        /// request carries nothing that could select the caller.
        /// </summary>
        [OperationContract]
        bool ShowPricing();
    }
}
