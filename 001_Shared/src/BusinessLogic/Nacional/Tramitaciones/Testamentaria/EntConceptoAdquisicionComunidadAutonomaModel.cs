/*
 * Holds one row of the acquisition-concept-by-region result set as plain values, each property
 * tied to a column name by DataTableColumnAssignation. The CDC* names match the TESCADCOM columns
 * in EntConceptoAdquisicionComunidadAutonomaRequest. CADNOMBRE, CADESUSUF, CAUNOMBRE and PRONOMBRE
 * match the columns that request reaches through its joins. Numbers default to zero and text to
 * empty strings.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entidad mapeada sobre el conjunto resultado devuelto por la SP
    /// </summary>
    [DataContract, Serializable]
    public class EntConceptoAdquisicionComunidadAutonomaModel
    {
        #region *** Atributos ***

        private int _Codigo = 0;
        private int _CodigoConceptoAdquisicion = 0;
        private string _ReferenciaExterna = "";
        private int _CodigoComunidadAutonoma = 0;
        private int _CodigoProvincia = 0;
        private string _ConceptoAdquisicion = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private int _EsUsufructo = 0;
        #endregion

        #region *** Constructor ***

        public EntConceptoAdquisicionComunidadAutonomaModel() { }
        #endregion

        #region *** Propiedades ***

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CDCCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CDCCODCAD")]
        public int CodigoConceptoAdquisicion
        {
            get { return this._CodigoConceptoAdquisicion; }
            set { this._CodigoConceptoAdquisicion = value; }
        }

        /// <summary>
        /// Text key from CDCREFEXT; the request requires it and limits it to 20 characters.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CDCREFEXT")]
        public string ReferenciaExterna
        {
            get { return this._ReferenciaExterna; }
            set { this._ReferenciaExterna = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CDCCODCAU")]
        public int CodigoComunidadAutonoma
        {
            get { return this._CodigoComunidadAutonoma; }
            set { this._CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Stored as an int that is 0 until assigned; the request also maps CDCCODPRV as Int32.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CDCCODPRV")]
        public int CodigoProvincia
        {
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }

        /// <summary>
        /// Comes from TESCONADQ, which the request joins INNER on CDCCODCAD.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CADNOMBRE")]
        public string ConceptoAdquisicion
        {
            get { return this._ConceptoAdquisicion; }
            set { this._ConceptoAdquisicion = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return this._ComunidadAutonoma; }
            set { this._ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Comes from INTPROVIN, which the request joins with LEFT, so a row can arrive without it.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        /// <summary>
        /// Taken from TESCONADQ.CADESUSUF, which the request declares as DbType.Int16; here it is
        /// held as an int that defaults to 0.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CADESUSUF")]
        public int EsUsufructo
        {
            get { return this._EsUsufructo; }
            set { this._EsUsufructo = value; }
        }
        #endregion
    }
}
