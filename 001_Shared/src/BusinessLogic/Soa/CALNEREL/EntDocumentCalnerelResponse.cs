/*
 * Reply to a document upload: an overall code, id and message, plus one Documents entry per item
 * carrying its own code, id and message.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Soa.CALNEREL
{
    public class EntDocumentCalnerelResponse
    {
        public int Code { get; set; }
        public string Id { get; set; }
        public string Message { get; set; }
        public List<Documents> Documents { get; set; }
    }

    public class Documents
    {
        public int Code { get; set; }
        public string Id { get; set; }
        public string Message { get; set; }
    }

}
