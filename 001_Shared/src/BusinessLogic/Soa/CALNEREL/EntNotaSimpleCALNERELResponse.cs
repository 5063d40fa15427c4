/*
 * Reply carrying a code, a message and the transaction and document ids also sent in
 * EntNotaSimpleCalnerelRequest.
 */
namespace Shared.BusinessLogic.Soa.CALNEREL
{
    public class EntNotaSimpleCALNERELResponse
    {
        public int Code { get; set; }
        public string TransactionId { get; set; }
        public string DocumentId { get; set; }
        public string Message { get; set; }
    }
}
