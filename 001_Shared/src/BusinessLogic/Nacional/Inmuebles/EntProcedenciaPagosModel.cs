/*
 * Holds one row of payment-source settings as plain int and string properties, each tagged with
 * DataTableColumnAssignation naming the column it is tied to. Most of those columns carry the PSU
 * prefix, while Empresa, Procedencia, Servicio, TipoPago and Organismo name columns such as
 * EMPNOMBRE, PRONOMBRE and SERDESCRI, two of which also appear in the periodicity request. Every
 * backing field starts at 0 or an empty string, so a property reads null only if a caller assigns
 * null to a string.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Unlike EntPeriodicidadPagosRequest this class does not derive from GenericModel and holds
    /// raw values instead of Field objects, so it declares no validators and no join definitions.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProcedenciaPagosModel
    {
        /// <summary>
        /// Field order here differs from property order below, where the descriptive names such as
        /// Empresa sit among the PSU settings; neither order affects DataContract serialization,
        /// which sorts members alphabetically when no Order is given.
        /// </summary>
        private int _Codigo = 0;
        private String _Delegacion = "";
        private int _CodigoEmpresa = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoServicioProcedencia = 0;
        private String _CodigoTipoPago = "";
        private String _CuentaContablePago = "";
        private int _FormaPago = 0;
        private int _VolcadoDesglosado = 0;
        private String _CuentaContableCobro = "";
        /// <summary>
        /// The Generar, NoAgrupar and NoCrear settings are int rather than bool, so any integer is
        /// accepted and nothing in this class limits them to particular values.
        /// </summary>
        private int _GenerarNorma19 = 0;
        private int _GenerarNorma34Pago = 0;
        private int _GenerarNorma34Traspaso = 0;
        private String _CuentaContableTraspaso = "";
        private int _GenerarTraspaso = 0;
        private int _GenerarSolicitudFirmaPago = 0;
        private int _GenerarSolicitudFirmaCobro = 0;
        private int _GenerarSolicitudFirmaTraspaso = 0;
        private int _CodigoOrganismo = 0;
        private String _CuentaDestino = "";
        private int _TipoOrganismo = 0;
        private int _NoAgruparPagos = 0;
        private int _NoCrearCobros = 0;
        private String _Empresa = "";
        private String _Procedencia = "";
        private String _Servicio = "";
        private String _TipoPago = "";
        private String _Organismo = "";

        public EntProcedenciaPagosModel() { }

        /// <summary>
        /// The column name lives only in the attribute string, so renaming a property does not
        /// change which column it is tied to.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUDELEGA")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Named CodigoServicioProcedencia, yet its column PSUCODGSP shares the GSP suffix of
        /// PERCODGSP, which the request class exposes as CodigoGrupoServicioProcedencia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSUCODGSP")]
        public int CodigoServicioProcedencia
        {
            get { return _CodigoServicioProcedencia; }
            set { _CodigoServicioProcedencia = value; }
        }

        /// <summary>
        /// CodigoTipoPago is a string while the other Codigo properties are int, so this code keeps
        /// any leading zeros or letters exactly as stored.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSUCODTIP")]
        public String CodigoTipoPago
        {
            get { return _CodigoTipoPago; }
            set { _CodigoTipoPago = value; }
        }

        /// <summary>
        /// The account strings are CuentaContablePago from PSUCTABAN, CuentaContableCobro from
        /// PSUCTABAC, CuentaContableTraspaso from PSUCTATRA and CuentaDestino from PSUCTADES, all
        /// defaulting to an empty string.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSUCTABAN")]
        public String CuentaContablePago
        {
            get { return _CuentaContablePago; }
            set { _CuentaContablePago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUFORPAG")]
        public int FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUDESGLO")]
        public int VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public String Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public String Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TIPPAGNOM")]
        public String TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCTABAC")]
        public String CuentaContableCobro
        {
            get { return _CuentaContableCobro; }
            set { _CuentaContableCobro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUGENN19")]
        public int GenerarNorma19
        {
            get { return _GenerarNorma19; }
            set { _GenerarNorma19 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUGENN34")]
        public int GenerarNorma34Pago
        {
            get { return _GenerarNorma34Pago; }
            set { _GenerarNorma34Pago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUGEN34T")]
        public int GenerarNorma34Traspaso
        {
            get { return _GenerarNorma34Traspaso; }
            set { _GenerarNorma34Traspaso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCTATRA")]
        public String CuentaContableTraspaso
        {
            get { return _CuentaContableTraspaso; }
            set { _CuentaContableTraspaso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUGENTRA")]
        public int GenerarTraspaso
        {
            get { return _GenerarTraspaso; }
            set { _GenerarTraspaso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUSOLPAG")]
        public int GenerarSolicitudFirmaPago
        {
            get { return _GenerarSolicitudFirmaPago; }
            set { _GenerarSolicitudFirmaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUSOLCOB")]
        public int GenerarSolicitudFirmaCobro
        {
            get { return _GenerarSolicitudFirmaCobro; }
            set { _GenerarSolicitudFirmaCobro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUSOLTRA")]
        public int GenerarSolicitudFirmaTraspaso
        {
            get { return _GenerarSolicitudFirmaTraspaso; }
            set { _GenerarSolicitudFirmaTraspaso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCODORG")]
        public int CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ORGNOMBRE")]
        public String Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUCTADES")]
        public String CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }

        /// <summary>
        /// TipoOrganismo and CodigoOrganismo are kept as a pair here, matching the two fields with
        /// the same names in the periodicity request.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSUTIPORG")]
        public int TipoOrganismo
        {
            get { return _TipoOrganismo; }
            set { _TipoOrganismo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUNOAGPA")]
        public int NoAgruparPagos
        {
            get { return _NoAgruparPagos; }
            set { _NoAgruparPagos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PSUNOCOBR")]
        public int NoCrearCobros
        {
            get { return _NoCrearCobros; }
            set { _NoCrearCobros = value; }
        }
    }
}
