/*
 * Stores one flat record as private fields behind pass-through get/set properties, with no
 * validation, computation or events anywhere. Scalars are Int32, String, Decimal and DateTime
 * values plus one Boolean?. Most properties carry both [DataMember] and a
 * DataTableColumnAssignation column-name string, so the same shape serves the data contract
 * serializer and anything that reads that attribute. Five lists hold child records and start
 * empty. Version is the one member with its own behaviour: it reports VersionGestion.v1 and stores
 * nothing. No call order is needed, and writing one property never changes another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Comun.Interfaces;
using VersionGestion = Shared.Tipos.Inmuebles.VersionGestion;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// [DataContract] makes DataContractSerializer opt-in, so only members marked [DataMember] go
    /// into the contract. Version has no such mark and is left out. [Serializable] separately lets
    /// runtime formatters copy every private field. Neither serializer runs field initializers or
    /// the constructor when it rebuilds an instance. A member missing from the payload therefore
    /// comes back as its type default: null for strings and lists, 0 for numbers, not the values
    /// assigned in the declarations below.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionModel : IGestionModel
    {
        /// <summary>
        /// Every Int32 field starts at 0. An instance nobody has filled reports 0 for each code,
        /// and nothing here tells that apart from a stored 0. Callers that treat 0 as 'no value'
        /// rely on this default.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoInmueble = 0;
        private Int32 _CodigoGrupoServicioProcedencia = 0;
        private Int32 _CodigoProveedor = 0;
        /// <summary>
        /// String fields start as "" rather than null, so the getters of a freshly constructed
        /// object never return null. The setters do accept null, though, and deserialization can
        /// leave null as explained on the class. Code reading these strings still has to handle
        /// null.
        /// </summary>
        private String _NumeroPedido = "";
        /// <summary>
        /// DateTime is a value type and cannot hold null. Each date field therefore starts at
        /// DateTime.MinValue, whose Ticks is 0, and an unassigned date compares equal to
        /// DateTime.MinValue. Whatever fills this object has to turn a missing source date into
        /// some DateTime before it can be set.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        /// <summary>
        /// The four Decimal amounts ValorMedida, TotalGasto, TotalIngreso and GastoReal are stored
        /// independently. Nothing in this class derives one from another or from the lists, so
        /// setting GastoReal to 120.50 leaves TotalGasto at whatever it held before.
        /// </summary>
        private Decimal _ValorMedida = 0;
        private Decimal _TotalGasto = 0;
        private Decimal _TotalIngreso = 0;
        private DateTime _FechaLimite = DateTime.MinValue;
        private DateTime _FechaRealizacion = DateTime.MinValue;
        private DateTime _FechaLimiteProveedor = DateTime.MinValue;
        private Decimal _GastoReal = 0;
        private String _Delegacion = "";
        private Int32 _CodigoExpediente = 0;
        private String _NumeroExpediente = "";
        private Int32 _CodigoProtocolo = 0;
        private Int32 _CodigoComunidad = 0;
        private Int32 _CodigoPedido = 0;
        private String _Inmueble = "";
        private String _Proveedor = "";
        private String _Servicio = "";
        private Int32 _CodigoProcedenciaInmueble = 0;
        private DateTime _FechaVenta = DateTime.MinValue;
        /// <summary>
        /// CodigoProvinciaInmueble, CodigoProvinciaComunidad and CodigoProvinciaPromocion are
        /// String, while CodigoProvinciaOficina is Int32. Comparing any of the first three with the
        /// last needs an explicit conversion, and a string such as "08" and the integer 8 are not
        /// equal without one.
        /// </summary>
        private String _CodigoProvinciaInmueble = "";
        private String _Referencia = "";
        private String _Comunidad = "";
        private Int32 _CodigoProcedenciaComunidad = 0;
        private String _CodigoProvinciaComunidad = "";
        private Int32 _CodigoDocumento = 0;
        private String _NumeroActivoComunidad = "";
        private String _NumeroActivoInmueble = "";
        private String _LineaFacturaInmueble = "";
        private Int32 _CodigoProcedencia = 0;
        private String _DireccionInmueble = "";
        private String _DireccionComunidad = "";
        private String _EntidadInmueble = "";
        private String _EntidadComunidad = "";
        private Int32 _CodigoOficinaSuministro = 0;
        private String _OficinaSuministro = "";
        private Int32 _CodigoComunidadAutonomaInmueble = 0;
        private Int32 _CodigoComunidadAutonomaComunidad = 0;
        private Int32 _CodigoComunidadAutonomaOficina = 0;
        private String _ReferenciaCatastral = "";
        private String _ContactoTerceros = "";
        private Int32 _CodigoProvinciaOficina = 0;
        private Int32 _CodigoEstadoInterno = 0;
        private Int32 _CodigoEstadoExterno = 0;
        private String _ProveedorEmail = "";
        /// <summary>
        /// This field, like NoNotificarProveedor, IngresoEditable, Facturable, PagoDomiciliado,
        /// Recargo, AlCorrientePagos, PedidoUrgente and ComunicadoVenta, is an Int32 with no range
        /// check. Any integer written, including negatives, is kept exactly as given.
        /// </summary>
        private Int32 _VentaFinanciada = 0;
        private DateTime _FechaAlta = DateTime.MinValue;
        private Int32 _TipoGestor = 0;
        private Int32 _CodigoDelegacion = 0;
        private String _DelegacionPedido = "";
        private Int32 _CodigoServicio = 0;
        private Int32 _NoNotificarProveedor = 0;
        private Int32 _IngresoEditable = 0;
        private Int32 _CodigoTutor = 0;
        private String _Tutor = "";
        private String _EmpresaSuministro = "";
        private Int32 _CodigoEstadoGestion = 0;
        private String _EstadoGestion = "";
        private String _Concepto = "";
        private Int32 _CodigoPromocion = 0;
        private String _CodigoActivoPromocion = "";
        private String _Promocion = "";
        private Int32 _CodigoComunidadAutonomaPromocion = 0;
        private String _CodigoProvinciaPromocion = "";
        private Int32 _CodigoProcedenciaPromocion = 0;
        private Int32 _CodigoGrupoServicio = 0;
        private String _Activo = "";
        private Int32 _Facturable = 0;
        private Int32 _CodigoFactura = 0;
        private String _NumeroFacturaInmueble = "";
        /// <summary>
        /// This is the only nullable scalar. Its null default lets it report 'not set' separately
        /// from false. It has no column-name attribute, so it is not tagged for filling from a
        /// column like most other members.
        /// </summary>
        private Boolean? _ActivoFueraCircuito = null;
        private String _LineaFacturaComunidad = "";
        private Int32 _CodigoPropietarioInmueble = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private Int32 _CodigoMunicipioInmueble = 0;
        private String _MunicipioInmueble = "";
        private String _ProvinciaInmueble = "";
        private String _PropietarioInmueble = "";
        private String _Procedencia = "";
        private String _EstadoExterno = "";
        private String _ReferenciaBanco = "";
        private Int32 _CodigoCliente = 0;
        private String _Cliente = "";
        private Int32 _CodigoDelegacionGestion = 0;
        private Int32 _PagoDomiciliado = 0;
        private Int32 _Recargo = 0;
        private Int32 _CodigoRemesa = 0;
        private String _Remesa = "";
        private String _NumeroFinca = "";
        private String _Grupo = "";
        private Int32 _CodigoTutorGestion = 0;
        private String _TutorGestion = "";
        private Int32 _CodigoPromocionInmueble = 0;
        private String _PromocionInmueble = "";
        private Int32 _AlCorrientePagos = 0;
        private Int32 _CodigoTipoPedido = 0;
        private String _TipoPedido = "";
        private Int32 _CodigoTipoFinca = 0;
        private String _TipoFinca = "";
        /// <summary>
        /// The 0m literal gives the same value as the implicit 0 used for the other Decimal fields.
        /// The difference is purely notational.
        /// </summary>
        private Decimal _ContraprestacionesEV = 0m;
        private Int32 _PedidoUrgente = 0;
        private String _TitularCartaPago = "";
        private String _OficinaInmueble = "";
        private String _NumPuertaPAO = "";
        private DateTime _FechaResolucion = DateTime.MinValue;
        private Int32 _ComunicadoVenta =0;

        /// <summary>
        /// The lists start as empty instances, so a new object can have items added without a null
        /// check. Each list setter stores the caller's reference as is, so later changes through
        /// either reference are seen by both. A null assignment is also kept.
        /// </summary>
        private List<EntSeguimientoGestionInmuebleModel> _SeguimientoGestion = new List<EntSeguimientoGestionInmuebleModel>();
        private List<EntInmueblesGestionPagoModel> _InmueblesGestionPagos = new List<EntInmueblesGestionPagoModel>();
        private List<EntLineasPropuestaFacturaModel> _Facturacion = new List<EntLineasPropuestaFacturaModel>();
        private List<EntGestionChecklistModel> _Checklist = new List<EntGestionChecklistModel>();
        private List<EntInmuebleDeudorModel> _Deudores = new List<EntInmuebleDeudorModel>();

        /// <summary>
        /// This is the pattern every scalar property below follows. The getter returns the backing
        /// field, and the setter stores the value unchanged. The column name lives only in the
        /// attribute string, so renaming the property leaves "INGCODIGO" as it is, while editing
        /// the string changes what the property is tagged with.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCODIGO")]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODINM")]
        public Int32 CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        /// <summary>
        /// This column is separate from GSPCODGRU (CodigoGrupoServicio) and GSPCODPRO
        /// (CodigoProcedencia). The three Int32 values have their own fields, and setting one never
        /// updates the others.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCODGSP")]
        public Int32 CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        /// <summary>
        /// The Int32 here and the Proveedor string tagged PRVNOMBRE are held in two unrelated
        /// fields. No check keeps them consistent, and the same holds for every other code/text
        /// pair in this class, such as CodigoServicio with Servicio or CodigoRemesa with Remesa.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODPRV")]
        public Int32 CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPENUMERO")]
        public String NumeroPedido
        {
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGVALMED")]
        public Decimal ValorMedida
        {
            get { return _ValorMedida; }
            set { _ValorMedida = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGTOTGAS")]
        public Decimal TotalGasto
        {
            get { return _TotalGasto; }
            set { _TotalGasto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGTOTING")]
        public Decimal TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGFECLIM")]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGFECREA")]
        public DateTime FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }
        /// <summary>
        /// The column string "INGFECGES" does not follow the property name. Anything matching
        /// members to columns has to go by the attribute, not by the name FechaLimiteProveedor.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECGES")]
        public DateTime FechaLimiteProveedor
        {
            get { return _FechaLimiteProveedor; }
            set { _FechaLimiteProveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGGASREA")]
        public Decimal GastoReal
        {
            get { return _GastoReal; }
            set { _GastoReal = value; }
        }
        /// <summary>
        /// Four separate members share this name stem: Delegacion as a String from INGDELEGA,
        /// CodigoDelegacion from IPECODDEL, CodigoDelegacionGestion from INGCODDEL, and
        /// DelegacionPedido from DELNOMBRE. None of them is derived from another.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGDELEGA")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODEXP")]
        public Int32 CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGNUMEXP")]
        public String NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODPRO")]
        public Int32 CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODCOM")]
        public Int32 CodigoComunidad
        {
            get { return _CodigoComunidad; }
            set { _CodigoComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODPED")]
        public Int32 CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMDESCRI")]
        public String Inmueble
        {
            get { return _Inmueble; }
            set { _Inmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRVNOMBRE")]
        public String Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public String Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODPRC")]
        public Int32 CodigoProcedenciaInmueble
        {
            get { return _CodigoProcedenciaInmueble; }
            set { _CodigoProcedenciaInmueble= value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMFECVEN")]
        public DateTime FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODPRO")]
        public String CodigoProvinciaInmueble
        {
            get { return _CodigoProvinciaInmueble; }
            set { _CodigoProvinciaInmueble = value; }
        }
        /// <summary>
        /// Referencia is tagged INMNUMREF, while NumeroActivoComunidad is tagged INCNUMREF and
        /// NumeroActivoInmueble INMNUMACT. The property names and column strings do not line up one
        /// to one.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMNUMREF")]
        public String Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCDESCRI")]
        public String Comunidad
        {
            get { return _Comunidad; }
            set { _Comunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCCODPRC")]
        public Int32 CodigoProcedenciaComunidad
        {
            get { return _CodigoProcedenciaComunidad; }
            set { _CodigoProcedenciaComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCCODPRO")]
        public String CodigoProvinciaComunidad
        {
            get { return _CodigoProvinciaComunidad; }
            set { _CodigoProvinciaComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSPCODDOC")]
        public Int32 CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCNUMREF")]
        public String NumeroActivoComunidad
        {
            get { return _NumeroActivoComunidad; }
            set { _NumeroActivoComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMACT")]
        public String NumeroActivoInmueble
        {
            get { return _NumeroActivoInmueble; }
            set { _NumeroActivoInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMLINFAC")]
        public String LineaFacturaInmueble
        {
            get { return _LineaFacturaInmueble; }
            set { _LineaFacturaInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSPCODPRO")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// DireccionInmueble is tagged DIRECCION2 and DireccionComunidad DIRECCION1, in the
        /// opposite order to their declaration. Swapping the two strings would swap which address
        /// lands in which property.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DIRECCION2")]
        public String DireccionInmueble
        {
            get { return _DireccionInmueble; }
            set { _DireccionInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DIRECCION1")]
        public String DireccionComunidad
        {
            get { return _DireccionComunidad; }
            set { _DireccionComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMENTIDA")]
        public String EntidadInmueble
        {
            get { return _EntidadInmueble; }
            set { _EntidadInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCENTIDA")]
        public String EntidadComunidad
        {
            get { return _EntidadComunidad; }
            set { _EntidadComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODOSU")]
        public Int32 CodigoOficinaSuministro
        {
            get { return _CodigoOficinaSuministro; }
            set { _CodigoOficinaSuministro = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("OFICINA")]
        public String OficinaSuministro
        {
            get { return _OficinaSuministro; }
            set { _OficinaSuministro = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODCCAINM")]
        public Int32 CodigoComunidadAutonomaInmueble
        {
            get { return _CodigoComunidadAutonomaInmueble; }
            set { _CodigoComunidadAutonomaInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODCCACOM")]
        public Int32 CodigoComunidadAutonomaComunidad
        {
            get { return _CodigoComunidadAutonomaComunidad; }
            set { _CodigoComunidadAutonomaComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODCCAOFI")]
        public Int32 CodigoComunidadAutonomaOficina
        {
            get { return _CodigoComunidadAutonomaOficina; }
            set { _CodigoComunidadAutonomaOficina = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMREFCAT")]
        public String ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECONTER")]
        public String ContactoTerceros
        {
            get { return _ContactoTerceros; }
            set { _ContactoTerceros = value; }
        }
        /// <summary>
        /// This is the Int32 member of the province codes. The others end up as String, as noted on
        /// the field declarations.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("OSUCODPRV")]
        public Int32 CodigoProvinciaOficina
        {
            get { return _CodigoProvinciaOficina; }
            set { _CodigoProvinciaOficina = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECODESI")]
        public Int32 CodigoEstadoInterno
        {
            get { return _CodigoEstadoInterno; }
            set { _CodigoEstadoInterno = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECODESE")]
        public Int32 CodigoEstadoExterno
        {
            get { return _CodigoEstadoExterno; }
            set { _CodigoEstadoExterno = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRVEMAIL")]
        public String ProveedorEmail
        {
            get { return _ProveedorEmail; }
            set { _ProveedorEmail = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMVENFIN")]
        public Int32 VentaFinanciada
        {
            get { return _VentaFinanciada; }
            set { _VentaFinanciada = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMFECALT")]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECODDEL")]
        public Int32 CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPETIPGES")]
        public Int32 TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public String DelegacionPedido
        {
            get { return _DelegacionPedido; }
            set { _DelegacionPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSPCODSER")]
        public Int32 CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGNONOTI")]
        public Int32 NoNotificarProveedor
        {
            get { return _NoNotificarProveedor; }
            set { _NoNotificarProveedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSPINGEDI")]
        public Int32 IngresoEditable
        {
            get { return _IngresoEditable; }
            set { _IngresoEditable = value; }
        }
        /// <summary>
        /// CodigoTutor is tagged IPECODUSU, and Tutor is tagged EMLTUTOR. Both are independent of
        /// CodigoTutorGestion and TutorGestion further down, which carry their own columns.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODUSU")]
        public Int32 CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMLTUTOR")]
        public String Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ESUNOMBRE")]
        public String EmpresaSuministro
        {
            get { return _EmpresaSuministro; }
            set { _EmpresaSuministro = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODESG")]
        public Int32 CodigoEstadoGestion
        {
            get { return _CodigoEstadoGestion; }
            set { _CodigoEstadoGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ESGNOMBRE")]
        public String EstadoGestion
        {
            get { return _EstadoGestion; }
            set { _EstadoGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCONCEP")]
        public String Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value;}
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODPMO")]
        public Int32 CodigoPromocion
        {
            get { return _CodigoPromocion; }
            set { _CodigoPromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPRCODACT")]
        public String CodigoActivoPromocion
        {
            get { return _CodigoActivoPromocion; }
            set { _CodigoActivoPromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROMOCION")]
        public String Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }
        /// <summary>
        /// None of the five list properties has a column-name attribute, so they are not tagged to
        /// be filled from a column. They still travel through the data contract because of
        /// [DataMember]. Each element type is serialized by its own contract.
        /// </summary>
        [DataMember]
        public List<EntSeguimientoGestionInmuebleModel> SeguimientoGestion
        {
            get { return _SeguimientoGestion; }
            set { _SeguimientoGestion = value; }
        }
        [DataMember]
        public List<EntInmueblesGestionPagoModel> InmueblesGestionPagos
        {
            get { return _InmueblesGestionPagos; }
            set { _InmueblesGestionPagos = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CODCCAPRO")]
        public Int32 CodigoComunidadAutonomaPromocion
        {
            get { return _CodigoComunidadAutonomaPromocion; }
            set { _CodigoComunidadAutonomaPromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPRCODPRO")]
        public String CodigoProvinciaPromocion
        {
            get { return _CodigoProvinciaPromocion; }
            set { _CodigoProvinciaPromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPRCODPRC")]
        public Int32 CodigoProcedenciaPromocion
        {
            get { return _CodigoProcedenciaPromocion; }
            set { _CodigoProcedenciaPromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSPCODGRU")]
        public Int32 CodigoGrupoServicio
        {
            get { return _CodigoGrupoServicio; }
            set { _CodigoGrupoServicio = value; }
        }
        /// <summary>
        /// Activo has [DataMember] but no column-name attribute. It stays "" unless some code
        /// assigns it, and it is independent of NumeroActivoInmueble and CodigoActivoPromocion.
        /// </summary>
        [DataMember]
        public String Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGFACTUR")]
        public Int32 Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODFAC")]
        public Int32 CodigoFactura
        {
            get { return _CodigoFactura; }
            set { _CodigoFactura = value; }
        }
        /// <summary>
        /// Unlike CodigoFactura above, which is tagged INGCODFAC, this invoice number has no
        /// column-name attribute. It holds whatever is assigned directly.
        /// </summary>
        [DataMember]
        public String NumeroFacturaInmueble
        {
            get { return _NumeroFacturaInmueble; }
            set { _NumeroFacturaInmueble = value; }
        }
        /// <summary>
        /// FechaBaja follows the same DateTime.MinValue default as the other dates, so an unset
        /// value equals DateTime.MinValue.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public List<EntLineasPropuestaFacturaModel> Facturacion
        {
            get { return _Facturacion; }
            set { _Facturacion = value; }
        }
        /// <summary>
        /// The getter can return null. Callers need HasValue or a null-coalescing default before
        /// treating it as a bool.
        /// </summary>
        [DataMember]
        public Boolean? ActivoFueraCircuito
        {
            get { return _ActivoFueraCircuito; }
            set { _ActivoFueraCircuito = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INCLINFAC")]
        public String LineaFacturaComunidad
        {
            get { return _LineaFacturaComunidad; }
            set { _LineaFacturaComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODPRP")]
        public Int32 CodigoPropietarioInmueble
        {
            get { return _CodigoPropietarioInmueble; }
            set { _CodigoPropietarioInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODMUN")]
        public Int32 CodigoMunicipioInmueble
        {
            get { return _CodigoMunicipioInmueble; }
            set { _CodigoMunicipioInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMLPROPIETARIO")]
        public String PropietarioInmueble
        {
            get { return _PropietarioInmueble; }
            set { _PropietarioInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROCEDENCIA")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IEGDESCRI")]
        public String EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGREFBAN")]
        public String ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODCLI")]
        public Int32 CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CLIENTE")]
        public String Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODDEL")]
        public Int32 CodigoDelegacionGestion
        {
            get { return _CodigoDelegacionGestion; }
            set { _CodigoDelegacionGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGPAGDOM")]
        public Int32 PagoDomiciliado
        {
            get { return _PagoDomiciliado; }
            set { _PagoDomiciliado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGRECARG")]
        public Int32 Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("REMDESCRI")]
        public String Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECODREM")]
        public Int32 CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }
        /// <summary>
        /// Version has no backing field, no setter and no [DataMember]. It always returns
        /// VersionGestion.v1 whatever the other members hold, and it is not included in the data
        /// contract.
        /// </summary>
        public VersionGestion Version
        {
            get { return VersionGestion.v1; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMFIN")]
        public String NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("GSEDESCRI")]
        public String Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGCODTUT")]
        public Int32 CodigoTutorGestion
        {
            get { return _CodigoTutorGestion; }
            set { _CodigoTutorGestion = value; }
        }
        /// <summary>
        /// This column string is written in mixed case, "NombreTutorGestion", unlike the upper-case
        /// strings on the other properties.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreTutorGestion")]
        public String TutorGestion
        {
            get { return _TutorGestion; }
            set { _TutorGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODIPR")]
        public Int32 CodigoPromocionInmueble
        {
            get { return _CodigoPromocionInmueble; }
            set { _CodigoPromocionInmueble = value; }
        }
        /// <summary>
        /// The string "NOMBREPROMOCIONINMUEBLE" is distinct from "PROMOCION" on Promocion. The two
        /// promotion texts are separate fields, as are CodigoPromocion (INGCODPMO) and
        /// CodigoPromocionInmueble (INMCODIPR).
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NOMBREPROMOCIONINMUEBLE")]
        public String PromocionInmueble
        {
            get { return _PromocionInmueble; }
            set { _PromocionInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGPAGCOR")]
        public Int32 AlCorrientePagos
        {
            get { return _AlCorrientePagos; }
            set { _AlCorrientePagos = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPECODTPE")]
        public Int32 CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TPENOMBRE")]
        public String TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMCODTIP")]
        public Int32 CodigoTipoFinca
        {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RTFDESCRI")]
        public String TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }
        /// <summary>
        /// Decimal keeps the scale it is given. For example, 10.50m is stored and returned as
        /// 10.50, with no rounding applied here.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCTRPRE")]
        public Decimal ContraprestacionesEV {
            get { return _ContraprestacionesEV; }
            set { _ContraprestacionesEV = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IPEURGENT")]
        public Int32 PedidoUrgente
        {
            get { return _PedidoUrgente; }
            set { _PedidoUrgente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INGTITCPA")]
        public String TitularCartaPago
        {
            get { return _TitularCartaPago; }
            set { _TitularCartaPago = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMOFICIN")]
        public String OficinaInmueble
        {
            get { return _OficinaInmueble; }
            set { _OficinaInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMPUEPAO")]
        public String NumPuertaPAO
        {
            get { return _NumPuertaPAO; }
            set { _NumPuertaPAO = value; }
        }
        [DataMember]
        public List<EntGestionChecklistModel> Checklist
        {
            get { return _Checklist; }
            set { _Checklist = value; }
        }
        /// <summary>
        /// The explicit this. qualifier behaves exactly like the shorter accessors elsewhere. The
        /// value is a DateTime, so it follows the DateTime.MinValue default.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECRES")]
        public DateTime FechaResolucion
        {
            get
            {
                return this._FechaResolucion;
            }
            set
            {
                this._FechaResolucion = value;
            }
        }
        /// <summary>
        /// ComunicadoVenta is another Int32 with no range check. It starts at 0 like the others.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCOMVEN")]
        public Int32 ComunicadoVenta
        {
            get { return this._ComunicadoVenta; }
            set { this._ComunicadoVenta = value; }
        }
        /// <summary>
        /// Deudores follows the list rules above. It starts empty, the setter keeps the caller's
        /// reference, and null is accepted.
        /// </summary>
        [DataMember]
        public List<EntInmuebleDeudorModel> Deudores
        {
            get
            {
                return this._Deudores;
            }
            set
            {
                this._Deudores = value;
            }
        }
    }
}
