/*
 * Holds one row of person data as a flat, serializable object. Every property is an int or string
 * backed by a private field, marked DataMember for contract serialization, and tagged with a
 * column name equal to its own property name. Strings start as "" and ints as 0, so a newly built
 * instance never yields null, though a setter may still store null.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;

    /// <summary>
    /// Both attributes apply. [Serializable] writes the private fields, so renaming an underscore
    /// field changes that format. [DataContract] writes the DataMember properties under their
    /// property names, so renaming a property changes the contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntClienteVendedorModel
    {
        private int _PERCODIGO = 0;
        /// <summary>
        /// The attribute's string is kept identical to the property name, as on every member of
        /// this class; renaming the property does not update the string.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PERCODIGO")]
        public int PERCODIGO { get { return this._PERCODIGO; } set { this._PERCODIGO = value; } }

        private int _ECLCODIGO = 0;
        [DataMember]
        [DataTableColumnAssignation("ECLCODIGO")]
        public int ECLCODIGO { get { return this._ECLCODIGO; } set { this._ECLCODIGO = value; } }

        /// <summary>
        /// The "" default applies only when the object is built with new. DataContractSerializer
        /// bypasses field initializers, so a string missing from an incoming message arrives as
        /// null, not empty.
        /// </summary>
        private string _PERNOMBRE = "";
        [DataMember]
        [DataTableColumnAssignation("PERNOMBRE")]
        public string PERNOMBRE { get { return this._PERNOMBRE; } set { this._PERNOMBRE = value; } }

        private string _PERNUMNIF = "";
        [DataMember]
        [DataTableColumnAssignation("PERNUMNIF")]
        public string PERNUMNIF { get { return this._PERNUMNIF; } set { this._PERNUMNIF = value; } }

        private string _PERDIRECC = "";
        [DataMember]
        [DataTableColumnAssignation("PERDIRECC")]
        public string PERDIRECC { get { return this._PERDIRECC; } set { this._PERDIRECC = value; } }

        private string _PERPOBLAC = "";
        [DataMember]
        [DataTableColumnAssignation("PERPOBLAC")]
        public string PERPOBLAC { get { return this._PERPOBLAC; } set { this._PERPOBLAC = value; } }

        private string _PERTELEFO = "";
        [DataMember]
        [DataTableColumnAssignation("PERTELEFO")]
        public string PERTELEFO { get { return this._PERTELEFO; } set { this._PERTELEFO = value; } }

        private string _PERCODPOS = "";
        [DataMember]
        [DataTableColumnAssignation("PERCODPOS")]
        public string PERCODPOS { get { return this._PERCODPOS; } set { this._PERCODPOS = value; } }

        /// <summary>
        /// Like PERCODIGO, ECLCODIGO and PERCODPRO, this is an int rather than a string, so an
        /// unset value reads as 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int _ECLSINNIF = 0;
        [DataMember]
        [DataTableColumnAssignation("ECLSINNIF")]
        public int ECLSINNIF { get { return this._ECLSINNIF; } set { this._ECLSINNIF = value; } }

        private string _PERCODMUN = "";
        [DataMember]
        [DataTableColumnAssignation("PERCODMUN")]
        public string PERCODMUN { get { return this._PERCODMUN; } set { this._PERCODMUN = value; } }

        private string _PERPROVIN = "";
        [DataMember]
        [DataTableColumnAssignation("PERPROVIN")]
        public string PERPROVIN { get { return this._PERPROVIN; } set { this._PERPROVIN = value; } }

        private string _PERDIRPIS = "";
        [DataMember]
        [DataTableColumnAssignation("PERDIRPIS")]
        public string PERDIRPIS { get { return this._PERDIRPIS; } set { this._PERDIRPIS = value; } }

        private string _PERDIRESC = "";
        [DataMember]
        [DataTableColumnAssignation("PERDIRESC")]
        public string PERDIRESC { get { return this._PERDIRESC; } set { this._PERDIRESC = value; } }

        private string _PERDIRPOR = "";
        [DataMember]
        [DataTableColumnAssignation("PERDIRPOR")]
        public string PERDIRPOR { get { return this._PERDIRPOR; } set { this._PERDIRPOR = value; } }

        private string _PERDIRNUM = "";
        [DataMember]
        [DataTableColumnAssignation("PERDIRNUM")]
        public string PERDIRNUM { get { return this._PERDIRNUM; } set { this._PERDIRNUM = value; } }

        private int _PERCODPRO = 0;
        [DataMember]
        [DataTableColumnAssignation("PERCODPRO")]
        public int PERCODPRO { get { return this._PERCODPRO; } set { this._PERCODPRO = value; } }

        private string _PER_PAIS = "";
        [DataMember]
        [DataTableColumnAssignation("PER_PAIS")]
        public string PER_PAIS { get { return this._PER_PAIS; } set { this._PER_PAIS = value; } }

        private string _PERCODPAI = "";
        [DataMember]
        [DataTableColumnAssignation("PERCODPAI")]
        public string PERCODPAI { get { return this._PERCODPAI; } set { this._PERCODPAI = value; } }

        private string _PER_EMAIL = "";
        [DataMember]
        [DataTableColumnAssignation("PER_EMAIL")]
        public string PER_EMAIL { get { return this._PER_EMAIL; } set { this._PER_EMAIL = value; } }

        /// <summary>
        /// Last member. Without an explicit Order, DataContractSerializer writes members
        /// alphabetically, so the declaration order here does not set the order on the wire.
        /// </summary>
        private string _PERSIGVIA = "";
        [DataMember]
        [DataTableColumnAssignation("PERSIGVIA")]
        public string PERSIGVIA { get { return this._PERSIGVIA; } set { this._PERSIGVIA = value; } }
    }


}
