/*
 * Carries one record as a plain data object. Each value sits in a private backing field with a
 * default, and a public property reads or writes that field with no validation, conversion or side
 * effect. Most scalar properties carry a DataTableColumnAssignation string beside the DataMember
 * mark. The seven list properties and MultiSeleccion carry only the DataMember mark. No member
 * depends on another and no call order is required: an instance is filled through its setters and
 * read back through its getters.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// [Serializable] serves serializers that copy fields directly, while [DataContract] makes
    /// DataContractSerializer include only members marked [DataMember]. Every public property here
    /// is marked, so that serializer sees every value. DataContractSerializer does not run
    /// constructors or field initializers when it deserializes. Members missing from the payload
    /// therefore come back null or default instead of the empty values set below.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntUnidadOperativaModel : IDocumentacion
    {
        /// <summary>
        /// These backing fields are nullable and start as null, so an unset value stays
        /// distinguishable from zero or false. The matching properties pass null through unchanged.
        /// </summary>
        private System.Nullable<int> _TipologiaProyecto;
        private System.Nullable<int> _BU;
        private System.Nullable<bool> _ActivaFinanzas;
        private System.Nullable<int> _CodigoAgenteComercial;
        private System.Nullable<int> _CodigoClienteComercialSAP;
        private System.Nullable<int> _CentroBeneficioSAP;
        private System.Nullable<int> _CentroCosteSAP;
        private System.Nullable<int> _IdCondicionPagoUO;
        private System.Nullable<int> _PlazoPago;
        private System.Nullable<int> _MetodoPago;
        /// <summary>
        /// Non-nullable ids and counters default to 0, so a new instance reports 0 for Id and for
        /// every foreign id until a setter runs. Nothing here tells a default 0 apart from an
        /// assigned 0.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// String fields start as empty strings, not null, so a string property on a new instance
        /// never returns null. The setters still accept null, and after that the getter returns
        /// null.
        /// </summary>
        private string _Nombre = "";
        private int _IdClienteOperativo = 0;
        private int _IdServicio = 0;
        private int _IdEmpresa = 0;
        private string _ClienteOperativo = "";
        private string _Servicio = "";
        private string _Empresa = "";
        /// <summary>
        /// Dates default to DateTime.MinValue because the type is not nullable. Code checking for
        /// an unset date has to compare against DateTime.MinValue, not null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private DateTime _FechaAlta = DateTime.MinValue;
        private string _DescripcionAbreviada = "";
        private int _IdTipo = 0;
        /// <summary>
        /// Several settings such as this one are kept as int rather than bool and default to 0. No
        /// property here limits them to 0 or 1, so any int is stored as given.
        /// </summary>
        private int _RequiereClienteFacturacion = 0;
        private string _ObservacionesPieFactura = "";
        private int _ResponsabilidadHipotecariaDefecto = 0;
        private string _DenominacionSocial = "";
        private string _NombreComercial = "";
        private int _VisibleWeb = 0;
        private string _CodigoBanco = "";
        private string _TipoFacturacionBelralor = "";
        private string _TipoClienteBelralor = "";
        private int _IdTipoFacturacionBelralor = 0;
        private int _IdTipoClienteBelralor = 0;
        private string _UsuarioSMS = "";
        private string _ContrasenaSMS = "";
        private string _RemitenteSMS = "";
        private int _DobleAutenticacion = 0;
        private int _HayFondosParaPagos = 0;
        private int _ConsultaExpedienteCatastral = 0;
        private int _IdResponsableComercial = 0;
        private int _IdUsuarioResponsable = 0;
        private int _IdResponsableSecundario = 0;
        private string _CodigoPresupuestarioXRT = "";
        private string _CICA = "";
        private int _SinActividad = 0;
        private int _SuplidosaCliente2 = 0;
        private string _ClienteComercial = "";
        private string _LineaNegocio = "";
        private string _ServicioDescripcionAbreviada = "";
        private string _CIFEmpresa = "";
        private string _ResponsableComercial = "";
        private string _UsuarioResponsable = "";
        private string _ResponsableSecundario = "";
        private bool _MultiSeleccion = false;
        private int _TipoCertificadoFacturaE = 0;
        private string _PwdCertificadoFacturaE = "";
        private int _IdClienteComercial = 0;
        private int _IdLineaNegocio = 0;
        private string _AreaComercial = "";
        private string _ClienteComercialSAP = "";
        private string _ProyectoSAP = "";
        private string _CuentaDevengadoWIP = "";
        private string _CuentaCostesWIP = "";
        private string _CuentaAjusteIA = "";
        private string _CondicionPago = "";
        /// <summary>
        /// Child collections start as empty lists, so a new instance can be added to without a null
        /// check. Only the list reference is held, and each getter hands out that same instance, so
        /// changes a caller makes to the returned list are changes to this object.
        /// </summary>
        private List<EntProductoUnidadOperativaModel> _Productos = new List<EntProductoUnidadOperativaModel>();
        private List<Shared.BusinessLogic.Skynet.Global.EntContactoModel> _Contactos = new List<Shared.BusinessLogic.Skynet.Global.EntContactoModel>();
        private List<Shared.BusinessLogic.Gen.EntCuentaContableConceptoUOModel> _Cuentas = new List<Shared.BusinessLogic.Gen.EntCuentaContableConceptoUOModel>();
        private List<EntTipoAplicacionUOModel> _TiposAplicacion = new List<EntTipoAplicacionUOModel>();
        private List<EntUnidadOperativaNotarioHomologadoModel> _NotariosHomologados = new List<EntUnidadOperativaNotarioHomologadoModel>();
        private List<EntUnidadOperativaActosGastosBancoModel> _ActosGastosBanco = new List<EntUnidadOperativaActosGastosBancoModel>();
        private List<EntUnidadOperativaOportunidadVentaModel> _OportunidadVenta = new List<EntUnidadOperativaOportunidadVentaModel>();

        /// <summary>
        /// The parameterless constructor does no work of its own. The field initializers above run
        /// before its body, so every member already holds its default when it returns.
        /// </summary>
        public EntUnidadOperativaModel()
        {
        }

        /// <summary>
        /// Each scalar property follows this shape: the getter returns the backing field and the
        /// setter stores the value as given. The string passed to DataTableColumnAssignation
        /// usually equals the property name; the places where it differs are noted below.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        /// <summary>
        /// Nombre accepts null or a string of any length, and no trimming or casing is applied.
        /// What a caller stores is exactly what a caller reads back.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("DescripcionAbreviada")]
        public string DescripcionAbreviada
        {
            get
            {
                return _DescripcionAbreviada;
            }
            set
            {
                _DescripcionAbreviada = value;
            }
        }

        /// <summary>
        /// IdClienteOperativo and the text ClienteOperativo further down are separate fields, and
        /// setting one does not update the other. The same holds for IdServicio with Servicio and
        /// IdEmpresa with Empresa. If both values must agree, the caller has to set both.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdClienteOperativo")]
        public int IdClienteOperativo
        {
            get
            {
                return _IdClienteOperativo;
            }
            set
            {
                _IdClienteOperativo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdServicio")]
        public int IdServicio
        {
            get
            {
                return _IdServicio;
            }
            set
            {
                _IdServicio = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                _IdEmpresa = value;
            }
        }

        /// <summary>
        /// These ids follow the same split as the other id and name pairs. TipoFacturacionBelralor
        /// and TipoClienteBelralor are independent string fields and are not derived from these
        /// ids.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoFacturacionBelralor")]
        public int IdTipoFacturacionBelralor
        {
            get { return _IdTipoFacturacionBelralor; }
            set { _IdTipoFacturacionBelralor = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdTipoClienteBelralor")]
        public int IdTipoClienteBelralor
        {
            get { return _IdTipoClienteBelralor; }
            set { _IdTipoClienteBelralor = value; }
        }

        /// <summary>
        /// UsuarioSMS, ContrasenaSMS and RemitenteSMS are three independent strings. The class does
        /// not check that they are set together.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("UsuarioSMS")]
        public string UsuarioSMS
        {
            get { return _UsuarioSMS; }
            set { _UsuarioSMS = value; }
        }

        /// <summary>
        /// Like the other strings it is a DataMember, so DataContract serialization writes it out
        /// with the rest of the object. The same holds for PwdCertificadoFacturaE.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ContrasenaSMS")]
        public string ContrasenaSMS
        {
            get { return _ContrasenaSMS; }
            set { _ContrasenaSMS = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("RemitenteSMS")]
        public string RemitenteSMS
        {
            get { return _RemitenteSMS; }
            set { _RemitenteSMS = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ClienteOperativo")]
        public string ClienteOperativo
        {
            get
            {
                return _ClienteOperativo;
            }
            set
            {
                _ClienteOperativo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio
        {
            get
            {
                return _Servicio;
            }
            set
            {
                _Servicio = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                _Empresa = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TipoFacturacionBelralor")]
        public string TipoFacturacionBelralor
        {
            get { return _TipoFacturacionBelralor; }
            set { _TipoFacturacionBelralor = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TipoClienteBelralor")]
        public string TipoClienteBelralor
        {
            get { return _TipoClienteBelralor; }
            set { _TipoClienteBelralor = value; }
        }

        /// <summary>
        /// No ordering between FechaAlta and FechaBaja is enforced. Both dates are stored exactly
        /// as given, including DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("FechaAlta")]
        public DateTime FechaAlta
        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("ServicioDescripcionAbreviada")]
        public string ServicioDescripcionAbreviada
        {
            get
            {
                return _ServicioDescripcionAbreviada;
            }
            set
            {
                _ServicioDescripcionAbreviada = value;
            }
        }

        /// <summary>
        /// The property is named IdTipo but its attribute string is IdTipoClienteOperativo, so a
        /// search for the property name will not find that string. Renaming either one leaves the
        /// other untouched.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoClienteOperativo")]
        public int IdTipo
        {
            get { return _IdTipo; }
            set { _IdTipo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("RequiereClienteFacturacion")]
        public int RequiereClienteFacturacion
        {
            get
            {
                return _RequiereClienteFacturacion;
            }
            set
            {
                _RequiereClienteFacturacion = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("ObservacionesPieFactura")]
        public string ObservacionesPieFactura
        {
            get
            {
                return _ObservacionesPieFactura;
            }
            set
            {
                _ObservacionesPieFactura = value;
            }
        }

        /// <summary>
        /// The setter replaces the list reference outright, including with null. Code that kept the
        /// list from an earlier get still points at the old list after a set.
        /// </summary>
        [DataMember()]
        public List<EntProductoUnidadOperativaModel> Productos
        {
            get
            {
                return _Productos;
            }
            set
            {
                _Productos = value;
            }
        }

        [DataMember()]
        public List<Shared.BusinessLogic.Skynet.Global.EntContactoModel> Contactos
        {
            get
            {
                return _Contactos;
            }
            set
            {
                _Contactos = value;
            }
        }

        /// <summary>
        /// Cuentas and Contactos use fully qualified element types because their namespaces are not
        /// in the using list at the top.
        /// </summary>
        [DataMember()]
        public List<Shared.BusinessLogic.Gen.EntCuentaContableConceptoUOModel> Cuentas
        {
            get
            {
                return _Cuentas;
            }
            set
            {
                _Cuentas = value;
            }
        }

        [DataMember()]
        public List<EntTipoAplicacionUOModel> TiposAplicacion
        {
            get { return _TiposAplicacion; }
            set { _TiposAplicacion = value; }
        }

        [DataMember()]
        public List<EntUnidadOperativaNotarioHomologadoModel> NotariosHomologados
        {
            get
            {
                return _NotariosHomologados;
            }
            set
            {
                _NotariosHomologados = value;
            }
        }

        /// <summary>
        /// MultiSeleccion defaults to false and is the only non-list property without a column
        /// attribute. It is still a DataMember, so it round-trips through DataContract
        /// serialization like the rest.
        /// </summary>
        [DataMember()]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ResponsabilidadHipotecariaDefecto")]
        public int ResponsabilidadHipotecariaDefecto
        {
            get
            {
                return _ResponsabilidadHipotecariaDefecto;
            }
            set
            {
                _ResponsabilidadHipotecariaDefecto = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("DenominacionSocial")]
        public string DenominacionSocial
        {
            get { return _DenominacionSocial; }
            set { _DenominacionSocial = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("NombreComercial")]
        public string NombreComercial
        {
            get { return _NombreComercial; }
            set { _NombreComercial = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VisibleWeb")]
        public int VisibleWeb
        {
            get { return _VisibleWeb; }
            set { _VisibleWeb = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CodigoBanco")]
        public string CodigoBanco
        {
            get { return _CodigoBanco; }
            set { _CodigoBanco = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ClienteComercial")]
        public string ClienteComercial
        {
            get
            {
                return _ClienteComercial;
            }
            set
            {
                _ClienteComercial = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("LineaNegocio")]
        public string LineaNegocio
        {
            get
            {
                return _LineaNegocio;
            }
            set
            {
                _LineaNegocio = value;
            }
        }

        [DataMember()]
        public List<EntUnidadOperativaActosGastosBancoModel> ActosGastosBanco
        {
            get
            {
                return _ActosGastosBanco;
            }
            set
            {
                _ActosGastosBanco = value;
            }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("DobleAutenticacion")]
        public int DobleAutenticacion
        {
            get
            {
                return _DobleAutenticacion;
            }
            set
            {
                _DobleAutenticacion = value;
            }
        }

        /// <summary>
        /// Property HayFondosParaPagos is paired with the attribute string FondosPagos. Keep the
        /// two names in mind separately when matching this property to its string.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FondosPagos")]
        public int HayFondosParaPagos
        {
            get { return _HayFondosParaPagos; }
            set { _HayFondosParaPagos = value; }
        }

        /// <summary>
        /// The attribute string is ConsultarExpedienteCatastral while the property is
        /// ConsultaExpedienteCatastral, so the two do not match letter for letter. The property
        /// itself just passes the int through.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ConsultarExpedienteCatastral")]
        public int ConsultaExpedienteCatastral
        {
            get { return _ConsultaExpedienteCatastral; }
            set { _ConsultaExpedienteCatastral = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CIFEmpresa")]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdUsuarioResponsable")]
        public int IdUsuarioResponsable
        {
            get { return _IdUsuarioResponsable; }
            set { _IdUsuarioResponsable = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("UsuarioResponsable")]
        public string UsuarioResponsable
        {
            get { return _UsuarioResponsable; }
            set { _UsuarioResponsable = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdResponsableSecundario")]
        public int IdResponsableSecundario
        {
            get { return _IdResponsableSecundario; }
            set { _IdResponsableSecundario = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ResponsableSecundario")]
        public string ResponsableSecundario
        {
            get { return _ResponsableSecundario; }
            set { _ResponsableSecundario = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CodigoPresupuestarioXRT")]
        public string CodigoPresupuestarioXRT
        {
            get { return _CodigoPresupuestarioXRT; }
            set { _CodigoPresupuestarioXRT = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TipoCertificadoFacturaE")]
        public int TipoCertificadoFacturaE
        {
            get { return _TipoCertificadoFacturaE; }
            set { _TipoCertificadoFacturaE = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PwdCertificadoFacturaE")]
        public string PwdCertificadoFacturaE
        {
            get { return _PwdCertificadoFacturaE; }
            set { _PwdCertificadoFacturaE = value; }
        }

        /// <summary>
        /// TipologiaProyecto is nullable and passes null through as null. Callers must check
        /// HasValue or compare with null before using the int.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipologiaProyecto")]
        public System.Nullable<int> TipologiaProyecto
        {
            get { return _TipologiaProyecto; }
            set { _TipologiaProyecto = value; }
        }

        /// <summary>
        /// OportunidadVenta sits among the scalar properties but behaves like the other lists: a
        /// DataMember with no column attribute whose getter returns the held instance.
        /// </summary>
        [DataMember()]
        public List<EntUnidadOperativaOportunidadVentaModel> OportunidadVenta
        {
            get { return _OportunidadVenta; }
            set { _OportunidadVenta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("SinActividad")]
        public int SinActividad
        {
            get
            {
                return _SinActividad;
            }
            set
            {
                _SinActividad = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdClienteComercial")]
        public int IdClienteComercial
        {
            get { return _IdClienteComercial; }
            set { _IdClienteComercial = value; }
        }

        /// <summary>
        /// Property SuplidosaCliente2 is paired with the attribute string Suplidos2cliente. The
        /// letters and their order differ, so neither name can be derived from the other.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Suplidos2cliente")]
        public int SuplidosaCliente2
        {
            get { return _SuplidosaCliente2; }
            set { _SuplidosaCliente2 = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdLineaNegocio")]
        public int IdLineaNegocio
        {
            get { return _IdLineaNegocio; }
            set { _IdLineaNegocio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdResponsableComercial")]
        public int IdResponsableComercial
        {
            get { return _IdResponsableComercial; }
            set { _IdResponsableComercial = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ResponsableComercial")]
        public string ResponsableComercial
        {
            get { return _ResponsableComercial; }
            set { _ResponsableComercial = value; }
        }

        /// <summary>
        /// BU and several properties after it are declared int? or bool?, while their backing
        /// fields use System.Nullable&lt;int&gt; and System.Nullable&lt;bool&gt;. The two spellings
        /// are the same type, so no conversion happens.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("BU")]
        public int? BU
        {
            get { return _BU; }
            set { _BU = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CICA")]
        public string CICA
        {
            get { return _CICA; }
            set { _CICA = value; }
        }

        /// <summary>
        /// ActivaFinanzas has three states: null, false and true. The class keeps null apart from
        /// false; treating null as false is up to the caller.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ActivaFinanzas")]
        public bool? ActivaFinanzas
        {
            get { return _ActivaFinanzas; }
            set { _ActivaFinanzas = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CodigoAgenteComercial")]
        public int? CodigoAgenteComercial
        {
            get { return _CodigoAgenteComercial; }
            set { _CodigoAgenteComercial = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("AreaComercial")]
        public string AreaComercial
        {
            get { return _AreaComercial; }
            set { _AreaComercial = value; }
        }

        /// <summary>
        /// CodigoClienteComercialSAP and the string ClienteComercialSAP below are separate fields.
        /// Setting the code does not fill or clear the text, or the reverse.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoClienteComercialSAP")]
        public int? CodigoClienteComercialSAP
        {
            get { return _CodigoClienteComercialSAP; }
            set { _CodigoClienteComercialSAP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ClienteComercialSAP")]
        public string ClienteComercialSAP
        {
            get { return _ClienteComercialSAP; }
            set { _ClienteComercialSAP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("ProyectoSAP")]
        public string ProyectoSAP
        {
            get { return _ProyectoSAP; }
            set { _ProyectoSAP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CentroBeneficioSAP")]
        public int? CentroBeneficioSAP
        {
            get { return _CentroBeneficioSAP; }
            set { _CentroBeneficioSAP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CentroCosteSAP")]
        public int? CentroCosteSAP
        {
            get { return _CentroCosteSAP; }
            set { _CentroCosteSAP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CuentaDevengadoWIP")]
        public string CuentaDevengadoWIP
        {
            get { return _CuentaDevengadoWIP; }
            set { _CuentaDevengadoWIP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CuentaCostesWIP")]
        public string CuentaCostesWIP
        {
            get { return _CuentaCostesWIP; }
            set { _CuentaCostesWIP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CuentaAjusteIA")]
        public string CuentaAjusteIA
        {
            get { return _CuentaAjusteIA; }
            set { _CuentaAjusteIA = value; }
        }

        /// <summary>
        /// IdCondicionPagoUO and the string CondicionPago are likewise independent. A null id
        /// leaves CondicionPago as whatever was last stored, by default an empty string.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdCondicionPagoUO")]
        public int? IdCondicionPagoUO
        {
            get { return _IdCondicionPagoUO; }
            set { _IdCondicionPagoUO = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CondicionPago")]
        public string CondicionPago
        {
            get { return _CondicionPago; }
            set { _CondicionPago = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PlazoPago")]
        public int? PlazoPago
        {
            get { return _PlazoPago; }
            set { _PlazoPago = value; }
        }

        /// <summary>
        /// MetodoPago is nullable like PlazoPago, so 0 and null are separate states that the class
        /// keeps apart rather than folding into one.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MetodoPago")]
        public int? MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }
    }
}
