/*
 * Holds fourteen values, thirteen strings and one date, each as a private field behind a
 * pass-through property. Every property is marked [DataMember] and tagged with a column name equal
 * to its own name. A new instance has empty strings and DateTime.MinValue for the date. Nothing is
 * validated or derived.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    /// <summary>
    /// No [DataMember] here sets Order, so the data-contract serializer writes members
    /// alphabetically by name rather than in declaration order.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionTramitacionModel
    {
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string EXPNUMEXP
        {
            get { return _EXPNUMEXP; }
            set { _EXPNUMEXP = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string EXPCLINOM
        {
            get { return _EXPCLINOM; }
            set { _EXPCLINOM = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string EXPCLINIF
        {
            get { return _EXPCLINIF; }
            set { _EXPCLINIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string EMPNOMBRE
        {
            get { return _EMPNOMBRE; }
            set { _EMPNOMBRE = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELDIRECI")]
        public string DELDIRECI
        {
            get { return _DELDIRECI; }
            set { _DELDIRECI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELPROVIN")]
        public string DELPROVIN
        {
            get { return _DELPROVIN; }
            set { _DELPROVIN = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMPNUMCIF")]
        public string EMPNUMCIF
        {
            get { return _EMPNUMCIF; }
            set { _EMPNUMCIF = value; }
        }
        /// <summary>
        /// PROFECESC is the only non-string member; as a value type it reads DateTime.MinValue
        /// until set and can never be null.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime PROFECESC
        {
            get { return _PROFECESC; }
            set { _PROFECESC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string PRONUMPRO
        {
            get { return _PRONUMPRO; }
            set { _PRONUMPRO = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTNOMBRE")]
        public string NOTNOMBRE
        {
            get { return _NOTNOMBRE; }
            set { _NOTNOMBRE = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI
        {
            get { return _DOCDESCRI; }
            set { _DOCDESCRI = value; }
        }
        /// <summary>
        /// NombreEmpresa and NombreDelegacion sit beside EMPNOMBRE under separate tags. Each keeps
        /// its own value, and setting one never changes the others.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreEmpresa")]
        public string NombreEmpresa
        {
            get { return _NombreEmpresa; }
            set { _NombreEmpresa = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string NombreDelegacion
        {
            get { return _NombreDelegacion; }
            set { _NombreDelegacion = value; }
        }
        /// <summary>
        /// PPPO is a plain string like the rest: empty on a new instance and stored unchanged by
        /// its setter.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PPPO")]
        public string PPPO
        {
            get { return _PPPO; }
            set { _PPPO = value; }
        }
        #endregion Propiedades

        #region Campos
        /// <summary>
        /// These defaults apply only to instances made with new. Data-contract deserialization
        /// skips initializers, so any member missing from the payload comes back null instead of
        /// empty.
        /// </summary>
        private String _EXPNUMEXP = "";
        private String _EXPCLINOM = "";
        private String _EXPCLINIF = "";
        private String _EMPNOMBRE = "";
        private String _DELDIRECI = "";
        private String _DELPROVIN = "";
        private String _EMPNUMCIF = "";
        private DateTime _PROFECESC = DateTime.MinValue;
        private String _PRONUMPRO = "";
        private String _NOTNOMBRE = "";
        private String _DOCDESCRI = "";
        private String _NombreEmpresa = "";
        private String _NombreDelegacion = "";
        private String _PPPO = "";
        #endregion Campos
    }
}
