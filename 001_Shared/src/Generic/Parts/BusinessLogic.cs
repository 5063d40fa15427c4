// Framework members that the rest of BusinessLogic names and the framework part does not hold
// (yet). Written by the "blrest" part.

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Generic.ModeledBusiness
{
    public partial class Field
    {
        private List<object> _Values = new List<object>();
        private object _ValueFrom;
        private object _ValueTo;

        /// <summary>Values a filter field accepts (any of them), as the exports' filters add them.</summary>
        [DataMember]
        public List<object> Values
        {
            get { return _Values ?? (_Values = new List<object>()); }
            set { _Values = value; }
        }

        /// <summary>Lower bound of a range filter (null when open).</summary>
        [DataMember]
        public object ValueFrom
        {
            get { return _ValueFrom; }
            set { _ValueFrom = value; }
        }

        /// <summary>Upper bound of a range filter (null when open).</summary>
        [DataMember]
        public object ValueTo
        {
            get { return _ValueTo; }
            set { _ValueTo = value; }
        }
    }

    /// <summary>
    /// Kind of change an audit row records (Comun.Auditoria's TipoAuditoria is typed with it).
    /// Nothing in the repository writes an audit row, so the stored codes are the members' order.
    /// </summary>
    public enum AuditType
    {
        Insert,
        Update,
        Delete,
    }
}
