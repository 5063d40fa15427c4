/*
 * Plain data holder for a DGTINMGCH row together with the description of its checklist item. Each
 * property is filled from the column named in its DataTableColumnAssignation attribute, and any
 * value that is not set stays 0 or an empty string.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGestionChecklistModel
    {
        int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GCHCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        int _CodigoGestion = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GCHCODING")]
        public int CodigoGestion { get { return _CodigoGestion; } set { _CodigoGestion = value; } }

        int _CodigoChecklistServicio = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GCHCODCHL")]
        public int CodigoChecklistServicio { get { return _CodigoChecklistServicio; } set { _CodigoChecklistServicio = value; } }

        /// <summary>
        /// Held as int here, although EntGestionChecklistRequest declares this column as
        /// DbType.Int16.
        /// </summary>
        int _Validado = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GCHVALIDA")]
        public int Validado { get { return _Validado; } set { _Validado = value; } }

        /// <summary>
        /// CHLDESCRI comes from the checklist table, not from DGTINMGCH. The matching request field
        /// reaches it through the join on GCHCODCHL.
        /// </summary>
        string _Descripcion = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CHLDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        public EntGestionChecklistModel() { }
    }
}
