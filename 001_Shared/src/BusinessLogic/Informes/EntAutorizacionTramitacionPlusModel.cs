/*
 * Holds twelve values, eleven strings and one date, in the same pass-through shape as the other
 * report models, but with each private field declared just above its property. Every property is
 * marked [DataMember] and tagged with a column name equal to its own name. Defaults are empty
 * strings and DateTime.MinValue.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;

    /// <summary>
    /// The using directives sit inside the namespace, so their names are found before members of
    /// the enclosing Shared and Shared.BusinessLogic namespaces. A same-named type declared there
    /// cannot shadow DateTime, DataMember or the column tag here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAutorizacionTramitacionPlusModel
    {
        /// <summary>
        /// Accessors reach the field through this., which behaves exactly like the plain field
        /// access in the other models.
        /// </summary>
        private string _EXPNUMEXP = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string EXPNUMEXP { get { return this._EXPNUMEXP; } set { this._EXPNUMEXP = value; } }

        private string _EXPCLINOM = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string EXPCLINOM { get { return this._EXPCLINOM; } set { this._EXPCLINOM = value; } }

        private string _EXPCLINIF = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string EXPCLINIF { get { return this._EXPCLINIF; } set { this._EXPCLINIF = value; } }

        private string _EMPNOMBRE = "";
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string EMPNOMBRE { get { return this._EMPNOMBRE; } set { this._EMPNOMBRE = value; } }

        private string _DELDIRECI = "";
        [DataMember]
        [DataTableColumnAssignation("DELDIRECI")]
        public string DELDIRECI { get { return this._DELDIRECI; } set { this._DELDIRECI = value; } }

        private string _DELPROVIN = "";
        [DataMember]
        [DataTableColumnAssignation("DELPROVIN")]
        public string DELPROVIN { get { return this._DELPROVIN; } set { this._DELPROVIN = value; } }

        private string _EMPNUMCIF = "";
        [DataMember]
        [DataTableColumnAssignation("EMPNUMCIF")]
        public string EMPNUMCIF { get { return this._EMPNUMCIF; } set { this._EMPNUMCIF = value; } }

        /// <summary>
        /// PROFECESC is the only value-type member; it cannot be null and reads DateTime.MinValue
        /// until set.
        /// </summary>
        private DateTime _PROFECESC = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime PROFECESC { get { return this._PROFECESC; } set { this._PROFECESC = value; } }

        private string _PRONUMPRO = "";
        [DataMember]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string PRONUMPRO { get { return this._PRONUMPRO; } set { this._PRONUMPRO = value; } }

        private string _DOCDESCRI = "";
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI { get { return this._DOCDESCRI; } set { this._DOCDESCRI = value; } }

        /// <summary>
        /// DELPOBLAC sits alongside DELDIRECI and DELPROVIN as a separate field, and each is set
        /// and read on its own.
        /// </summary>
        private string _DELPOBLAC = "";
        [DataMember]
        [DataTableColumnAssignation("DELPOBLAC")]
        public string DELPOBLAC { get { return this._DELPOBLAC; } set { this._DELPOBLAC = value; } }

        /// <summary>
        /// Like every field here, this one starts empty. Data-contract deserialization bypasses
        /// that initializer, so it comes back null if the payload lacks the member.
        /// </summary>
        private string _NombreEmpresa = "";
        [DataMember]
        [DataTableColumnAssignation("NombreEmpresa")]
        public string NombreEmpresa { get { return this._NombreEmpresa; } set { this._NombreEmpresa = value; } }
    }


}
