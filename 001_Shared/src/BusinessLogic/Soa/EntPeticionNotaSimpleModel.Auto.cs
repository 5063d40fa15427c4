using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// Entidad para almacenar registros de peticiones de nota simple
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPeticionNotaSimpleModel
    {
        #region " Declaraciones "

        /// <summary>
        /// Every field starts from a fixed default so a record built with new is fully usable. The
        /// DataContractSerializer does not run these initializers when deserializing, so any member
        /// missing from an incoming message arrives as null or zero, not as the default shown here.
        /// </summary>
        private int _Id = 0;
        private int _IdDelegacion = 0;
        private int _IdVertical = 0;
        /// <summary>
        /// Strings start as "" so locally built records need no null checks. A deserialized record,
        /// or a column read as DBNull, can still leave them null.
        /// </summary>
        private string _IdReferencia = "";
        private string _IdLote = "";
        private int _IdTipoPeticion = 0;
        /// <summary>
        /// Nullable ints keep "not given" (null) apart from a real 0. Non-nullable ids such as
        /// IdDelegacion cannot, so 0 is the only "not set" value for them.
        /// </summary>
        private int? _BusquedaPorTitular = null;
        private int _IdPrioridad = 0;
        private int _IdEstadoPeticion = 0;
        /// <summary>
        /// This flag is an int rather than a bool, matching the column type. Any value other than 0
        /// is stored as given.
        /// </summary>
        private int _Urgente = 0;
        private int _IdProveedor = 0;
        private int? _IdUsuario = null;
        private string _MailNotificacion = "";
        /// <summary>
        /// The nullable ids here follow the same rule: null means the column or message had no
        /// value.
        /// </summary>
        private int? _IdRegistro = null;
        private int? _IdMunicipio = null;
        private int? _IdUnidadPoblacional = null;
        private string _Direccion = "";
        private string _CP = "";
        private string _IDUFIR = "";
        /// <summary>
        /// Finca is numeric while Subfinca, Tomo, Libro and Folio are strings. Keep each type
        /// matched to its column so the mapping attribute can assign it.
        /// </summary>
        private int? _Finca = null;
        private string _Subfinca = "";
        private int? _Seccion = null;
        private string _Duplicado = "";
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";
        private string _ReferenciaCatastral = "";
        private string _TitularNombre = "";
        private string _TitularApellidos = "";
        private string _TitularDocumentoIdentificativo = "";
        /// <summary>
        /// Null here means no limit was supplied, which is not the same as a limit of 0.
        /// </summary>
        private int? _MaximoFincas = null;
        /// <summary>
        /// Decimal keeps amounts exact. A limit of 12.50 stays 12.50 with no binary rounding.
        /// </summary>
        private decimal? _LimiteHonorarios = null;
        private string _Observaciones = "";
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue (0001-01-01) stands for "no date". Code
        /// that compares or stores these dates must treat MinValue as empty, since many SQL date
        /// types cannot hold it.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        /// <summary>
        /// The incident date defaults to MinValue like the other dates, so a record with no
        /// incident still carries a DateTime value that has to be read as "none".
        /// </summary>
        private DateTime _FechaIncidencia = DateTime.MinValue;
        private string _MotivoIncidencia = "";
        private string _InteresadoNombre = "";
        private string _InteresadoDocumentoIdentificativo = "";
        /// <summary>
        /// This is an int flag like Urgente. It is not nullable, so 0 is the default.
        /// </summary>
        private int _Facturable = 0;
        private int? _IdUnidadOperativa = null;
        private int? _IdProductoUnidadOperativa = null;
        /// <summary>
        /// This and TotalImporte are separate stored values. Nothing in this class keeps them in
        /// step with the NotasSimples list.
        /// </summary>
        private int? _CantidadNotas = null;
        /// <summary>
        /// Null means no total was supplied. Only a non-null value is an amount.
        /// </summary>
        private decimal? _TotalImporte = null;
        private int? _ForzarReenvio = null;
        private string _Expediente = "";
        private int? _IdSubtipoPeticion = null;
        private int? _RestriccionGeograficaTipo = null;
        private int? _RestriccionGeograficaIdEntidad = null;
        /// <summary>
        /// This is the same MinValue convention as the other dates.
        /// </summary>
        private DateTime _FechaRedireccion = DateTime.MinValue;
        /// <summary>
        /// The name and description fields from here on sit beside their ids. They are set
        /// independently, so a name is not refreshed when its id changes.
        /// </summary>
        private string _Delegacion = "";
        private string _DelegacionAbreviatura = "";
        private string _Vertical = "";
        private string _Proveedor = "";
        private string _Usuario = "";
        private string _Registro = "";
        private string _Municipio = "";
        private string _UnidadPoblacional = "";
        private string _UnidadOperativa = "";
        private int? _IdProvincia = null;
        private string _Provincia = "";
        private string _Producto = "";
        private string _RestriccionGeograficaEntidad = "";
        /// <summary>
        /// The list starts empty so callers can add items at once. It has no column attribute, so
        /// only code or a service message fills it. After WCF deserialization it can be null if the
        /// message omits it, and the setter accepts null.
        /// </summary>
        private List<EntNotaSimpleModel> _NotasSimples = new List<EntNotaSimpleModel>();

        #endregion " Declaraciones "

        #region " Parámetros "

        /// <summary>
        /// Id
        /// </summary>
        /// <remarks>Columna de la BD: Id</remarks>
        [DataMember] [DataTableColumnAssignation("Id")] public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// IdDelegacion
        /// </summary>
        /// <remarks>Columna de la BD: IdDelegacion</remarks>
        [DataMember] [DataTableColumnAssignation("IdDelegacion")] public int IdDelegacion { get { return _IdDelegacion; } set { _IdDelegacion = value; } }

        /// <summary>
        /// IdVertical
        /// </summary>
        /// <remarks>Columna de la BD: IdVertical</remarks>
        [DataMember] [DataTableColumnAssignation("IdVertical")] public int IdVertical { get { return _IdVertical; } set { _IdVertical = value; } }

        /// <summary>
        /// IdReferencia
        /// </summary>
        /// <remarks>Columna de la BD: IdReferencia</remarks>
        [DataMember] [DataTableColumnAssignation("IdReferencia")] public string IdReferencia { get { return _IdReferencia; } set { _IdReferencia = value; } }

        /// <summary>
        /// IdLote
        /// </summary>
        /// <remarks>Columna de la BD: IdLote</remarks>
        [DataMember] [DataTableColumnAssignation("IdLote")] public string IdLote { get { return _IdLote; } set { _IdLote = value; } }

        /// <summary>
        /// IdTipoPeticion
        /// </summary>
        /// <remarks>Columna de la BD: IdTipoPeticion</remarks>
        [DataMember] [DataTableColumnAssignation("IdTipoPeticion")] public int IdTipoPeticion { get { return _IdTipoPeticion; } set { _IdTipoPeticion = value; } }

        /// <summary>
        /// BusquedaPorTitular
        /// </summary>
        /// <remarks>Columna de la BD: BusquedaPorTitular</remarks>
        [DataMember] [DataTableColumnAssignation("BusquedaPorTitular")] public int? BusquedaPorTitular { get { return _BusquedaPorTitular; } set { _BusquedaPorTitular = value; } }

        /// <summary>
        /// IdPrioridad
        /// </summary>
        /// <remarks>Columna de la BD: IdPrioridad</remarks>
        [DataMember] [DataTableColumnAssignation("IdPrioridad")] public int IdPrioridad { get { return _IdPrioridad; } set { _IdPrioridad = value; } }

        /// <summary>
        /// IdEstadoPeticion
        /// </summary>
        /// <remarks>Columna de la BD: IdEstadoPeticion</remarks>
        [DataMember] [DataTableColumnAssignation("IdEstadoPeticion")] public int IdEstadoPeticion { get { return _IdEstadoPeticion; } set { _IdEstadoPeticion = value; } }

        /// <summary>
        /// Urgente
        /// </summary>
        /// <remarks>Columna de la BD: Urgente</remarks>
        [DataMember] [DataTableColumnAssignation("Urgente")] public int Urgente { get { return _Urgente; } set { _Urgente = value; } }

        /// <summary>
        /// IdProveedor
        /// </summary>
        /// <remarks>Columna de la BD: IdProveedor</remarks>
        [DataMember] [DataTableColumnAssignation("IdProveedor")] public int IdProveedor { get { return _IdProveedor; } set { _IdProveedor = value; } }

        /// <summary>
        /// IdUsuario
        /// </summary>
        /// <remarks>Columna de la BD: IdUsuario</remarks>
        [DataMember] [DataTableColumnAssignation("IdUsuario")] public int? IdUsuario { get { return _IdUsuario; } set { _IdUsuario = value; } }

        /// <summary>
        /// MailNotificacion
        /// </summary>
        /// <remarks>Columna de la BD: MailNotificacion</remarks>
        [DataMember] [DataTableColumnAssignation("MailNotificacion")] public string MailNotificacion { get { return _MailNotificacion; } set { _MailNotificacion = value; } }

        /// <summary>
        /// IdRegistro
        /// </summary>
        /// <remarks>Columna de la BD: IdRegistro</remarks>
        [DataMember] [DataTableColumnAssignation("IdRegistro")] public int? IdRegistro { get { return _IdRegistro; } set { _IdRegistro = value; } }

        /// <summary>
        /// IdMunicipio
        /// </summary>
        /// <remarks>Columna de la BD: IdMunicipio</remarks>
        [DataMember] [DataTableColumnAssignation("IdMunicipio")] public int? IdMunicipio { get { return _IdMunicipio; } set { _IdMunicipio = value; } }

        /// <summary>
        /// IdUnidadPoblacional
        /// </summary>
        /// <remarks>Columna de la BD: IdUnidadPoblacional</remarks>
        [DataMember] [DataTableColumnAssignation("IdUnidadPoblacional")] public int? IdUnidadPoblacional { get { return _IdUnidadPoblacional; } set { _IdUnidadPoblacional = value; } }

        /// <summary>
        /// Direccion
        /// </summary>
        /// <remarks>Columna de la BD: Direccion</remarks>
        [DataMember] [DataTableColumnAssignation("Direccion")] public string Direccion { get { return _Direccion; } set { _Direccion = value; } }

        /// <summary>
        /// CP
        /// </summary>
        /// <remarks>Columna de la BD: CP</remarks>
        [DataMember] [DataTableColumnAssignation("CP")] public string CP { get { return _CP; } set { _CP = value; } }

        /// <summary>
        /// IDUFIR
        /// </summary>
        /// <remarks>Columna de la BD: IDUFIR</remarks>
        [DataMember] [DataTableColumnAssignation("IDUFIR")] public string IDUFIR { get { return _IDUFIR; } set { _IDUFIR = value; } }

        /// <summary>
        /// Finca
        /// </summary>
        /// <remarks>Columna de la BD: Finca</remarks>
        [DataMember] [DataTableColumnAssignation("Finca")] public int? Finca { get { return _Finca; } set { _Finca = value; } }

        /// <summary>
        /// Subfinca
        /// </summary>
        /// <remarks>Columna de la BD: Subfinca</remarks>
        [DataMember] [DataTableColumnAssignation("Subfinca")] public string Subfinca { get { return _Subfinca; } set { _Subfinca = value; } }

        /// <summary>
        /// Seccion
        /// </summary>
        /// <remarks>Columna de la BD: Seccion</remarks>
        [DataMember] [DataTableColumnAssignation("Seccion")] public int? Seccion { get { return _Seccion; } set { _Seccion = value; } }

        /// <summary>
        /// Duplicado
        /// </summary>
        /// <remarks>Columna de la BD: Duplicado</remarks>
        [DataMember] [DataTableColumnAssignation("Duplicado")] public string Duplicado { get { return _Duplicado; } set { _Duplicado = value; } }

        /// <summary>
        /// Tomo
        /// </summary>
        /// <remarks>Columna de la BD: Tomo</remarks>
        [DataMember] [DataTableColumnAssignation("Tomo")] public string Tomo { get { return _Tomo; } set { _Tomo = value; } }

        /// <summary>
        /// Libro
        /// </summary>
        /// <remarks>Columna de la BD: Libro</remarks>
        [DataMember] [DataTableColumnAssignation("Libro")] public string Libro { get { return _Libro; } set { _Libro = value; } }

        /// <summary>
        /// Folio
        /// </summary>
        /// <remarks>Columna de la BD: Folio</remarks>
        [DataMember] [DataTableColumnAssignation("Folio")] public string Folio { get { return _Folio; } set { _Folio = value; } }

        /// <summary>
        /// ReferenciaCatastral
        /// </summary>
        /// <remarks>Columna de la BD: ReferenciaCatastral</remarks>
        [DataMember] [DataTableColumnAssignation("ReferenciaCatastral")] public string ReferenciaCatastral { get { return _ReferenciaCatastral; } set { _ReferenciaCatastral = value; } }

        /// <summary>
        /// TitularNombre
        /// </summary>
        /// <remarks>Columna de la BD: TitularNombre</remarks>
        [DataMember] [DataTableColumnAssignation("TitularNombre")] public string TitularNombre { get { return _TitularNombre; } set { _TitularNombre = value; } }

        /// <summary>
        /// TitularApellidos
        /// </summary>
        /// <remarks>Columna de la BD: TitularApellidos</remarks>
        [DataMember] [DataTableColumnAssignation("TitularApellidos")] public string TitularApellidos { get { return _TitularApellidos; } set { _TitularApellidos = value; } }

        /// <summary>
        /// TitularDocumentoIdentificativo
        /// </summary>
        /// <remarks>Columna de la BD: TitularDocumentoIdentificativo</remarks>
        [DataMember] [DataTableColumnAssignation("TitularDocumentoIdentificativo")] public string TitularDocumentoIdentificativo { get { return _TitularDocumentoIdentificativo; } set { _TitularDocumentoIdentificativo = value; } }

        /// <summary>
        /// MaximoFincas
        /// </summary>
        /// <remarks>Columna de la BD: MaximoFincas</remarks>
        [DataMember] [DataTableColumnAssignation("MaximoFincas")] public int? MaximoFincas { get { return _MaximoFincas; } set { _MaximoFincas = value; } }

        /// <summary>
        /// LimiteHonorarios
        /// </summary>
        /// <remarks>Columna de la BD: LimiteHonorarios</remarks>
        [DataMember] [DataTableColumnAssignation("LimiteHonorarios")] public decimal? LimiteHonorarios { get { return _LimiteHonorarios; } set { _LimiteHonorarios = value; } }

        /// <summary>
        /// Observaciones
        /// </summary>
        /// <remarks>Columna de la BD: Observaciones</remarks>
        [DataMember] [DataTableColumnAssignation("Observaciones")] public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        /// <summary>
        /// FechaCreacion
        /// </summary>
        /// <remarks>Columna de la BD: FechaCreacion</remarks>
        [DataMember] [DataTableColumnAssignation("FechaCreacion")] public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }

        /// <summary>
        /// FechaSolicitud
        /// </summary>
        /// <remarks>Columna de la BD: FechaSolicitud</remarks>
        [DataMember] [DataTableColumnAssignation("FechaSolicitud")] public DateTime FechaSolicitud { get { return _FechaSolicitud; } set { _FechaSolicitud = value; } }

        /// <summary>
        /// FechaRecepcion
        /// </summary>
        /// <remarks>Columna de la BD: FechaRecepcion</remarks>
        [DataMember] [DataTableColumnAssignation("FechaRecepcion")] public DateTime FechaRecepcion { get { return _FechaRecepcion; } set { _FechaRecepcion = value; } }

        /// <summary>
        /// FechaIncidencia
        /// </summary>
        /// <remarks>Columna de la BD: FechaIncidencia</remarks>
        [DataMember] [DataTableColumnAssignation("FechaIncidencia")] public DateTime FechaIncidencia { get { return _FechaIncidencia; } set { _FechaIncidencia = value; } }

        /// <summary>
        /// MotivoIncidencia
        /// </summary>
        /// <remarks>Columna de la BD: MotivoIncidencia</remarks>
        [DataMember] [DataTableColumnAssignation("MotivoIncidencia")] public string MotivoIncidencia { get { return _MotivoIncidencia; } set { _MotivoIncidencia = value; } }

        /// <summary>
        /// InteresadoNombre
        /// </summary>
        /// <remarks>Columna de la BD: InteresadoNombre</remarks>
        [DataMember] [DataTableColumnAssignation("InteresadoNombre")] public string InteresadoNombre { get { return _InteresadoNombre; } set { _InteresadoNombre = value; } }

        /// <summary>
        /// InteresadoDocumentoIdentificativo
        /// </summary>
        /// <remarks>Columna de la BD: InteresadoDocumentoIdentificativo</remarks>
        [DataMember] [DataTableColumnAssignation("InteresadoDocumentoIdentificativo")] public string InteresadoDocumentoIdentificativo { get { return _InteresadoDocumentoIdentificativo; } set { _InteresadoDocumentoIdentificativo = value; } }

        /// <summary>
        /// Facturable
        /// </summary>
        /// <remarks>Columna de la BD: Facturable</remarks>
        [DataMember] [DataTableColumnAssignation("Facturable")] public int Facturable { get { return _Facturable; } set { _Facturable = value; } }

        /// <summary>
        /// IdUnidadOperativa
        /// </summary>
        /// <remarks>Columna de la BD: IdUnidadOperativa</remarks>
        [DataMember] [DataTableColumnAssignation("IdUnidadOperativa")] public int? IdUnidadOperativa { get { return _IdUnidadOperativa; } set { _IdUnidadOperativa = value; } }

        /// <summary>
        /// IdProductoUnidadOperativa
        /// </summary>
        /// <remarks>Columna de la BD: IdProductoUnidadOperativa</remarks>
        [DataMember] [DataTableColumnAssignation("IdProductoUnidadOperativa")] public int? IdProductoUnidadOperativa { get { return _IdProductoUnidadOperativa; } set { _IdProductoUnidadOperativa = value; } }

        /// <summary>
        /// Delegacion
        /// </summary>
        /// <remarks>Columna de la BD: Delegacion</remarks>
        [DataMember] [DataTableColumnAssignation("Delegacion")] public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Vertical
        /// </summary>
        /// <remarks>Columna de la BD: Vertical</remarks>
        [DataMember] [DataTableColumnAssignation("Vertical")] public string Vertical { get { return _Vertical; } set { _Vertical = value; } }

        /// <summary>
        /// Proveedor
        /// </summary>
        /// <remarks>Columna de la BD: Proveedor</remarks>
        [DataMember] [DataTableColumnAssignation("Proveedor")] public string Proveedor { get { return _Proveedor; } set { _Proveedor = value; } }

        /// <summary>
        /// Usuario
        /// </summary>
        /// <remarks>Columna de la BD: Usuario</remarks>
        [DataMember] [DataTableColumnAssignation("Usuario")] public string Usuario { get { return _Usuario; } set { _Usuario = value; } }

        /// <summary>
        /// Registro
        /// </summary>
        /// <remarks>Columna de la BD: Registro</remarks>
        [DataMember] [DataTableColumnAssignation("Registro")] public string Registro { get { return _Registro; } set { _Registro = value; } }

        /// <summary>
        /// Municipio
        /// </summary>
        /// <remarks>Columna de la BD: Municipio</remarks>
        [DataMember] [DataTableColumnAssignation("Municipio")] public string Municipio { get { return _Municipio; } set { _Municipio = value; } }

        /// <summary>
        /// UnidadPoblacional
        /// </summary>
        /// <remarks>Columna de la BD: UnidadPoblacional</remarks>
        [DataMember] [DataTableColumnAssignation("UnidadPoblacional")] public string UnidadPoblacional { get { return _UnidadPoblacional; } set { _UnidadPoblacional = value; } }

        /// <summary>
        /// UnidadOperativa
        /// </summary>
        /// <remarks>Columna de la BD: UnidadOperativa</remarks>
        [DataMember] [DataTableColumnAssignation("UnidadOperativa")] public string UnidadOperativa { get { return _UnidadOperativa; } set { _UnidadOperativa = value; } }

        /// <summary>
        /// NotasSimples
        /// </summary>
        [DataMember] public List<EntNotaSimpleModel> NotasSimples { get { return _NotasSimples; } set { _NotasSimples = value; } }

        /// <summary>
        /// IdProvincia
        /// </summary>
        /// <remarks>Columna de la BD: IdProvincia</remarks>
        [DataMember] [DataTableColumnAssignation("IdProvincia")] public int? IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }

        /// <summary>
        /// Provincia
        /// </summary>
        /// <remarks>Columna de la BD: Provincia</remarks>
        [DataMember] [DataTableColumnAssignation("Provincia")] public string Provincia { get { return _Provincia; } set { _Provincia = value; } }

        /// <summary>
        /// Producto
        /// </summary>
        /// <remarks>Columna de la BD: Producto</remarks>
        [DataMember] [DataTableColumnAssignation("Producto")] public string Producto { get { return _Producto; } set { _Producto = value; } }

        /// <summary>
        /// DelegacionAbreviatura
        /// </summary>
        /// <remarks>Columna de la BD: DelegacionAbreviatura</remarks>
        [DataMember] [DataTableColumnAssignation("DelegacionAbreviatura")] public string DelegacionAbreviatura { get { return _DelegacionAbreviatura; } set { _DelegacionAbreviatura = value; } }

        /// <summary>
        /// CantidadNotas
        /// </summary>
        /// <remarks>Columna de la BD: CantidadNotas</remarks>
        [DataMember] [DataTableColumnAssignation("CantidadNotas")] public int? CantidadNotas { get { return _CantidadNotas; } set { _CantidadNotas = value; } }

        /// <summary>
        /// TotalImporte
        /// </summary>
        /// <remarks>Columna de la BD: TotalImporte</remarks>
        [DataMember] [DataTableColumnAssignation("TotalImporte")] public decimal? TotalImporte { get { return _TotalImporte; } set { _TotalImporte = value; } }

        /// <summary>
        /// ForzarReenvio
        /// </summary>
        /// <remarks>Columna de la BD: ForzarReenvio</remarks>
        [DataMember] [DataTableColumnAssignation("ForzarReenvio")] public int? ForzarReenvio { get { return _ForzarReenvio; } set { _ForzarReenvio = value; } }

        /// <summary>
        /// Expediente
        /// </summary>
        /// <remarks>Columna de la BD: Expediente</remarks>
        [DataMember] [DataTableColumnAssignation("Expediente")] public string Expediente { get { return _Expediente; } set { _Expediente = value; } }

        /// <summary>
        /// IdSubtipoPeticion
        /// </summary>
        /// <remarks>Columna de la BD: IdSubtipoPeticion</remarks>
        [DataMember] [DataTableColumnAssignation("IdSubtipoPeticion")] public int? IdSubtipoPeticion { get { return _IdSubtipoPeticion; } set { _IdSubtipoPeticion = value; } }

        /// <summary>
        /// RestriccionGeograficaTipo
        /// </summary>
        /// <remarks>Columna de la BD: RestriccionGeograficaTipo</remarks>
        [DataMember] [DataTableColumnAssignation("RestriccionGeograficaTipo")] public int? RestriccionGeograficaTipo { get { return _RestriccionGeograficaTipo; } set { _RestriccionGeograficaTipo = value; } }

        /// <summary>
        /// RestriccionGeograficaIdEntidad
        /// </summary>
        /// <remarks>Columna de la BD: RestriccionGeograficaIdEntidad</remarks>
        [DataMember] [DataTableColumnAssignation("RestriccionGeograficaIdEntidad")] public int? RestriccionGeograficaIdEntidad { get { return _RestriccionGeograficaIdEntidad; } set { _RestriccionGeograficaIdEntidad = value; } }

        /// <summary>
        /// RestriccionGeograficaEntidad
        /// </summary>
        /// <remarks>Columna de la BD: RestriccionGeograficaEntidad</remarks>
        [DataMember] [DataTableColumnAssignation("RestriccionGeograficaEntidad")] public string RestriccionGeograficaEntidad { get { return _RestriccionGeograficaEntidad; } set { _RestriccionGeograficaEntidad = value; } }

        /// <summary>
        /// FechaRedireccion
        /// </summary>
        /// <remarks>Columna de la BD: FechaRedireccion</remarks>
        [DataMember] [DataTableColumnAssignation("FechaRedireccion")] public DateTime FechaRedireccion { get { return _FechaRedireccion; } set { _FechaRedireccion = value; } }

        #endregion " Parámetros "
    }
}
