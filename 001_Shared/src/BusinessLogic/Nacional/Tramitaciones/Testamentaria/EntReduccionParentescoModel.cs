/*
 * Carries one kinship-reduction row as typed values: codes for region, province and regional
 * kinship, a validity period, two reduction amounts, and names and codes that come from other
 * tables. Each property is paired through DataTableColumnAssignation with the column it maps to.
 * The RPA columns belong to the reduction table itself, while CAUNOMBRE, PRONOMBRE, PACCODCAU,
 * PARDESCRI and PARCODIGO are read by EntReduccionParentescoRequest through its joins to the
 * region, province, regional kinship and kinship tables. The class has no logic, and each field
 * keeps the value it was last given.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region Usings

    using Generic.ModeledBusiness;
    using Shared.Tipos;
    using System;
    using System.Runtime.Serialization;

    #endregion

   

    public class EntReduccionParentescoModel
    {
        #region Campos
        /// <summary>
        /// RPACODIGO
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// RPACODCAU   
        /// </summary>
        private int _CodigoCCAA = 0;
        /// <summary>
        /// RPACODPRV
        /// </summary>
        private int _CodigoProvincia = 0;
        /// <summary>
        /// RPACODPAC 
        /// </summary>
        private int _CodigoParentescoCCAA = 0;
        /// <summary>
        /// RPAVIGDES
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        /// <summary>
        /// RPAVIGHAS 
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// RPAIMPRED
        /// </summary>
        private decimal _ImporteReduccion = 0;

        /// <summary>
        /// RPAIMPREA
        /// </summary>
        private decimal _ImporteReduccionAnyo = 0;

        /// <summary>
        /// The joined names default to empty text and the joined codes to zero, so an object that
        /// was never filled returns no nulls.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        /// <summary>
        /// ParentescoCCAA holds PACCODCAU from the regional kinship table, while
        /// CodigoParentescoCCAA holds RPACODPAC, the key this row uses to reach that table. The
        /// request joins RPACODPAC to PACCODIGO, not to PACCODCAU, so the two values need not be
        /// equal.
        /// </summary>
        private int _ParentescoCCAA = 0;
        private string _Parentesco = "";
        /// <summary>
        /// CodigoParentesco is PARCODIGO from the kinship table, which the request reaches in two
        /// steps: first RPACODPAC to the regional kinship row, then that row's PACCODPAR to
        /// PARCODIGO.
        /// </summary>
        private int _CodigoParentesco = 0;
        #endregion

        #region Constructor

        public EntReduccionParentescoModel()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// RPACODIGO
        /// </summary>
        [DataTableColumnAssignation("RPACODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// RPACODCAU   
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPACODCAU")]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        /// <summary>
        /// RPACODPRV
        /// </summary>
        [DataTableColumnAssignation("RPACODPRV")]
        [DataMember]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// RPACODPAC 
        /// </summary>
        [DataTableColumnAssignation("RPACODPAC")]
        [DataMember]
        public int CodigoParentescoCCAA
        {
            get { return _CodigoParentescoCCAA; }
            set { _CodigoParentescoCCAA = value; }
        }

        /// <summary>
        /// RPAVIGDES
        /// </summary>
        [DataTableColumnAssignation("RPAVIGDES")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            // DateTime cannot hold null, so DateTime.MinValue stands for a start date that has not
            // been set.
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// RPAVIGHAS 
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPAVIGHAS")]
        public DateTime VigenciaHasta
        {
            // The request does not require RPAVIGHAS, so an object can keep MinValue here. Because
            // MinValue comes before every real date, a check that a date falls inside the period
            // has to handle it separately.
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// RPAIMPRED
        /// </summary>
        [DataTableColumnAssignation("RPAIMPRED")]
        [DataMember]
        public decimal ImporteReduccion
        {
            // The request requires ImporteReduccion but not ImporteReduccionAnyo, so the second
            // amount may stay at zero.
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }

        /// <summary>
        /// RPAIMPREA
        /// </summary>
        [DataTableColumnAssignation("RPAIMPREA")]
        [DataMember]
        public decimal ImporteReduccionAnyo
        {
            get { return _ImporteReduccionAnyo; }
            set { _ImporteReduccionAnyo = value; }
        }
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma {
            // CAUNOMBRE comes through the request's inner join from RPACODCAU to the regions
            // table.
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia {
            // PRONOMBRE comes through the request's only left join, so a row with no matching
            // province is still returned and this name may be absent.
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataTableColumnAssignation("PACCODCAU")]
        [DataMember]
        public int ParentescoCCAA {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PARDESCRI")]
        public string Parentesco {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PARCODIGO")]
        public int CodigoParentesco {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
        #endregion

    }
}
