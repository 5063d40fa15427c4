/*
 * Represents one concept line as a flat serializable row: a string and an int, a run of decimal
 * amounts, a description and a trailing int. Each property is mapped by attribute to a column of
 * the same name. Numeric fields start at 0 and strings at "", so an instance built with new has no
 * nulls. The class performs no arithmetic, so any relation between the amounts is left to whoever
 * fills or reads it.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EntProvisionFondosConceptosModel
    {
        private string _CONDELEGA = "";
        [DataMember]
        [DataTableColumnAssignation("CONDELEGA")]
        public string CONDELEGA { get { return this._CONDELEGA; } set { this._CONDELEGA = value; } }

        private int _PROCODINT = 0;
        [DataMember]
        [DataTableColumnAssignation("PROCODINT")]
        public int PROCODINT { get { return this._PROCODINT; } set { this._PROCODINT = value; } }

        /// <summary>
        /// Amounts use decimal, which stores base-10 values exactly, so sums of these fields do not
        /// pick up the binary rounding errors that double would.
        /// </summary>
        private decimal _CONIMPBAS = 0;
        [DataMember]
        [DataTableColumnAssignation("CONIMPBAS")]
        public decimal CONIMPBAS { get { return this._CONIMPBAS; } set { this._CONIMPBAS = value; } }

        private decimal _CONVALESC = 0;
        [DataMember]
        [DataTableColumnAssignation("CONVALESC")]
        public decimal CONVALESC { get { return this._CONVALESC; } set { this._CONVALESC = value; } }

        private decimal _CONIMPHAC = 0;
        [DataMember]
        [DataTableColumnAssignation("CONIMPHAC")]
        public decimal CONIMPHAC { get { return this._CONIMPHAC; } set { this._CONIMPHAC = value; } }

        private decimal _CONNOTARI = 0;
        [DataMember]
        [DataTableColumnAssignation("CONNOTARI")]
        public decimal CONNOTARI { get { return this._CONNOTARI; } set { this._CONNOTARI = value; } }

        private decimal _CONREGIST = 0;
        [DataMember]
        [DataTableColumnAssignation("CONREGIST")]
        public decimal CONREGIST { get { return this._CONREGIST; } set { this._CONREGIST = value; } }

        private decimal _CONGESTIO = 0;
        [DataMember]
        [DataTableColumnAssignation("CONGESTIO")]
        public decimal CONGESTIO { get { return this._CONGESTIO; } set { this._CONGESTIO = value; } }

        private decimal _CONIVAGES = 0;
        [DataMember]
        [DataTableColumnAssignation("CONIVAGES")]
        public decimal CONIVAGES { get { return this._CONIVAGES; } set { this._CONIVAGES = value; } }

        private decimal _CON_OTROS = 0;
        [DataMember]
        [DataTableColumnAssignation("CON_OTROS")]
        public decimal CON_OTROS { get { return this._CON_OTROS; } set { this._CON_OTROS = value; } }

        /// <summary>
        /// DOCDESCRI, PROCODINT and TIPO_IMPOSITIVO_REDUCIDO also appear, with the same column
        /// names, on EntProvisionFondosModel.
        /// </summary>
        private string _DOCDESCRI = "";
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI { get { return this._DOCDESCRI; } set { this._DOCDESCRI = value; } }

        private decimal _PRODTOBAS = 0;
        [DataMember]
        [DataTableColumnAssignation("PRODTOBAS")]
        public decimal PRODTOBAS { get { return this._PRODTOBAS; } set { this._PRODTOBAS = value; } }

        /// <summary>
        /// Held as int, so an unset value reads as 0; nothing here restricts it to a particular set
        /// of values.
        /// </summary>
        private int _TIPO_IMPOSITIVO_REDUCIDO = 0;
        [DataMember]
        [DataTableColumnAssignation("TIPO_IMPOSITIVO_REDUCIDO")]
        public int TIPO_IMPOSITIVO_REDUCIDO { get { return this._TIPO_IMPOSITIVO_REDUCIDO; } set { this._TIPO_IMPOSITIVO_REDUCIDO = value; } }
    }


}
