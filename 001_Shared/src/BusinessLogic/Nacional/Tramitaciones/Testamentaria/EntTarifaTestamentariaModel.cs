/*
 * Holds one tariff row as typed values: TAR-prefixed columns for region, province, validity
 * period, kinship group link and four Decimal amounts. It also holds region, province and kinship
 * group values read from CAUNOMBRE, PRONOMBRE, GRPCODIGO and GRPDESCRI. In EntSeguroVidaRequest
 * those four columns belong to joined tables rather than the main table. Numbers start at 0,
 * strings empty and both dates at DateTime.MinValue.
 */
using System;
using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTarifaTestamentariaModel
    {
        private Int32 _Codigo = 0;
        private Int32 _CodigoCCAA = 0;
        /// <summary>
        /// CodigoProvincia is a String here, while EntSeguroVidaModel holds its province code as
        /// Int32, so values moving between the two need a conversion.
        /// </summary>
        private String _CodigoProvincia = "";
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// BaseLiquidableHasta, CuotaIntegra, Resto and TipoAplicable are Decimal, so amounts are
        /// held in base 10 without binary floating-point rounding.
        /// </summary>
        private Decimal _BaseLiquidableHasta = 0;
        private Decimal _CuotaIntegra = 0;
        private Decimal _Resto = 0;
        private Decimal _TipoAplicable = 0;
        /// <summary>
        /// TARCODGRP is the row's own kinship group reference, held as Int32.
        /// </summary>
        private Int32 _CodigoGrupoParentescoCCAA = 0;
        private String _ComunidadAutonoma = "";
        private String _Provincia = "";
        private String _CodigoGrupoParentesco = "";
        private String _GrupoParentesco = "";

        public EntTarifaTestamentariaModel()
        {
        }

        [DataTableColumnAssignation("TARCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("TARCODCAU")]
        [DataMember]
        public Int32 CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataTableColumnAssignation("TARCODPRV")]
        [DataMember]
        public String CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataTableColumnAssignation("TARVIGDES")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataTableColumnAssignation("TARVIGHAS")]
        [DataMember]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataTableColumnAssignation("TARBASLIQ")]
        [DataMember]
        public Decimal BaseLiquidableHasta
        {
            get { return _BaseLiquidableHasta; }
            set { _BaseLiquidableHasta = value; }
        }


        [DataTableColumnAssignation("TARCUOINT")]
        [DataMember]
        public Decimal CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        /// <summary>
        /// Resto is bound to column TARRESBAS.
        /// </summary>
        [DataTableColumnAssignation("TARRESBAS")]
        [DataMember]
        public Decimal Resto
        {
            get { return _Resto; }
            set { _Resto = value; }
        }

        [DataTableColumnAssignation("TARTIPAPL")]
        [DataMember]
        public Decimal TipoAplicable
        {
            get { return _TipoAplicable; }
            set { _TipoAplicable = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public String ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// This property sits after the names although its backing field is declared among the
        /// codes; only the attribute decides which column fills it.
        /// </summary>
        [DataTableColumnAssignation("TARCODGRP")]
        [DataMember]
        public Int32 CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }

        /// <summary>
        /// Declared as String here, whereas EntSeguroVidaModel reads the same GRPCODIGO column as
        /// Int32.
        /// </summary>
        [DataTableColumnAssignation("GRPCODIGO")]
        [DataMember]
        public String CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        [DataTableColumnAssignation("GRPDESCRI")]
        [DataMember]
        public String GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }
    }
}
