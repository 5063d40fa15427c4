/*
 * Shapes a document upload body: documents, each wrapping one file, plus a control type and code;
 * DataContract Order, not declaration order, sets the serialized sequence.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa.CALNEREL
{
    [DataContract]
    public class EntDocumentCalnerelRequest
    {
        [DataMember(Order=1)]
        public List<DocumentCALNEREL> Documents { get; set; }
        [DataMember(Order=2)]
        public int ControlType { get; set; }
        [DataMember(Order=3)]
        public string ControlCode { get; set; }
        
    }
    /// <summary>
    /// Serialized as MemberSubCode, MemberType, File, MemberCode.
    /// </summary>
    [DataContract]
    public class DocumentCALNEREL
    {
        [DataMember(Order=3)]
        public FileCALNEREL File { get; set; }
        [DataMember(Order=2)]
        public int MemberType { get; set; }
        [DataMember(Order=4)]
        public string MemberCode { get; set; }
        [DataMember(Order=1)]
        public string MemberSubCode { get; set; } //Idfichero
    }
    [DataContract]
    public class FileCALNEREL
    {
        [DataMember(Order=5)]
        public string Name { get; set; } // file name with extension
        [DataMember(Order=3)]
        public string Hash { get; set; } // file hash
        [DataMember(Order=4)]
        public string MimeType { get; set; } // file mime-type
        /// <summary>
        /// Size is an int, which caps described files at 2,147,483,647 bytes; Binary's Base64 grows
        /// the content by four characters per three bytes, so 300 bytes give 400 characters.
        /// </summary>
        [DataMember (Order=1)]
        public int Size { get; set; } // file size in bytes
        [DataMember(Order=2)]
        public string Binary { get; set; } // Base64 file content
        
    }
}
