/*
 * Holds one solvency request and its reply as a flat, mutable data object with no behaviour beyond
 * storing values. Each public property reads and writes one private field or an auto-property
 * backing field. Most properties carry a DataTableColumnAssignation attribute naming the column
 * that feeds them, plus a DataMember attribute so data-contract serialization carries them. Field
 * initializers define the unset state: strings start empty, most nullable numbers start at 0
 * rather than null, a few codes start at -1, and dates start at DateTime.MinValue. No member
 * depends on another, so properties can be set in any order and no call sequence is required.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    #region CLASE EntClienteDORNETECSolvenciaModel

    /// <summary>
    /// Descripción de la clase: EntClienteDORNETECSolvenciaModel
    /// </summary>
    [DataContract, Serializable]
    public class EntClienteDORNETECSolvenciaModel
    {

        #region VARIABLES DE INSTANCIA PRIVADAS PRE-DECLARADAS

        /// <summary>
        /// _ID is a non-nullable int, so a record that was never given an id reads as 0 and can
        /// never be null.
        /// </summary>
        private int _ID = 0;

        /// <summary>
        /// The request identifier is a string, not a number, so its text is kept exactly as
        /// assigned, including any leading zeros.
        /// </summary>
        private string _IDSOLICITUDSOLVENCIA = "";

        private string _ENTIDAD = "";

        private string _IDFISCALCLIENTE = "";

        /// <summary>
        /// Stored as a free string; nothing in the class limits it to particular indicator values,
        /// so readers must check its content themselves.
        /// </summary>
        private string _INDNEGATIVOPOSITIVO = "";

        private string _RUTAWEB = "";

        private string _CODIGOESTADO = "";

        private string _CODIGOINCIDENCIAPR = "";

        private string _NUMEROREGISTRO = "";

        private string _LOCALIDADREGISTRO = "";

        private string _CODIGOPROVINCIAREGISTRO = "";

        private string _PROVINCIAREGISTRO = "";

        /// <summary>
        /// The cost fields are nullable decimals initialised to 0, so a fresh object reports a cost
        /// of 0 rather than no cost; HasValue is false only after null is assigned explicitly.
        /// </summary>
        private decimal? _COSTEINFORMECLIENTE = 0;

        private decimal? _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = 0;

        private decimal? _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = 0;

        private decimal? _COSTEDESGLOSADOIMPUESTO = 0;

        /// <summary>
        /// INDTIPOSOLICITUD and the later _TIPOSOLICITUD are separate fields mapped from separate
        /// columns; setting one does not change the other.
        /// </summary>
        private string _INDTIPOSOLICITUD = "";

        private string _CODIGOINCIDENCIABBVA = "";

        private string _DESCRIPCIONINCIDENCIABBVA = "";

        private string _NOMBRERAZONSOCIALCLIENTE = "";

        private string _APELLIDO1CLIENTE = "";

        private string _APELLIDO2CLIENTE = "";

        private string _NUMMAXIMOBIENESRCI = "";

        /// <summary>
        /// Nullable codes here start at 0, not null: a fresh object gives CODIGOGESTOR == 0 and
        /// CODIGOGESTOR.HasValue == true, so a null check alone will not detect an unassigned code.
        /// </summary>
        private int? _CODIGOGESTOR = 0;

        /// <summary>
        /// _TIPOGESTOR, _FACTURABLE and _RECIBIDOULTIMOBIEN use short? rather than int?, so values
        /// assigned to them must fit in -32768..32767.
        /// </summary>
        private short? _TIPOGESTOR = 0;

        private int? _CODIGOPROVEEDOR = 0;

        private int? _CODIGODELEGACION = 0;

        /// <summary>
        /// FACTURABLE is a short, not a bool; the class does not restrict it to 0 and 1, so any
        /// short value is accepted.
        /// </summary>
        private short? _FACTURABLE = 0;

        private short? _RECIBIDOULTIMOBIEN = 0;

        private string _TIPOSOLICITUD = "";    

        /// <summary>
        /// Unlike the other nullable codes, this one starts at -1, so a fresh object can be told
        /// apart from one whose internal status code was set to 0.
        /// </summary>
        private int? _CODIGOESTADOINTERNO = -1;
    
        private string _OBSERVACIONESESTADOINTERNO = "";

        private string _SLA = "";

        private string _TIEMPO = "";

        private int? _CODIGOREGISTRO = 0;

        private int? _CODIGOAMBITOCOMPETENCIAL = 0;

        private int? _CODIGOPROCEDENCIA = 0;

        private int? _CODIGOTUTOR = 0;

        /// <summary>
        /// FileSolicitud and FileRespuestaDORNETEC only hold whatever text is assigned; the class
        /// performs no file access with them.
        /// </summary>
        private string _FileSolicitud = "";

        private string _FileRespuestaDORNETEC = "";

        private string _IdFloti = "";

        #endregion

        #region VARIABLES DE INSTANCIA PRIVADAS (FECHAS)

        /// <summary>
        /// Every date in this group starts at DateTime.MinValue instead of being nullable, so a
        /// missing date is detected by comparing against DateTime.MinValue, not null.
        /// </summary>
        private DateTime _FECHASOLICITUD = DateTime.MinValue;

        private DateTime _FECHACREACION = DateTime.MinValue;

        private DateTime _FECHALIMITE = DateTime.MinValue;

        private DateTime _FECHAFIN = DateTime.MinValue;

        private DateTime _FechaRecepcion = DateTime.MinValue;

        private DateTime _FechaIncidencia = DateTime.MinValue;

        /// <summary>
        /// _FECHASOLICITUDRESP is kept apart from _FECHASOLICITUD; neither is copied into the other
        /// anywhere in this class.
        /// </summary>
        private DateTime _FECHASOLICITUDRESP = DateTime.MinValue;

        #endregion

        #region VARIABLE DE INSTANCIA PRIVADA RESTO

        /// <summary>
        /// _BusquedaPorTitular is a plain int starting at -1, so it can't be null and reads -1
        /// until a value is assigned.
        /// </summary>
        private int _BusquedaPorTitular = -1;

        /// <summary>
        /// _MaximoFincas is the only nullable number in the class that starts as null, so its
        /// HasValue is false until something is assigned.
        /// </summary>
        private int? _MaximoFincas = null;
        
        /// <summary>
        /// _PADRE also starts at -1 rather than 0 or null, so a fresh object reports -1 until it is
        /// set.
        /// </summary>
        private int? _PADRE = -1;

        private int? _IDCLIENTE = 0;

        /// <summary>
        /// _Origen is fed from the column ORIGEN, although its property is named Origen.
        /// </summary>
        private int _Origen = 0;

        private int? _USUARIO = 0;

        /// <summary>
        /// The class keeps no link between these strings and the numeric _CODIGOPROCEDENCIA,
        /// _CODIGOREGISTRO and _CODIGOTUTOR fields; changing a code does not update the matching
        /// text.
        /// </summary>
        private string _Procedencia = "";

        private string _Registro = "";

        private string _NumRegistro = "";

        private string _Tutor = "";

        private int? _IDINCIDENCIABBVA = 0;

        private int? _CODIGOMUNICIPIO = 0;

        private int? _CODIGOTIEMPO = 0;

        /// <summary>
        /// The _Desc fields in this group are declared public, so code can write them directly as
        /// well as through the properties of the same name; both routes change the same storage.
        /// </summary>
        public string _DescEstadoDORNETEC = "";

        public string _DescEstadoInterno = "";

        public string _DescEstadoIncidenciaPR = "";

        public string _DescEstadoIncidenciaDORNETEC = "";

        public string _DescTipoSolicitud = "";

        #endregion

        #region VARIABLES DE INSTANCIA PRIVADAS (ENTYDADES NEGOCIO "Ent")

        /// <summary>
        /// The Ent strings hold text set by surrounding code; apart from _UnidadPoblacional, their
        /// properties below carry no DataTableColumnAssignation attribute.
        /// </summary>
        private string _GestorEnt = "";

        /// <summary>
        /// _ProveedorEnt is public like the _Desc fields, so it can be reached both as a field and
        /// through ProveedorEnt.
        /// </summary>
        public string _ProveedorEnt = "";

        private string _DelegacionEnt = "";

        private string _MunicipioEnt = "";

        private string _ProvinciaEnt = "";

        private string _UnidadPoblacional = "";

        #endregion

        #region VARIABLES DE INSTANCIA PRIVADAS (SOLICITUD Y RESPUESTA)

        /// <summary>
        /// The fields from here to _LUGAR_MATRIMONIO hold the request data. The _RESP fields that
        /// follow repeat the same set, one for one, for the reply.
        /// </summary>
        private string _DUMMY = "";

        private string _UNIDAD_GESTOR = "";

        private string _GESTOR_PROCESO = "";

        private string _CONTRATO = "";

        private string _LUGAR_NACIMIENTO = "";

        private string _LUGAR_FALLECIMIENTO = "";

        private string _SUBTIPO_INFORME = "";

        private string _CODIGO_USUARIO_SOLICITUD = "";

        private string _NOMBRE_USUARIO_SOLICITUD = "";

        private string _CODIGO_PERSONAJE_SOLICITUD = "";

        private string _NOMBRE_PERSONAJE_SOLICITUD = "";

        private string _MAIL_PERSONAJE_SOLICITUD = "";

        private string _TELEFONO_USUARIO_SOLICITUD = "";

        /// <summary>
        /// The address parts are stored separately, all as strings, so values such as NUMERO_CALLE
        /// or CODIGO_POSTAL keep their exact text; nothing here joins them into one address.
        /// </summary>
        private string _CALLE = "";

        private string _NUMERO_CALLE = "";

        private string _ESCALERA = "";

        private string _PUERTA = "";

        private string _PISO = "";

        private string _PORTAL = "";

        private string _LOCALIDAD = "";

        private string _PROVINCIA = "";

        private string _CODIGO_POSTAL = "";

        private string _CODIGO_VALIJA = "";

        private string _OBSERVACIONES = "";

        private string _LUGAR_MATRIMONIO = "";

        /// <summary>
        /// The reply counterparts start here and match the request fields above in order and name,
        /// with a _RESP suffix. They are filled independently and are not copied from the request
        /// side.
        /// </summary>
        private string _DUMMY_RESP = "";

        private string _UNIDAD_GESTOR_RESP = "";

        private string _GESTOR_PROCESO_RESP = "";

        private string _CONTRATO_RESP = "";

        private string _LUGAR_NACIMIENTO_RESP = "";

        private string _LUGAR_FALLECIMIENTO_RESP = "";

        private string _SUBTIPO_INFORME_RESP = "";

        private string _CODIGO_USUARIO_SOLICITUD_RESP = "";

        private string _NOMBRE_USUARIO_SOLICITUD_RESP = "";

        private string _CODIGO_PERSONAJE_SOLICITUD_RESP = "";

        private string _NOMBRE_PERSONAJE_SOLICITUD_RESP = "";

        private string _MAIL_PERSONAJE_SOLICITUD_RESP = "";

        private string _TELEFONO_USUARIO_SOLICITUD_RESP = "";

        private string _CALLE_RESP = "";

        private string _NUMERO_CALLE_RESP = "";

        private string _ESCALERA_RESP = "";

        private string _PUERTA_RESP = "";

        private string _PISO_RESP = "";

        private string _PORTAL_RESP = "";

        private string _LOCALIDAD_RESP = "";

        private string _PROVINCIA_RESP = "";

        private string _CODIGO_POSTAL_RESP = "";

        private string _CODIGO_VALIJA_RESP = "";

        private string _OBSERVACIONES_RESP = "";

        private string _LUGAR_MATRIMONIO_RESP = "";

        /// <summary>
        /// _NOMBRE_CLIENTE_RESP and _RUTA_WEB_FACTURA have no request-side counterpart in this
        /// group, and _RUTA_WEB_FACTURA lacks the _RESP suffix. _IDFISCALCLIENTE_RESP pairs with
        /// _IDFISCALCLIENTE from the first group instead.
        /// </summary>
        private string _NOMBRE_CLIENTE_RESP = "";

        private string _RUTA_WEB_FACTURA = "";

        private string _IDFISCALCLIENTE_RESP = "";

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// The constructor does nothing; every default comes from the field initializers. When a
        /// DataContractSerializer recreates the object, those initializers do not run. Members
        /// missing from the incoming data therefore come back as null or zero, not as the
        /// empty-string, 0, -1 or DateTime.MinValue defaults set above.
        /// </summary>
        public EntClienteDORNETECSolvenciaModel()
        {

        }

        #endregion

        #region PROPIEDADES DE LA CLASE (PUBLIC GET Y SET)

        /// <summary>
        /// Each property in this region is a pass-through: the getter returns its field and the
        /// setter stores the value unchecked, so null, empty or out-of-range values are kept as
        /// given. The DataTableColumnAssignation argument names the source column and usually
        /// matches the property name; the exceptions are noted where they occur.
        /// </summary>
        [DataTableColumnAssignation("IDFISCALCLIENTE_RESP")]
        [DataMember]
        public string IDFISCALCLIENTE_RESP { get { return _IDFISCALCLIENTE_RESP; } set { _IDFISCALCLIENTE_RESP = value; } }

        /// <summary>
        /// ID is a non-nullable int, so this property can never hold null.
        /// </summary>
        [DataTableColumnAssignation("ID")]
        [DataMember]
        public int ID { get { return _ID; } set { _ID = value; } }

        [DataTableColumnAssignation("IDSOLICITUDSOLVENCIA")]
        [DataMember]
        public string IDSOLICITUDSOLVENCIA { get { return _IDSOLICITUDSOLVENCIA; } set { _IDSOLICITUDSOLVENCIA = value; } }

        [DataTableColumnAssignation("ENTIDAD")]
        [DataMember]
        public string ENTIDAD { get { return _ENTIDAD; } set { _ENTIDAD = value; } }

        [DataTableColumnAssignation("IDFISCALCLIENTE")]
        [DataMember]
        public string IDFISCALCLIENTE { get { return _IDFISCALCLIENTE; } set { _IDFISCALCLIENTE = value; } }

        /// <summary>
        /// NOMBRERAZONSOCIALCLIENTE, APELLIDO1CLIENTE and APELLIDO2CLIENTE are stored separately;
        /// nothing here combines them, so code that needs one string must join them itself.
        /// </summary>
        [DataTableColumnAssignation("NOMBRERAZONSOCIALCLIENTE")]
        [DataMember]
        public string NOMBRERAZONSOCIALCLIENTE { get { return _NOMBRERAZONSOCIALCLIENTE; } set { _NOMBRERAZONSOCIALCLIENTE = value; } }

        [DataTableColumnAssignation("APELLIDO1CLIENTE")]
        [DataMember]
        public string APELLIDO1CLIENTE { get { return _APELLIDO1CLIENTE; } set { _APELLIDO1CLIENTE = value; } }

        [DataTableColumnAssignation("APELLIDO2CLIENTE")]
        [DataMember]
        public string APELLIDO2CLIENTE { get { return _APELLIDO2CLIENTE; } set { _APELLIDO2CLIENTE = value; } }

        [DataTableColumnAssignation("INDTIPOSOLICITUD")]
        [DataMember]
        public string INDTIPOSOLICITUD { get { return _INDTIPOSOLICITUD; } set { _INDTIPOSOLICITUD = value; } }

        [DataTableColumnAssignation("TIPOSOLICITUD")]
        [DataMember]
        public string TIPOSOLICITUD { get { return _TIPOSOLICITUD; } set { _TIPOSOLICITUD = value; } }        

        /// <summary>
        /// FECHASOLICITUD is a non-nullable DateTime; a request that was never given a date keeps
        /// DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FECHASOLICITUD")]
        [DataMember]
        public DateTime FECHASOLICITUD { get { return _FECHASOLICITUD; } set { _FECHASOLICITUD = value; } }

        /// <summary>
        /// CODIGOESTADO is a string while CODIGOESTADOINTERNO is a nullable int; the two codes are
        /// stored separately and never reconciled here.
        /// </summary>
        [DataTableColumnAssignation("CODIGOESTADO")]
        [DataMember]
        public string CODIGOESTADO { get { return _CODIGOESTADO; } set { _CODIGOESTADO = value; } }

        [DataTableColumnAssignation("CODIGOINCIDENCIAPR")]
        [DataMember]
        public string CODIGOINCIDENCIAPR { get { return _CODIGOINCIDENCIAPR; } set { _CODIGOINCIDENCIAPR = value; } }

        [DataTableColumnAssignation("RUTAWEB")]
        [DataMember]
        public string RUTAWEB { get { return _RUTAWEB; } set { _RUTAWEB = value; } }        

        /// <summary>
        /// Null here means no cost, while the 0 default means a cost of zero; the property does not
        /// convert between the two.
        /// </summary>
        [DataTableColumnAssignation("COSTEINFORMECLIENTE")]
        [DataMember]
        public decimal? COSTEINFORMECLIENTE { get { return _COSTEINFORMECLIENTE; } set { _COSTEINFORMECLIENTE = value; } }

        /// <summary>
        /// The breakdown costs are stored as given; the class does not check that they add up to
        /// COSTEINFORMECLIENTE.
        /// </summary>
        [DataTableColumnAssignation("COSTEDESGLOSADOINFORMECLIENTEDERECHOS")]
        [DataMember]
        public decimal? COSTEDESGLOSADOINFORMECLIENTEDERECHOS { get { return _COSTEDESGLOSADOINFORMECLIENTEDERECHOS; } set { _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = value; } }

        [DataTableColumnAssignation("COSTEDESGLOSADOINFORMECLIENTESUPLIDOS")]
        [DataMember]
        public decimal? COSTEDESGLOSADOINFORMECLIENTESUPLIDOS { get { return _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS; } set { _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = value; } }

        [DataTableColumnAssignation("COSTEDESGLOSADOIMPUESTO")]
        [DataMember]
        public decimal? COSTEDESGLOSADOIMPUESTO { get { return _COSTEDESGLOSADOIMPUESTO; } set { _COSTEDESGLOSADOIMPUESTO = value; } }

        /// <summary>
        /// CODIGOINCIDENCIABBVA is a string, while IDINCIDENCIABBVA further down is a nullable int
        /// starting at 0; the class keeps no link between them.
        /// </summary>
        [DataTableColumnAssignation("CODIGOINCIDENCIABBVA")]
        [DataMember]
        public string CODIGOINCIDENCIABBVA { get { return _CODIGOINCIDENCIABBVA; } set { _CODIGOINCIDENCIABBVA = value; } }

        [DataTableColumnAssignation("DESCRIPCIONINCIDENCIABBVA")]
        [DataMember]
        public string DESCRIPCIONINCIDENCIABBVA { get { return _DESCRIPCIONINCIDENCIABBVA; } set { _DESCRIPCIONINCIDENCIABBVA = value; } }       

        [DataTableColumnAssignation("CODIGOGESTOR")]
        [DataMember]
        public int? CODIGOGESTOR { get { return _CODIGOGESTOR; } set { _CODIGOGESTOR = value; } }

        [DataTableColumnAssignation("TIPOGESTOR")]
        [DataMember]
        public short? TIPOGESTOR { get { return _TIPOGESTOR; } set { _TIPOGESTOR = value; } }

        [DataTableColumnAssignation("CODIGOPROVEEDOR")]
        [DataMember]
        public int? CODIGOPROVEEDOR { get { return _CODIGOPROVEEDOR; } set { _CODIGOPROVEEDOR = value; } }

        [DataTableColumnAssignation("CODIGODELEGACION")]
        [DataMember]
        public int? CODIGODELEGACION { get { return _CODIGODELEGACION; } set { _CODIGODELEGACION = value; } }

        /// <summary>
        /// FACTURABLE defaults to 0 from its field, so an unassigned record reads as 0 and not
        /// null.
        /// </summary>
        [DataTableColumnAssignation("FACTURABLE")]
        [DataMember]
        public short? FACTURABLE { get { return _FACTURABLE; } set { _FACTURABLE = value; } }

        [DataTableColumnAssignation("RECIBIDOULTIMOBIEN")]
        [DataMember]
        public short? RECIBIDOULTIMOBIEN { get { return _RECIBIDOULTIMOBIEN; } set { _RECIBIDOULTIMOBIEN = value; } }     

        /// <summary>
        /// Reading -1 here means no internal status has been assigned since construction, which is
        /// distinct from a stored 0.
        /// </summary>
        [DataTableColumnAssignation("CODIGOESTADOINTERNO")]
        [DataMember]
        public int? CODIGOESTADOINTERNO { get { return _CODIGOESTADOINTERNO; } set { _CODIGOESTADOINTERNO = value; } }

        [DataTableColumnAssignation("OBSERVACIONESESTADOINTERNO")]
        [DataMember]
        public string OBSERVACIONESESTADOINTERNO { get { return _OBSERVACIONESESTADOINTERNO; } set { _OBSERVACIONESESTADOINTERNO = value; } }

        [DataTableColumnAssignation("FECHACREACION")]
        [DataMember]
        public DateTime FECHACREACION { get { return _FECHACREACION; } set { _FECHACREACION = value; } }

        [DataTableColumnAssignation("SLA")]
        [DataMember]
        public string SLA { get { return _SLA; } set { _SLA = value; } }

        [DataTableColumnAssignation("FECHALIMITE")]
        [DataMember]
        public DateTime FECHALIMITE { get { return _FECHALIMITE; } set { _FECHALIMITE = value; } }

        [DataTableColumnAssignation("FECHAFIN")]
        [DataMember]
        public DateTime FECHAFIN { get { return _FECHAFIN; } set { _FECHAFIN = value; } }        

        /// <summary>
        /// USUARIO is a nullable int starting at 0, and CODIGO_USUARIO_SOLICITUD is a separate
        /// string; neither is derived from the other.
        /// </summary>
        [DataTableColumnAssignation("USUARIO")]
        [DataMember]
        public int? USUARIO { get { return _USUARIO; } set { _USUARIO = value; } }

        /// <summary>
        /// Fed from the column ORIGEN; the property name differs from it only in case.
        /// </summary>
        [DataTableColumnAssignation("ORIGEN")]
        [DataMember]
        public int Origen { get { return _Origen; } set { _Origen = value; } }

        [DataTableColumnAssignation("FECHASOLICITUDRESP")]
        [DataMember]
        public DateTime FECHASOLICITUDRESP { get { return _FECHASOLICITUDRESP; } set { _FECHASOLICITUDRESP = value; } }

        /// <summary>
        /// The column named here is INCIDENCIAPR, not DescEstadoIncidenciaPR, so a rename of either
        /// the column or the property must keep this attribute in step.
        /// </summary>
        [DataTableColumnAssignation("INCIDENCIAPR")]
        [DataMember]
        public string DescEstadoIncidenciaPR { get { return _DescEstadoIncidenciaPR; } set { _DescEstadoIncidenciaPR = value; } }

        [DataTableColumnAssignation("CODIGOTIEMPO")]
        [DataMember]
        public int? CODIGOTIEMPO { get { return _CODIGOTIEMPO; } set { _CODIGOTIEMPO = value; } }

        [DataTableColumnAssignation("CODIGOMUNICIPIO")]
        [DataMember]
        public int? CODIGOMUNICIPIO { get { return _CODIGOMUNICIPIO; } set { _CODIGOMUNICIPIO = value; } }

        [DataTableColumnAssignation("IDINCIDENCIABBVA")]
        [DataMember]
        public int? IDINCIDENCIABBVA { get { return _IDINCIDENCIABBVA; } set { _IDINCIDENCIABBVA = value; } }

        /// <summary>
        /// PADRE starts at -1 from its field, so a fresh object can be told apart from one assigned
        /// 0 or null.
        /// </summary>
        [DataTableColumnAssignation("PADRE")]
        [DataMember]
        public int?  PADRE { get { return _PADRE; } set { _PADRE = value; } }

        [DataTableColumnAssignation("IDCLIENTE")]
        [DataMember]
        public int? IDCLIENTE { get { return _IDCLIENTE; } set { _IDCLIENTE = value; } }

        [DataTableColumnAssignation("FileSolicitud")]
        [DataMember]
        public string FileSolicitud { get { return _FileSolicitud; } set { _FileSolicitud = value; } }

        [DataTableColumnAssignation("FileRespuestaDORNETEC")]
        [DataMember]
        public string FileRespuestaDORNETEC { get { return _FileRespuestaDORNETEC; } set { _FileRespuestaDORNETEC = value; } }

        /// <summary>
        /// TIEMPO is text and CODIGOTIEMPO is a nullable int; setting one leaves the other
        /// unchanged.
        /// </summary>
        [DataTableColumnAssignation("TIEMPO")]
        [DataMember]
        public string TIEMPO { get { return _TIEMPO; } set { _TIEMPO = value; } }

        [DataTableColumnAssignation("CODIGOAMBITOCOMPETENCIAL")]
        [DataMember]
        public int? CODIGOAMBITOCOMPETENCIAL { get { return _CODIGOAMBITOCOMPETENCIAL; } set { _CODIGOAMBITOCOMPETENCIAL = value; } }

        [DataTableColumnAssignation("CODIGOTUTOR")]
        [DataMember]
        public int? CODIGOTUTOR { get { return _CODIGOTUTOR; } set { _CODIGOTUTOR = value; } }

        [DataTableColumnAssignation("CODIGOPROCEDENCIA")]
        [DataMember]
        public int? CODIGOPROCEDENCIA { get { return _CODIGOPROCEDENCIA; } set { _CODIGOPROCEDENCIA = value; } }

        [DataTableColumnAssignation("CODIGOREGISTRO")]
        [DataMember]
        public int? CODIGOREGISTRO { get { return _CODIGOREGISTRO; } set { _CODIGOREGISTRO = value; } }

        [DataTableColumnAssignation("INDNEGATIVOPOSITIVO")]
        [DataMember]
        public string INDNEGATIVOPOSITIVO { get { return _INDNEGATIVOPOSITIVO; } set { _INDNEGATIVOPOSITIVO = value; } }

        [DataTableColumnAssignation("NUMEROREGISTRO")]
        [DataMember]
        public string NUMEROREGISTRO { get { return _NUMEROREGISTRO; } set { _NUMEROREGISTRO = value; } }

        [DataTableColumnAssignation("LOCALIDADREGISTRO")]
        [DataMember]
        public string LOCALIDADREGISTRO { get { return _LOCALIDADREGISTRO; } set { _LOCALIDADREGISTRO = value; } }

        [DataTableColumnAssignation("CODIGOPROVINCIAREGISTRO")]
        [DataMember]
        public string CODIGOPROVINCIAREGISTRO { get { return _CODIGOPROVINCIAREGISTRO; } set { _CODIGOPROVINCIAREGISTRO = value; } }

        [DataTableColumnAssignation("PROVINCIAREGISTRO")]
        [DataMember]
        public string PROVINCIAREGISTRO { get { return _PROVINCIAREGISTRO; } set { _PROVINCIAREGISTRO = value; } }

        /// <summary>
        /// NUMMAXIMOBIENESRCI is a string while MaximoFincas is a nullable int; no parsing happens
        /// between them.
        /// </summary>
        [DataTableColumnAssignation("NUMMAXIMOBIENESRCI")]
        [DataMember]
        public string NUMMAXIMOBIENESRCI { get { return _NUMMAXIMOBIENESRCI; } set { _NUMMAXIMOBIENESRCI = value; } }

        /// <summary>
        /// Column IDFLOTI maps to IdFloti, a differently cased name.
        /// </summary>
        [DataTableColumnAssignation("IDFLOTI")]
        [DataMember]
        public string IdFloti { get { return _IdFloti; } set { _IdFloti = value; } }

        /// <summary>
        /// FechaRecepcion and FechaIncidencia map from the upper-case columns FECHARECEPCION and
        /// FECHAINCIDENCIA; like the other dates, they read DateTime.MinValue when unset.
        /// </summary>
        [DataTableColumnAssignation("FECHARECEPCION")]
        [DataMember]
        public DateTime FechaRecepcion { get { return _FechaRecepcion; } set { _FechaRecepcion = value; } }

        [DataTableColumnAssignation("FECHAINCIDENCIA")]
        [DataMember]
        public DateTime FechaIncidencia { get { return _FechaIncidencia; } set { _FechaIncidencia = value; } }

        /// <summary>
        /// Fed from column BUSQUEDAPORTITULAR; as a plain int it reads -1 from the field
        /// initializer until assigned.
        /// </summary>
        [DataTableColumnAssignation("BUSQUEDAPORTITULAR")]
        [DataMember]
        public int BusquedaPorTitular { get { return _BusquedaPorTitular; } set { _BusquedaPorTitular = value; } }

        [DataTableColumnAssignation("MAXIMOFINCAS")]
        [DataMember]
        public int? MaximoFincas { get { return _MaximoFincas; } set { _MaximoFincas = value; } }

        #endregion

        #region CAMPOS NEGOCIO

        /// <summary>
        /// MunicipioEnt and ProvinciaEnt carry no column attribute, so no column is named for them
        /// here and they must be set by the code that builds the object; they are still serialized
        /// through DataMember.
        /// </summary>
        [DataMember]
        public string MunicipioEnt { get { return _MunicipioEnt; } set { _MunicipioEnt = value; } }

        [DataMember]
        public string ProvinciaEnt { get { return _ProvinciaEnt; } set { _ProvinciaEnt = value; } }

        

        /// <summary>
        /// Procedencia and Tutor also have no column attribute, while Registro and NumRegistro
        /// below do.
        /// </summary>
        [DataMember]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        /// <summary>
        /// Registro reads from the column RegistroEnt and NumRegistro from Numero; both column
        /// names differ from their property names.
        /// </summary>
        [DataTableColumnAssignation("RegistroEnt")]
        [DataMember]
        public string Registro { get { return _Registro; } set { _Registro = value; } }

        [DataTableColumnAssignation("Numero")]
        [DataMember]
        public string NumRegistro { get { return _NumRegistro; } set { _NumRegistro = value; } }

        [DataMember]
        public string Tutor { get { return _Tutor; } set { _Tutor = value; } }

        /// <summary>
        /// These three have no column attribute; their text is set by surrounding code.
        /// </summary>
        [DataMember]
        public string GestorEnt { get { return _GestorEnt; } set { _GestorEnt = value; } }

        [DataMember]
        public string DelegacionEnt { get { return _DelegacionEnt; } set { _DelegacionEnt = value; } }

        [DataMember]
        public string ProveedorEnt { get { return _ProveedorEnt; } set { _ProveedorEnt = value; } }


        /// <summary>
        /// The column EstadoIncidenciaDORNETEC feeds DescEstadoIncidenciaDORNETEC; the names
        /// differ.
        /// </summary>
        [DataTableColumnAssignation("EstadoIncidenciaDORNETEC")]
        [DataMember]
        public string DescEstadoIncidenciaDORNETEC { get { return _DescEstadoIncidenciaDORNETEC; } set { _DescEstadoIncidenciaDORNETEC = value; } }

        /// <summary>
        /// DescEstadoInterno and DescEstadoDORNETEC share storage with the public underscore fields
        /// of the same name, so a write through either is seen by both.
        /// </summary>
        [DataTableColumnAssignation("DescEstadoInterno")]
        [DataMember]
        public string DescEstadoInterno { get { return _DescEstadoInterno; } set { _DescEstadoInterno = value; } }

        [DataTableColumnAssignation("DescEstadoDORNETEC")]
        [DataMember]
        public string DescEstadoDORNETEC { get { return _DescEstadoDORNETEC; } set { _DescEstadoDORNETEC = value; } }

        /// <summary>
        /// DescTipoSolicitud is plain text and is not derived from TIPOSOLICITUD or
        /// INDTIPOSOLICITUD inside this class.
        /// </summary>
        [DataTableColumnAssignation("DescTipoSolicitud")]
        [DataMember]
        public string DescTipoSolicitud { get { return _DescTipoSolicitud; } set { _DescTipoSolicitud = value; } }

        /// <summary>
        /// UnidadPoblacional is the only value in the Ent group whose property has a column
        /// attribute.
        /// </summary>
        [DataTableColumnAssignation("UnidadPoblacional")]
        [DataMember]
        public string UnidadPoblacional { get { return _UnidadPoblacional; } set { _UnidadPoblacional = value; } }

        #endregion

        /// <summary>
        /// The request properties from here to FECHA_FALLECIMIENTO follow the same pass-through
        /// pattern, one per request field declared above.
        /// </summary>
        [DataTableColumnAssignation("DUMMY")]
        [DataMember]
        public string DUMMY { get { return _DUMMY; } set { _DUMMY = value; } }

        [DataTableColumnAssignation("UNIDAD_GESTOR")]
        [DataMember]
        public string UNIDAD_GESTOR { get { return _UNIDAD_GESTOR; } set { _UNIDAD_GESTOR = value; } }

        [DataTableColumnAssignation("GESTOR_PROCESO")]
        [DataMember]
        public string GESTOR_PROCESO { get { return _GESTOR_PROCESO; } set { _GESTOR_PROCESO = value; } }

        [DataTableColumnAssignation("CONTRATO")]
        [DataMember]
        public string CONTRATO { get { return _CONTRATO; } set { _CONTRATO = value; } }

        [DataTableColumnAssignation("LUGAR_NACIMIENTO")]
        [DataMember]
        public string LUGAR_NACIMIENTO { get { return _LUGAR_NACIMIENTO; } set { _LUGAR_NACIMIENTO = value; } }

        [DataTableColumnAssignation("LUGAR_FALLECIMIENTO")]
        [DataMember]
        public string LUGAR_FALLECIMIENTO { get { return _LUGAR_FALLECIMIENTO; } set { _LUGAR_FALLECIMIENTO = value; } }

        [DataTableColumnAssignation("SUBTIPO_INFORME")]
        [DataMember]
        public string SUBTIPO_INFORME { get { return _SUBTIPO_INFORME; } set { _SUBTIPO_INFORME = value; } }

        [DataTableColumnAssignation("CODIGO_USUARIO_SOLICITUD")]
        [DataMember]
        public string CODIGO_USUARIO_SOLICITUD { get { return _CODIGO_USUARIO_SOLICITUD; } set { _CODIGO_USUARIO_SOLICITUD = value; } }

        [DataTableColumnAssignation("NOMBRE_USUARIO_SOLICITUD")]
        [DataMember]
        public string NOMBRE_USUARIO_SOLICITUD { get { return _NOMBRE_USUARIO_SOLICITUD; } set { _NOMBRE_USUARIO_SOLICITUD = value; } }

        [DataTableColumnAssignation("CODIGO_PERSONAJE_SOLICITUD")]
        [DataMember]
        public string CODIGO_PERSONAJE_SOLICITUD { get { return _CODIGO_PERSONAJE_SOLICITUD; } set { _CODIGO_PERSONAJE_SOLICITUD = value; } }

        [DataTableColumnAssignation("NOMBRE_PERSONAJE_SOLICITUD")]
        [DataMember]
        public string NOMBRE_PERSONAJE_SOLICITUD { get { return _NOMBRE_PERSONAJE_SOLICITUD; } set { _NOMBRE_PERSONAJE_SOLICITUD = value; } }

        [DataTableColumnAssignation("MAIL_PERSONAJE_SOLICITUD")]
        [DataMember]
        public string MAIL_PERSONAJE_SOLICITUD { get { return _MAIL_PERSONAJE_SOLICITUD; } set { _MAIL_PERSONAJE_SOLICITUD = value; } }

        [DataTableColumnAssignation("TELEFONO_USUARIO_SOLICITUD")]
        [DataMember]
        public string TELEFONO_USUARIO_SOLICITUD { get { return _TELEFONO_USUARIO_SOLICITUD; } set { _TELEFONO_USUARIO_SOLICITUD = value; } }

        [DataTableColumnAssignation("CALLE")]
        [DataMember]
        public string CALLE { get { return _CALLE; } set { _CALLE = value; } }

        [DataTableColumnAssignation("NUMERO_CALLE")]
        [DataMember]
        public string NUMERO_CALLE { get { return _NUMERO_CALLE; } set { _NUMERO_CALLE = value; } }

        [DataTableColumnAssignation("ESCALERA")]
        [DataMember]
        public string ESCALERA { get { return _ESCALERA; } set { _ESCALERA = value; } }

        [DataTableColumnAssignation("PUERTA")]
        [DataMember]
        public string PUERTA { get { return _PUERTA; } set { _PUERTA = value; } }

        [DataTableColumnAssignation("PISO")]
        [DataMember]
        public string PISO { get { return _PISO; } set { _PISO = value; } }

        [DataTableColumnAssignation("PORTAL")]
        [DataMember]
        public string PORTAL { get { return _PORTAL; } set { _PORTAL = value; } }

        [DataTableColumnAssignation("LOCALIDAD")]
        [DataMember]
        public string LOCALIDAD { get { return _LOCALIDAD; } set { _LOCALIDAD = value; } }

        [DataTableColumnAssignation("PROVINCIA")]
        [DataMember]
        public string PROVINCIA { get { return _PROVINCIA; } set { _PROVINCIA = value; } }

        [DataTableColumnAssignation("CODIGO_POSTAL")]
        [DataMember]
        public string CODIGO_POSTAL { get { return _CODIGO_POSTAL; } set { _CODIGO_POSTAL = value; } }

        [DataTableColumnAssignation("CODIGO_VALIJA")]
        [DataMember]
        public string CODIGO_VALIJA { get { return _CODIGO_VALIJA; } set { _CODIGO_VALIJA = value; } }

        [DataTableColumnAssignation("OBSERVACIONES")]
        [DataMember]
        public string OBSERVACIONES { get { return _OBSERVACIONES; } set { _OBSERVACIONES = value; } }

        [DataTableColumnAssignation("LUGAR_MATRIMONIO")]
        [DataMember]
        public string LUGAR_MATRIMONIO { get { return _LUGAR_MATRIMONIO; } set { _LUGAR_MATRIMONIO = value; } }

        /// <summary>
        /// FECHA_MATRIMONIO, FECHA_NACIMIENTO and FECHA_FALLECIMIENTO are auto-properties with no
        /// declared field. Their default is default(DateTime), which equals DateTime.MinValue, so
        /// they share the unset value used by the other dates.
        /// </summary>
        [DataTableColumnAssignation("FECHA_MATRIMONIO")]
        [DataMember]
        public DateTime FECHA_MATRIMONIO { get; set; }

        [DataTableColumnAssignation("FECHA_NACIMIENTO")]
        [DataMember]
        public DateTime FECHA_NACIMIENTO { get; set; }

        [DataTableColumnAssignation("FECHA_FALLECIMIENTO")]
        [DataMember]
        public DateTime FECHA_FALLECIMIENTO { get; set; }

        /// <summary>
        /// The reply properties start here and mirror the request ones above, with a _RESP suffix
        /// in both the property name and the column name.
        /// </summary>
        [DataTableColumnAssignation("DUMMY_RESP")]
        [DataMember]
        public string DUMMY_RESP { get { return _DUMMY_RESP; } set { _DUMMY_RESP = value; } }

        [DataTableColumnAssignation("UNIDAD_GESTOR_RESP")]
        [DataMember]
        public string UNIDAD_GESTOR_RESP { get { return _UNIDAD_GESTOR_RESP; } set { _UNIDAD_GESTOR_RESP = value; } }

        [DataTableColumnAssignation("GESTOR_PROCESO_RESP")]
        [DataMember]
        public string GESTOR_PROCESO_RESP { get { return _GESTOR_PROCESO_RESP; } set { _GESTOR_PROCESO_RESP = value; } }

        [DataTableColumnAssignation("CONTRATO_RESP")]
        [DataMember]
        public string CONTRATO_RESP { get { return _CONTRATO_RESP; } set { _CONTRATO_RESP = value; } }

        [DataTableColumnAssignation("LUGAR_NACIMIENTO_RESP")]
        [DataMember]
        public string LUGAR_NACIMIENTO_RESP { get { return _LUGAR_NACIMIENTO_RESP; } set { _LUGAR_NACIMIENTO_RESP = value; } }

        [DataTableColumnAssignation("LUGAR_FALLECIMIENTO_RESP")]
        [DataMember]
        public string LUGAR_FALLECIMIENTO_RESP { get { return _LUGAR_FALLECIMIENTO_RESP; } set { _LUGAR_FALLECIMIENTO_RESP = value; } }

        [DataTableColumnAssignation("SUBTIPO_INFORME_RESP")]
        [DataMember]
        public string SUBTIPO_INFORME_RESP { get { return _SUBTIPO_INFORME_RESP; } set { _SUBTIPO_INFORME_RESP = value; } }

        [DataTableColumnAssignation("CODIGO_USUARIO_SOLICITUD_RESP")]
        [DataMember]
        public string CODIGO_USUARIO_SOLICITUD_RESP { get { return _CODIGO_USUARIO_SOLICITUD_RESP; } set { _CODIGO_USUARIO_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("NOMBRE_USUARIO_SOLICITUD_RESP")]
        [DataMember]
        public string NOMBRE_USUARIO_SOLICITUD_RESP { get { return _NOMBRE_USUARIO_SOLICITUD_RESP; } set { _NOMBRE_USUARIO_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("CODIGO_PERSONAJE_SOLICITUD_RESP")]
        [DataMember]
        public string CODIGO_PERSONAJE_SOLICITUD_RESP { get { return _CODIGO_PERSONAJE_SOLICITUD_RESP; } set { _CODIGO_PERSONAJE_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("NOMBRE_PERSONAJE_SOLICITUD_RESP")]
        [DataMember]
        public string NOMBRE_PERSONAJE_SOLICITUD_RESP { get { return _NOMBRE_PERSONAJE_SOLICITUD_RESP; } set { _NOMBRE_PERSONAJE_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("MAIL_PERSONAJE_SOLICITUD_RESP")]
        [DataMember]
        public string MAIL_PERSONAJE_SOLICITUD_RESP { get { return _MAIL_PERSONAJE_SOLICITUD_RESP; } set { _MAIL_PERSONAJE_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("TELEFONO_USUARIO_SOLICITUD_RESP")]
        [DataMember]
        public string TELEFONO_USUARIO_SOLICITUD_RESP { get { return _TELEFONO_USUARIO_SOLICITUD_RESP; } set { _TELEFONO_USUARIO_SOLICITUD_RESP = value; } }

        [DataTableColumnAssignation("CALLE_RESP")]
        [DataMember]
        public string CALLE_RESP { get { return _CALLE_RESP; } set { _CALLE_RESP = value; } }

        [DataTableColumnAssignation("NUMERO_CALLE_RESP")]
        [DataMember]
        public string NUMERO_CALLE_RESP { get { return _NUMERO_CALLE_RESP; } set { _NUMERO_CALLE_RESP = value; } }

        [DataTableColumnAssignation("ESCALERA_RESP")]
        [DataMember]
        public string ESCALERA_RESP { get { return _ESCALERA_RESP; } set { _ESCALERA_RESP = value; } }

        [DataTableColumnAssignation("PUERTA_RESP")]
        [DataMember]
        public string PUERTA_RESP { get { return _PUERTA_RESP; } set { _PUERTA_RESP = value; } }

        [DataTableColumnAssignation("PISO_RESP")]
        [DataMember]
        public string PISO_RESP { get { return _PISO_RESP; } set { _PISO_RESP = value; } }

        [DataTableColumnAssignation("PORTAL_RESP")]
        [DataMember]
        public string PORTAL_RESP { get { return _PORTAL_RESP; } set { _PORTAL_RESP = value; } }

        [DataTableColumnAssignation("LOCALIDAD_RESP")]
        [DataMember]
        public string LOCALIDAD_RESP { get { return _LOCALIDAD_RESP; } set { _LOCALIDAD_RESP = value; } }

        [DataTableColumnAssignation("PROVINCIA_RESP")]
        [DataMember]
        public string PROVINCIA_RESP { get { return _PROVINCIA_RESP; } set { _PROVINCIA_RESP = value; } }

        [DataTableColumnAssignation("CODIGO_POSTAL_RESP")]
        [DataMember]
        public string CODIGO_POSTAL_RESP { get { return _CODIGO_POSTAL_RESP; } set { _CODIGO_POSTAL_RESP = value; } }

        [DataTableColumnAssignation("CODIGO_VALIJA_RESP")]
        [DataMember]
        public string CODIGO_VALIJA_RESP { get { return _CODIGO_VALIJA_RESP; } set { _CODIGO_VALIJA_RESP = value; } }

        [DataTableColumnAssignation("OBSERVACIONES_RESP")]
        [DataMember]
        public string OBSERVACIONES_RESP { get { return _OBSERVACIONES_RESP; } set { _OBSERVACIONES_RESP = value; } }

        [DataTableColumnAssignation("LUGAR_MATRIMONIO_RESP")]
        [DataMember]
        public string LUGAR_MATRIMONIO_RESP { get { return _LUGAR_MATRIMONIO_RESP; } set { _LUGAR_MATRIMONIO_RESP = value; } }

        /// <summary>
        /// The reply dates are auto-properties like their request counterparts and also default to
        /// DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FECHA_MATRIMONIO_RESP")]
        [DataMember]
        public DateTime FECHA_MATRIMONIO_RESP { get; set; }

        [DataTableColumnAssignation("FECHA_NACIMIENTO_RESP")]
        [DataMember]
        public DateTime FECHA_NACIMIENTO_RESP { get; set; }

        [DataTableColumnAssignation("FECHA_FALLECIMIENTO_RESP")]
        [DataMember]
        public DateTime FECHA_FALLECIMIENTO_RESP { get; set; }

        /// <summary>
        /// NOMBRE_CLIENTE_RESP has no request-side counterpart. It is a single string that the
        /// class neither builds from nor splits into the NOMBRERAZONSOCIALCLIENTE and APELLIDO
        /// fields.
        /// </summary>
        [DataTableColumnAssignation("NOMBRE_CLIENTE_RESP")]
        [DataMember]
        public string NOMBRE_CLIENTE_RESP { get { return _NOMBRE_CLIENTE_RESP; } set { _NOMBRE_CLIENTE_RESP = value; } }

        /// <summary>
        /// FECHA_RESPUESTA_RESP has no request counterpart and, as an auto-property, defaults to
        /// DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FECHA_RESPUESTA_RESP")]
        [DataMember]
        public DateTime FECHA_RESPUESTA_RESP { get; set; }

        /// <summary>
        /// RUTA_WEB_FACTURA is independent of RUTAWEB; the class never copies one into the other.
        /// </summary>
        [DataTableColumnAssignation("RUTA_WEB_FACTURA")]
        [DataMember]
        public string RUTA_WEB_FACTURA { get { return _RUTA_WEB_FACTURA; } set { _RUTA_WEB_FACTURA = value; } }
    }

    #endregion
}
