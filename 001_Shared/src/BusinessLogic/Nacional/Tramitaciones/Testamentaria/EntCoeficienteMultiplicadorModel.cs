/*
 * Carries one row of the coefficient result set as plain typed values, each property tied to a
 * column name by DataTableColumnAssignation. The TES* names match the TESCOEMUL columns mapped in
 * EntCoeficienteMultiplicadorRequest. CAUNOMBRE, PRONOMBRE, GRPDESCRI and GRPCODIGO match the
 * columns that request reaches through its joins to INTCOMAUT, INTPROVIN and TESGRUPAR. No logic
 * runs here; the fields only hold their defaults until they are assigned.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entidad mapeada sobre el conjunto resultado devuelto por la SP
    /// </summary>
    [DataContract, Serializable]
    public class EntCoeficienteMultiplicadorModel
    {
        #region *** Atributos ***

        /// <summary>
        /// Numbers default to zero, dates to DateTime.MinValue and text to empty strings, so no
        /// property is null until something assigns null.
        /// </summary>
        private int _Codigo = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private decimal _PatrimonioDesde = 0;
        private decimal _PatrimonioHasta = 0;
        private int _CodigoComunidadAutonoma = 0;
        private string _CodigoProvincia = "";
        private decimal _Coeficiente = 0;
        private decimal _CodigoGrupoParentescoCCAA = 0;
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _GrupoParentesco = "";
        private int _CodigoGrupoParentesco = 0;
        #endregion

        #region *** Constructor ***

        public EntCoeficienteMultiplicadorModel() { }
        #endregion

        #region *** Propiedades ***

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// DateTime.MinValue here means the start of the validity period has not been assigned.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return this._VigenciaDesde; }
            set { this._VigenciaDesde = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESVIGHAS")]
        public DateTime VigenciaHasta
        {
            get { return this._VigenciaHasta; }
            set { this._VigenciaHasta = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESPATDES")]
        public decimal PatrimonioDesde
        {
            get { return this._PatrimonioDesde; }
            set { this._PatrimonioDesde = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESPATHAS")]
        public decimal PatrimonioHasta
        {
            get { return this._PatrimonioHasta; }
            set { this._PatrimonioHasta = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESCODCOM")]
        public int CodigoComunidadAutonoma
        {
            get { return this._CodigoComunidadAutonoma; }
            set { this._CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Kept as a string, whereas EntCoeficienteMultiplicadorRequest maps TESCODPRV with
        /// DbType.Int32.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESCODPRV")]
        public string CodigoProvincia
        {
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }

        /// <summary>
        /// Comes from INTCOMAUT, which the request joins INNER on TESCODCOM.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return this._ComunidadAutonoma; }
            set { this._ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Comes from INTPROVIN, which the request joins with LEFT, so a row may arrive without a
        /// province name.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESCOEFIC")]
        public decimal Coeficiente
        {
            get { return this._Coeficiente; }
            set { this._Coeficiente = value; }
        }

        /// <summary>
        /// Holds TESCODGPR, the value the request matches against TESGRUCAU.GPCCODIGO. It is not
        /// CodigoGrupoParentesco, which is GRPCODIGO reached through TESGRUCAU.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TESCODGPR")]
        public decimal CodigoGrupoParentescoCCAA
        {
            get { return this._CodigoGrupoParentescoCCAA; }
            set { this._CodigoGrupoParentescoCCAA = value; }
        }

        /// <summary>
        /// GrupoParentesco and CodigoGrupoParentesco both come from TESGRUPAR, two joins away from
        /// TESCOEMUL.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("GRPDESCRI")]
        public string GrupoParentesco
        {
            get { return this._GrupoParentesco; }
            set { this._GrupoParentesco = value; }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("GRPCODIGO")]
        public int CodigoGrupoParentesco
        {
            get { return this._CodigoGrupoParentesco; }
            set { this._CodigoGrupoParentesco = value; }
        }
        #endregion
    }
}
