/*
 * Holds one account-per-company record as a plain data contract. Each value sits in a private
 * field with a non-null default and is exposed through a get/set property that does no checking.
 * Properties marked DataMember take part in DataContract serialization. Most also carry a
 * CEM-prefixed DataTableColumnAssignation string, while CuentaNumero, CuentaDescripcion and
 * Empresa use CUE and EMP strings. A nested EntCuentaModel travels beside the flat values, and
 * MultiSeleccion stays outside the contract. No member reads another, so properties can be set in
 * any order.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Marked DataContract only. If DataContractSerializer rebuilds an instance, neither the
    /// constructor nor the field initializers run, so a string missing from the payload comes back
    /// null instead of "" and Cuenta comes back null instead of a new object.
    /// </summary>
    [DataContract]
    public class EntCuentaEmpresaModel
    {
        /// <summary>
        /// Every int starts at 0 and the setters accept any int, so this class enforces no range on
        /// the Seleccionable, NoDisponible and Vinculada values.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoCuenta = 0;
        private int _CodigoEmpresa = 0;
        /// <summary>
        /// Strings start as "" rather than null, but each setter stores whatever it is given, null
        /// included.
        /// </summary>
        private string _CuentaBanco = "";
        private int _SeleccionableEnPago = 0;
        private int _SeleccionableEnCobro = 0;
        private string _EMail = "";
        private int _SeleccionableTraspasosBancarios = 0;
        private int _SeleccionableTraspasosCuentas = 0;
        private int _NoDisponibleN34 = 0;
        private int _NoDisponibleN19 = 0;
        /// <summary>
        /// A fresh instance holds DateTime.MinValue in all three dates, so an unassigned date
        /// cannot be told apart from one explicitly set to MinValue.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private DateTime _ExportableDynamics = DateTime.MinValue;
        private int _VinculadaXRTN34 = 0;
        private int _VinculadaXRT19 = 0;
        private int _DisponibleA9 = 0;
        private int _NoDisponibleTalones = 0;
        private string _Sufijo = "";
        private string _IBAN = "";
        private int _NoDisponibleSCT = 0;
        private int _NoDisponibleSDDCore = 0;
        private int _NoDisponibleSDDB2B = 0;
        private int _VinculadaXRTSCT = 0;
        private int _VinculadaXRTSDDCore = 0;
        private int _VinculadaXRTSDDB2B = 0;
        private string _SufijoSEPASCT = "";
        private string _SufijoSEPASDD = "";
        private int _VolcadoDesglosado = 0;
        private int _CuentaNoDisponiblePagosGastosBanco = 0;
        private int _CuentaNoDisponibleCobrosGastosBanco = 0;
        private int _CuentaNoDisponibleTraspasoFacturacion = 0;

        /// <summary>
        /// Nothing in this class keeps these three strings in step with CodigoCuenta, CodigoEmpresa
        /// or the nested Cuenta, so a caller must fill them alongside the codes.
        /// </summary>
        private string _CuentaNumero = "";
        private string _CuentaDescripcion = "";
        private string _Empresa = "";

        /// <summary>
        /// Created eagerly so Cuenta is non-null on a new instance, though the setter still accepts
        /// null; it is independent of CodigoCuenta and of CuentaNumero and CuentaDescripcion.
        /// </summary>
        private EntCuentaModel _Cuenta = new EntCuentaModel();

        /// <summary>
        /// Not a DataMember, so this flag is left out of the data contract and a deserialized copy
        /// reads false.
        /// </summary>
        private bool _MultiSeleccion = false;

        public EntCuentaEmpresaModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("CEMCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMCODCUE")]
        public int CodigoCuenta
        {
            get { return _CodigoCuenta; }
            set { _CodigoCuenta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// CuentaBanco (CEMCTABCO) and IBAN (CEMIBABCO) are separate strings, and setting one never
        /// updates the other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMCTABCO")]
        public string CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }

        /// <summary>
        /// The Seleccionable and NoDisponible values are independent ints, and nothing here stops a
        /// record from holding combinations that contradict each other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMSELPAG")]
        public int SeleccionableEnPago
        {
            get { return _SeleccionableEnPago; }
            set { _SeleccionableEnPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELCOB")]
        public int SeleccionableEnCobro
        {
            get { return _SeleccionableEnCobro; }
            set { _SeleccionableEnCobro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEM_EMAIL")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMTRABAN")]
        public int SeleccionableTraspasosBancarios
        {
            get { return _SeleccionableTraspasosBancarios; }
            set { _SeleccionableTraspasosBancarios = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMTRACUE")]
        public int SeleccionableTraspasosCuentas
        {
            get { return _SeleccionableTraspasosCuentas; }
            set { _SeleccionableTraspasosCuentas = value; }
        }

        /// <summary>
        /// NoDisponibleN34 is tagged CEMSELN34, a SEL string behind a NoDisponible property. N19,
        /// Talones, SCT and the SDD values follow the same pattern, and DisponibleA9 uses
        /// CEMSELPA9, so trace these by the column string rather than by the property name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMSELN34")]
        public int NoDisponibleN34
        {
            get { return _NoDisponibleN34; }
            set { _NoDisponibleN34 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELN19")]
        public int NoDisponibleN19
        {
            get { return _NoDisponibleN19; }
            set { _NoDisponibleN19 = value; }
        }

        /// <summary>
        /// VigenciaDesde and VigenciaHasta are stored independently, and no check keeps Desde on or
        /// before Hasta.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMVIGHAS")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMEXPDYN")]
        public DateTime ExportableDynamics
        {
            get { return _ExportableDynamics; }
            set { _ExportableDynamics = value; }
        }

        /// <summary>
        /// Without an explicit Order, DataContractSerializer writes members alphabetically, so
        /// moving properties around in this file does not change the serialized order.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMXRTN34")]
        public int VinculadaXRTN34
        {
            get { return _VinculadaXRTN34; }
            set { _VinculadaXRTN34 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CUENUMERO")]
        public string CuentaNumero
        {
            get { return _CuentaNumero; }
            set { _CuentaNumero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CUEDESCRI")]
        public string CuentaDescripcion
        {
            get { return _CuentaDescripcion; }
            set { _CuentaDescripcion = value; }
        }

        /// <summary>
        /// The property name VinculadaXRT19 lacks the N that its string CEMXRTN19 and its
        /// counterpart VinculadaXRTN34 both carry.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMXRTN19")]
        public int VinculadaXRT19
        {
            get { return _VinculadaXRT19; }
            set { _VinculadaXRT19 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELPA9")]
        public int DisponibleA9
        {
            get { return _DisponibleA9; }
            set { _DisponibleA9 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELTAL")]
        public int NoDisponibleTalones
        {
            get { return _NoDisponibleTalones; }
            set { _NoDisponibleTalones = value; }
        }

        /// <summary>
        /// Sufijo, SufijoSEPASCT and SufijoSEPASDD are three separate strings, and none is derived
        /// from another.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMSUFIJO")]
        public string Sufijo
        {
            get { return _Sufijo; }
            set { _Sufijo = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción del código de la empresa
        /// </summary>
        /// <value>Descripción del código de la empresa.</value>
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// Obtiene o establece el objeto que contiene la cuenta
        /// </summary>
        /// <value>Objeto de tipo <see cref="EntCuentaModel"/>.</value>
        [DataMember]
        public EntCuentaModel Cuenta
        {
            // Cuenta has DataMember but no DataTableColumnAssignation, so it travels with the
            // contract without being tagged with a column string.
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// Obtiene o establece si el objeto <see cref="EntCuentaEmpresaModel"/> debe usarse para una multiselección
        /// </summary>
        /// <value><c>true</c> si es una multiselección, de lo contrario <c>false</c>.</value>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMIBABCO")]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELSCT")]
        public int NoDisponibleSCT
        {
            get { return _NoDisponibleSCT; }
            set { _NoDisponibleSCT = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELSDC")]
        public int NoDisponibleSDDCore
        {
            get { return _NoDisponibleSDDCore; }
            set { _NoDisponibleSDDCore = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSELSDB")]
        public int NoDisponibleSDDB2B
        {
            get { return _NoDisponibleSDDB2B; }
            set { _NoDisponibleSDDB2B = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMXRTSCT")]
        public int VinculadaXRTSCT
        {
            get { return _VinculadaXRTSCT; }
            set { _VinculadaXRTSCT = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMXRTSDC")]
        public int VinculadaXRTSDDCore
        {
            get { return _VinculadaXRTSDDCore; }
            set { _VinculadaXRTSDDCore = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMXRTSDB")]
        public int VinculadaXRTSDDB2B
        {
            get { return _VinculadaXRTSDDB2B; }
            set { _VinculadaXRTSDDB2B = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSUFSEP")]
        public string SufijoSEPASCT
        {
            get { return _SufijoSEPASCT; }
            set { _SufijoSEPASCT = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMSUFSDD")]
        public string SufijoSEPASDD
        {
            get { return _SufijoSEPASDD; }
            set { _SufijoSEPASDD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMPAGDES")]
        public int VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }

        /// <summary>
        /// CuentaNoDisponiblePagosGastosBanco, CuentaNoDisponibleCobrosGastosBanco and
        /// CuentaNoDisponibleTraspasoFacturacion use CEMPAGBAN, CEMCOBBAN and CEMTRAFAC. Like every
        /// int here, they default to 0 and accept any value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CEMPAGBAN")]
        public int CuentaNoDisponiblePagosGastosBanco
        {
            get { return _CuentaNoDisponiblePagosGastosBanco; }
            set { _CuentaNoDisponiblePagosGastosBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMCOBBAN")]
        public int CuentaNoDisponibleCobrosGastosBanco
        {
            get { return _CuentaNoDisponibleCobrosGastosBanco; }
            set { _CuentaNoDisponibleCobrosGastosBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CEMTRAFAC")]
        public int CuentaNoDisponibleTraspasoFacturacion
        {
            get { return _CuentaNoDisponibleTraspasoFacturacion; }
            set { _CuentaNoDisponibleTraspasoFacturacion = value; }
        }
    }
}
