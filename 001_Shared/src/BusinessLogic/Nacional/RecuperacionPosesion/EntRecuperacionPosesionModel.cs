/*
 * Holds one record as a flat set of get/set properties over private fields, where each field
 * starts at a fixed default. Two attributes tie every scalar property to two outside uses:
 * DataTableColumnAssignation gives it a column name from Generic.ModeledBusiness, and DataMember
 * puts it in the data contract. An instance starts empty and is filled one property at a time by
 * whatever code reads those column names or deserializes the contract. Two list properties carry
 * related EntRecuperacionSeguimientoModel and EntRecuperacionDeudorModel items. No property
 * validates, converts or cross-checks a value, so any combination of values can be stored.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    /// <summary>
    /// Both [Serializable] and [DataContract] are applied. Formatters that honor [Serializable]
    /// store the private fields under their field names. DataContractSerializer stores only the
    /// [DataMember] properties, under their property names. Renaming a field can therefore break
    /// one format for data written earlier, and renaming a property can break the other, even when
    /// the C# still compiles.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionPosesionModel
    {
        #region Declaraciones
            /// <summary>
            /// The initializers give a new instance zeros, empty strings rather than null,
            /// DateTime.MinValue and empty lists. DataContractSerializer creates objects without
            /// running constructors or field initializers, so after deserialization a member
            /// missing from the payload holds null (strings, lists) or the type's default instead
            /// of these values. Code reading a deserialized instance should not assume a String
            /// property is non-null.
            /// </summary>
            private Int32 _Codigo = 0;
            private String _Delegacion = "";
            private Int32 _CodigoProcedencia = 0;
            private String _ExpedienteBanco = "";
            private Int32 _CodigoExpediente = 0;
            /// <summary>
            /// Dates start at DateTime.MinValue, the only marker this class has for a date never
            /// assigned. A date that really was stored as DateTime.MinValue looks the same as an
            /// unset one. Callers that test for an empty date must compare against
            /// DateTime.MinValue, since DateTime cannot be null.
            /// </summary>
            private DateTime _FechaPosesion = DateTime.MinValue;
            private DateTime _FechaPrevista = DateTime.MinValue;
            private DateTime _FechaTitulo = DateTime.MinValue;
            /// <summary>
            /// These indicators are Int32, while others further down, such as _Indiviso, _VPO and
            /// _Alquilado, are String. Code comparing them must use the matching type. The class
            /// accepts any integer or string in either kind, with no range or allowed-value check.
            /// </summary>
            private Int32 _GestionActiva = 0;
            private Int32 _Habitado = 0;
            private Int32 _Negociado = 0;
            private Int32 _Contactado = 0;
            private Int32 _Visitado = 0;
            private String _Letrado = "";
            private String _NumeroAutos = "";
            private String _CodigoOficina = "";
            private String _ZonaBanco = "";
            private String _DireccionFinca = "";
            private String _NumeroFinca = "";
            private Int32 _NumeroRegistro = 0;
            private String _LocalidadRegistro = "";
            private String _LocalidadFinca = "";
            private String _ProvinciaFinca = "";
            private DateTime _FechaInicio = DateTime.MinValue;
            private DateTime _FechaFin = DateTime.MinValue;
            /// <summary>
            /// Amounts start at 0.0m and are stored exactly as assigned, with no rounding, scale or
            /// sign check. A negative value, or one with many decimal places, passes through
            /// unchanged.
            /// </summary>
            private Decimal _ImporteCerrajero = 0.0m;
            private Decimal _ImporteGestion = 0.0m;
            private Decimal _ImporteKilometraje = 0.0m;
            private Decimal _ImportePagoDemandado = 0.0m;
            private Decimal _ImportePagoExterno = 0.0m;
            private Int32 _TipoGestion = 0;
            private Int32 _EstadoRecuperacion = 0;
            /// <summary>
            /// _CodigoProcedenciaSituacionComercial is read and written through the property
            /// CodigoSituacionComercial, not through a property matching the field's name. A search
            /// for the field name alone finds no public member of the same name.
            /// </summary>
            private Int32 _CodigoProcedenciaSituacionPosesoria = 0;
            private Int32 _CodigoProcedenciaSituacionJuridica = 0;
            private Int32 _CodigoProcedenciaSituacionComercial = 0;
            private Int32 _CodigoProcedenciaTipoFinca = 0;
            /// <summary>
            /// These three debtor values are single fields that sit beside the _RecuperacionDeudor
            /// list. Nothing here keeps them equal to, or derived from, any item in that list.
            /// </summary>
            private String _NIFDeudor = "";
            private String _NombreDeudor = "";
            private String _TelefonoDeudor = "";
            private String _Observacion = "";
            private Int32 _CodigoJuzgado = 0;
            private String _Edificio = "";
            private String _UE = "";
            private DateTime _FechaRecuperacionDocumentacion = DateTime.MinValue;
            private Int32 _NoVisitable = 0;
            private Int32 _CodigoUsuario = 0;
            private String _Tomo = "";
            private String _Libro = "";
            private String _Folio = "";
            private Int32 _CodigoProcedenciaSituacionNegociacion = 0;
            private Int32 _CodigoProcedenciaSituacionContactoLetrado = 0;
            private String _Region = "";
            private String _NumeroExpediente = "";
            private Int32 _CodigoGestorDelegacion = 0;
            private String _TituloPropiedad = "";
            private String _LetradoExterno = "";
            private String _LetradoSGF = "";
            private String _Indiviso = "";
            private String _VPO = "";
            private String _Señalamiento = "";
            private DateTime _FechaSeñalamiento = DateTime.MinValue;
            private String _Alquilado = "";
            private String _SituacionActual = "";
            private Decimal _CompensacionCausante = 0.0m;
            private Int32 _CodigoProcedenciaEstado = 0;
            private String _INEProvinciaFinca = "";
            private DateTime _FechaRecepcionAuto = DateTime.MinValue;
            private Decimal _ValorContable = 0.0m;
            private String _Reservado = "";
            private String _PendientePosesion = "";
            private DateTime _EnvioGestorias = DateTime.MinValue;
            private Int32 _InformeOcupacional = 0;
            private Int32 _Alquiler = 0;
            private Int32 _Condonacion = 0;
            /// <summary>
            /// The String fields from here to _ProvinciaNombreFinca sit beside Int32 codes declared
            /// above; for example, _SituacionPosesoria sits beside
            /// _CodigoProcedenciaSituacionPosesoria. Each is set on its own, so changing a code
            /// does not refresh the matching text, and the two can disagree.
            /// </summary>
            private String _SituacionPosesoria = "";
            private String _SituacionJuridicaFinca = "";
            private String _SituacionComercial = "";
            private String _TipoFinca = "";
            private String _Juzgado = "";
            private String _LocalidadJuzgado = "";
            private String _Gestor = "";
            private String _SituacionNegociacion = "";
            private String _SituacionContactoLetrado = "";
            private String _GestorDelegacion = "";
            private String _GestorDNIDelegacion = "";
            private String _Estado = "";
            private String _ProvinciaNombreFinca = "";
            /// <summary>
            /// Both lists start empty, and their setters store the reference they receive without
            /// copying it. After assignment, this object shares the list with the caller, so later
            /// changes made through either reference show up in both. Assigning null makes the
            /// getter return null until a new list is set.
            /// </summary>
            private List<EntRecuperacionSeguimientoModel> _RecuperacionSeguimiento = new List<EntRecuperacionSeguimientoModel>();
            private List<EntRecuperacionDeudorModel> _RecuperacionDeudor = new List<EntRecuperacionDeudorModel>();
            #endregion
        #region Propiedades
            /// <summary>
            /// Codigo maps to RPOCODIGO and starts at 0. With a plain setter, 0 means only that no
            /// value has been assigned yet. Nothing here reserves 0 or rejects duplicates across
            /// instances.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCODIGO")]
            public Int32 Codigo { get { return _Codigo; } set { _Codigo = value; } }
            /// <summary>
            /// Like every setter in this class, this one stores exactly what it receives, including
            /// null or untrimmed text. Any normalization has to happen before assignment.
            /// </summary>
            [DataTableColumnAssignation("RPODELEGA")]
            [System.Runtime.Serialization.DataMember]
            public String Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
            /// <summary>
            /// CodigoProcedencia and CodigoExpediente are Int32, while ExpedienteBanco and
            /// NumeroExpediente are String. Identifiers of both kinds live side by side, and the
            /// class does not link them.
            /// </summary>
            [DataTableColumnAssignation("RPOCODPRO")]
            [System.Runtime.Serialization.DataMember]
            public Int32 CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOEXPBAN")]
            public String ExpedienteBanco { get { return _ExpedienteBanco; } set { _ExpedienteBanco = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCODEXP")]
            public Int32 CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
            /// <summary>
            /// FechaPosesion, FechaPrevista and FechaTitulo are independent. No ordering between
            /// them is enforced, and any of them may stay at DateTime.MinValue while the others are
            /// set.
            /// </summary>
            [DataTableColumnAssignation("RPOFECPOS")]
            [System.Runtime.Serialization.DataMember]
            public DateTime FechaPosesion { get { return _FechaPosesion; } set { _FechaPosesion = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFECPRE")]
            public DateTime FechaPrevista { get { return _FechaPrevista; } set { _FechaPrevista = value; } }
            [DataTableColumnAssignation("RPOFECTIT")]
            [System.Runtime.Serialization.DataMember]
            public DateTime FechaTitulo { get { return _FechaTitulo; } set { _FechaTitulo = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOGESACT")]
            public Int32 GestionActiva { get { return _GestionActiva; } set { _GestionActiva = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOHABITA")]
            public Int32 Habitado { get { return _Habitado; } set { _Habitado = value; } }
            [DataTableColumnAssignation("RPONEGOCI")]
            [System.Runtime.Serialization.DataMember]
            public Int32 Negociado { get { return _Negociado; } set { _Negociado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCONTAC")]
            public Int32 Contactado { get { return _Contactado; } set { _Contactado = value; } }
            [DataTableColumnAssignation("RPOVISITA")]
            [System.Runtime.Serialization.DataMember]
            public Int32 Visitado { get { return _Visitado; } set { _Visitado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOLETRAD")]
            public String Letrado { get { return _Letrado; } set { _Letrado = value; } }
            [DataTableColumnAssignation("RPONUMAUT")]
            [System.Runtime.Serialization.DataMember]
            public String NumeroAutos { get { return _NumeroAutos; } set { _NumeroAutos = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCODOFI")]
            public String CodigoOficina { get { return _CodigoOficina; } set { _CodigoOficina = value; } }
            [DataTableColumnAssignation("RPOZONBAN")]
            [System.Runtime.Serialization.DataMember]
            public String ZonaBanco { get { return _ZonaBanco; } set { _ZonaBanco = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINDIR")]
            public String DireccionFinca { get { return _DireccionFinca; } set { _DireccionFinca = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINNUM")]
            public String NumeroFinca { get { return _NumeroFinca; } set { _NumeroFinca = value; } }
            /// <summary>
            /// NumeroRegistro is Int32, while NumeroFinca, Tomo, Libro and Folio are String. A
            /// value such as "007" keeps its leading zeros in a String property, but the same
            /// number held in NumeroRegistro is 7.
            /// </summary>
            [DataTableColumnAssignation("RPOFINNRE")]
            [System.Runtime.Serialization.DataMember]
            public Int32 NumeroRegistro { get { return _NumeroRegistro; } set { _NumeroRegistro = value; } }
            [DataTableColumnAssignation("RPOFINLRE")]
            [System.Runtime.Serialization.DataMember]
            public String LocalidadRegistro { get { return _LocalidadRegistro; } set { _LocalidadRegistro = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINLOC")]
            public String LocalidadFinca { get { return _LocalidadFinca; } set { _LocalidadFinca = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINPRV")]
            public String ProvinciaFinca { get { return _ProvinciaFinca; } set { _ProvinciaFinca = value; } }
            /// <summary>
            /// FechaInicio (RPOGESINI) and FechaFin (RPOGESFIN) are not checked against each other.
            /// FechaFin earlier than FechaInicio is accepted, and either one may be left at
            /// DateTime.MinValue.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOGESINI")]
            public DateTime FechaInicio { get { return _FechaInicio; } set { _FechaInicio = value; } }
            [DataTableColumnAssignation("RPOGESFIN")]
            [System.Runtime.Serialization.DataMember]
            public DateTime FechaFin { get { return _FechaFin; } set { _FechaFin = value; } }
            /// <summary>
            /// The five amount properties have no total property. A caller that needs the sum must
            /// add them itself; for example, 100m + 25.50m + 10m + 0m + 0m gives 135.50m.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOGESICE")]
            public Decimal ImporteCerrajero { get { return _ImporteCerrajero; } set { _ImporteCerrajero = value; } }
            [DataTableColumnAssignation("RPOGESIGE")]
            [System.Runtime.Serialization.DataMember]
            public Decimal ImporteGestion { get { return _ImporteGestion; } set { _ImporteGestion = value; } }
            [DataTableColumnAssignation("RPOGESKME")]
            [System.Runtime.Serialization.DataMember]
            public Decimal ImporteKilometraje { get { return _ImporteKilometraje; } set { _ImporteKilometraje = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOGESIPD")]
            public Decimal ImportePagoDemandado { get { return _ImportePagoDemandado; } set { _ImportePagoDemandado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOGESIPE")]
            public Decimal ImportePagoExterno { get { return _ImportePagoExterno; } set { _ImportePagoExterno = value; } }
            [DataTableColumnAssignation("RPOTIPGES")]
            [System.Runtime.Serialization.DataMember]
            public Int32 TipoGestion { get { return _TipoGestion; } set { _TipoGestion = value; } }
            /// <summary>
            /// Estado maps to DESESTADO, while most properties here map to RPO-prefixed columns. It
            /// is a separate text value from the Int32 properties CodigoProcedenciaEstado and
            /// EstadoRecuperacion, and setting one does not affect the others.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("DESESTADO")]
            public String Estado { get { return _Estado; } set { _Estado = value; } }
            /// <summary>
            /// INEProvinciaFinca, ProvinciaFinca and ProvinciaNombreFinca are three separate String
            /// properties on three separate columns. Nothing here makes them agree.
            /// </summary>
            [DataTableColumnAssignation("RPOINEPRO")]
            [System.Runtime.Serialization.DataMember]
            public String INEProvinciaFinca { get { return _INEProvinciaFinca; } set { _INEProvinciaFinca = value; } }
            [DataTableColumnAssignation("RPOFECRAU")]
            [System.Runtime.Serialization.DataMember]
            public DateTime FechaRecepcionAuto { get { return _FechaRecepcionAuto; } set { _FechaRecepcionAuto = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOVALCON")]
            public Decimal ValorContable { get { return _ValorContable; } set { _ValorContable = value; } }
            [DataTableColumnAssignation("RPORESERV")]
            [System.Runtime.Serialization.DataMember]
            public String Reservado { get { return _Reservado; } set { _Reservado = value; } }
            [DataTableColumnAssignation("RPOPDTPOS")]
            [System.Runtime.Serialization.DataMember]
            public String PendientePosesion { get { return _PendientePosesion; } set { _PendientePosesion = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOENVGES")]
            public DateTime EnvioGestorias { get { return _EnvioGestorias; } set { _EnvioGestorias = value; } }
            [DataTableColumnAssignation("RPOINFOCU")]
            [System.Runtime.Serialization.DataMember]
            public Int32 InformeOcupacional { get { return _InformeOcupacional; } set { _InformeOcupacional = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOSITALQ")]
            public Int32 Alquiler { get { return _Alquiler; } set { _Alquiler = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOSITCON")]
            public Int32 Condonacion { get { return _Condonacion; } set { _Condonacion = value; } }
            [DataTableColumnAssignation("RPOTIPEST")]
            [System.Runtime.Serialization.DataMember]
            public Int32 EstadoRecuperacion { get { return _EstadoRecuperacion; } set { _EstadoRecuperacion = value; } }
            /// <summary>
            /// Each CodigoProcedencia... Int32 property below is paired with a String property on a
            /// column outside the RPO prefix (SIPDESCRI, SJFDESCRI, SICDESCRI, RTFDESCRI,
            /// SINDESCRI, SLEDESCRI). Only the code is stored on an RPO column.
            /// </summary>
            [DataTableColumnAssignation("RPOTIPSIT")]
            [System.Runtime.Serialization.DataMember]
            public Int32 CodigoProcedenciaSituacionPosesoria { get { return _CodigoProcedenciaSituacionPosesoria; } set { _CodigoProcedenciaSituacionPosesoria = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("SIPDESCRI")]
            public String SituacionPosesoria { get { return _SituacionPosesoria; } set { _SituacionPosesoria = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOTIPSJF")]
            public Int32 CodigoProcedenciaSituacionJuridica { get { return _CodigoProcedenciaSituacionJuridica; } set { _CodigoProcedenciaSituacionJuridica = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("SJFDESCRI")]
            public String SituacionJuridicaFinca { get { return _SituacionJuridicaFinca; } set { _SituacionJuridicaFinca = value; } }
            /// <summary>
            /// The data contract name follows the property, so this member is serialized as
            /// CodigoSituacionComercial. The neighboring code properties are serialized under names
            /// that start with CodigoProcedencia.
            /// </summary>
            [DataTableColumnAssignation("RPOTIPSIC")]
            [System.Runtime.Serialization.DataMember]
            public Int32 CodigoSituacionComercial { get { return _CodigoProcedenciaSituacionComercial; } set { _CodigoProcedenciaSituacionComercial = value; } }
            [DataTableColumnAssignation("SICDESCRI")]
            [System.Runtime.Serialization.DataMember]
            public String SituacionComercial { get { return _SituacionComercial; } set { _SituacionComercial = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOTIPRTF")]
            public Int32 CodigoProcedenciaTipoFinca { get { return _CodigoProcedenciaTipoFinca; } set { _CodigoProcedenciaTipoFinca = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RTFDESCRI")]
            public String TipoFinca { get { return _TipoFinca; } set { _TipoFinca = value; } }
            /// <summary>
            /// CodigoJuzgado (RPOCODJUZ) is an Int32 key, while Juzgado (JUZNOMBRE) and
            /// LocalidadJuzgado (MUNNOMBRE) are text on differently prefixed columns. Changing
            /// CodigoJuzgado leaves those two texts as they were.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCODJUZ")]
            public Int32 CodigoJuzgado { get { return _CodigoJuzgado; } set { _CodigoJuzgado = value; } }
            [DataTableColumnAssignation("JUZNOMBRE")]
            [System.Runtime.Serialization.DataMember]
            public String Juzgado { get { return _Juzgado; } set { _Juzgado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("MUNNOMBRE")]
            public String LocalidadJuzgado { get { return _LocalidadJuzgado; } set { _LocalidadJuzgado = value; } }
            [DataTableColumnAssignation("RPOEDIFIC")]
            [System.Runtime.Serialization.DataMember]
            public String Edificio { get { return _Edificio; } set { _Edificio = value; } }
            [DataTableColumnAssignation("RPONUM_UE")]
            [System.Runtime.Serialization.DataMember]
            public String UE { get { return _UE; } set { _UE = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFECREC")]
            public DateTime FechaRecuperacionDocumentacion { get { return _FechaRecuperacionDocumentacion; } set { _FechaRecuperacionDocumentacion = value; } }
            [DataTableColumnAssignation("RPONOVISI")]
            [System.Runtime.Serialization.DataMember]
            public Int32 NoVisitable { get { return _NoVisitable; } set { _NoVisitable = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCODUSU")]
            public Int32 CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }
            /// <summary>
            /// Gestor maps to EMLGESTOR and is independent of the Int32 CodigoUsuario (RPOCODUSU).
            /// Each is assigned separately.
            /// </summary>
            [DataTableColumnAssignation("EMLGESTOR")]
            [System.Runtime.Serialization.DataMember]
            public String Gestor { get { return _Gestor; } set { _Gestor = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINTOM")]
            public String Tomo { get { return _Tomo; } set { _Tomo = value; } }
            [DataTableColumnAssignation("RPOFINLIB")]
            [System.Runtime.Serialization.DataMember]
            public String Libro { get { return _Libro; } set { _Libro = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOFINFOL")]
            public String Folio { get { return _Folio; } set { _Folio = value; } }
            [DataTableColumnAssignation("RPOREGION")]
            [System.Runtime.Serialization.DataMember]
            public String Region { get { return _Region; } set { _Region = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPONUMEXP")]
            public String NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOTIPSIN")]
            public Int32 CodigoProcedenciaSituacionNegociacion { get { return _CodigoProcedenciaSituacionNegociacion; } set { _CodigoProcedenciaSituacionNegociacion = value; } }
            [DataTableColumnAssignation("SINDESCRI")]
            [System.Runtime.Serialization.DataMember]
            public String SituacionNegociacion { get { return _SituacionNegociacion; } set { _SituacionNegociacion = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOTIPSLE")]
            public Int32 CodigoProcedenciaSituacionContactoLetrado { get { return _CodigoProcedenciaSituacionContactoLetrado; } set { _CodigoProcedenciaSituacionContactoLetrado = value; } }
            [DataTableColumnAssignation("SLEDESCRI")]
            [System.Runtime.Serialization.DataMember]
            public String SituacionContactoLetrado { get { return _SituacionContactoLetrado; } set { _SituacionContactoLetrado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RDENUMNIF")]
            public String NIFDeudor { get { return _NIFDeudor; } set { _NIFDeudor = value; } }
            [DataTableColumnAssignation("RDENOMBRE")]
            [System.Runtime.Serialization.DataMember]
            public String NombreDeudor { get { return _NombreDeudor; } set { _NombreDeudor = value; } }
            [DataTableColumnAssignation("RDETELEFO")]
            [System.Runtime.Serialization.DataMember]
            public String TelefonoDeudor { get { return _TelefonoDeudor; } set { _TelefonoDeudor = value; } }
            /// <summary>
            /// Observacion maps to RESDESCRI rather than to an RPO column. It is a single String,
            /// separate from the RecuperacionSeguimiento list.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RESDESCRI")]
            public String Observacion { get { return _Observacion; } set { _Observacion = value; } }
            /// <summary>
            /// CodigoGestorDelegacion (RPOCODUSD) is an Int32, while GestorDelegacion and
            /// GestorDNIDelegacion further down are String values on EML-prefixed columns. The
            /// three are set independently.
            /// </summary>
            [DataTableColumnAssignation("RPOCODUSD")]
            [System.Runtime.Serialization.DataMember]
            public Int32 CodigoGestorDelegacion { get { return _CodigoGestorDelegacion; } set { _CodigoGestorDelegacion = value; } }
            [DataTableColumnAssignation("RPOTITPRO")]
            [System.Runtime.Serialization.DataMember]
            public String TituloPropiedad { get { return _TituloPropiedad; } set { _TituloPropiedad = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOLETEXT")]
            public String LetradoExterno { get { return _LetradoExterno; } set { _LetradoExterno = value; } }
            [DataTableColumnAssignation("RPOLETSGF")]
            [System.Runtime.Serialization.DataMember]
            public String LetradoSGF { get { return _LetradoSGF; } set { _LetradoSGF = value; } }
            /// <summary>
            /// Indiviso, VPO, Señalamiento, Alquilado, SituacionActual, Reservado and
            /// PendientePosesion are String. Alquiler (RPOSITALQ) and Condonacion are Int32, and
            /// Alquilado (RPOALQUIL) and Alquiler are different properties on different columns.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOINDIVI")]
            public String Indiviso { get { return _Indiviso; } set { _Indiviso = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOES_VPO")]
            public String VPO { get { return _VPO; } set { _VPO = value; } }
            /// <summary>
            /// Señalamiento and FechaSeñalamiento contain ñ in their identifiers, so their data
            /// contract member names contain a non-ASCII character. Their columns, RPOSENYAL and
            /// RPOFECSEN, do not.
            /// </summary>
            [DataTableColumnAssignation("RPOSENYAL")]
            [System.Runtime.Serialization.DataMember]
            public String Señalamiento { get { return _Señalamiento; } set { _Señalamiento = value; } }
            [DataTableColumnAssignation("RPOFECSEN")]
            [System.Runtime.Serialization.DataMember]
            public DateTime FechaSeñalamiento { get { return _FechaSeñalamiento; } set { _FechaSeñalamiento = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOALQUIL")]
            public String Alquilado { get { return _Alquilado; } set { _Alquilado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOSITACT")]
            public String SituacionActual { get { return _SituacionActual; } set { _SituacionActual = value; } }
            /// <summary>
            /// CompensacionCausante is a Decimal amount stored as assigned, apart from the five
            /// RPOGES amounts above. No sum in this class includes it.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("RPOCOMCAU")]
            public Decimal CompensacionCausante { get { return _CompensacionCausante; } set { _CompensacionCausante = value; } }
            [DataTableColumnAssignation("RPOCODPES")]
            [System.Runtime.Serialization.DataMember]
            public Int32 CodigoProcedenciaEstado { get { return _CodigoProcedenciaEstado; } set { _CodigoProcedenciaEstado = value; } }
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("EMLGESTORDELEGACION")]
            public String GestorDelegacion { get { return _GestorDelegacion; } set { _GestorDelegacion = value; } }
            [DataTableColumnAssignation("EMLGESTORDNIDELEGACION")]
            [System.Runtime.Serialization.DataMember]
            public String GestorDNIDelegacion { get { return _GestorDNIDelegacion; } set { _GestorDNIDelegacion = value; } }
            /// <summary>
            /// ProvinciaNombreFinca maps to PRONOMBRE and is the last column-mapped property. The
            /// two lists that follow carry no column attribute.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [DataTableColumnAssignation("PRONOMBRE")]
            public String ProvinciaNombreFinca { get { return _ProvinciaNombreFinca; } set { _ProvinciaNombreFinca = value; } }
            /// <summary>
            /// Both list properties have DataMember but no DataTableColumnAssignation, so they are
            /// not tied to any column and are serialized only as nested collections. Each item type
            /// must therefore be serializable by the same serializer used for this class.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public List<EntRecuperacionSeguimientoModel> RecuperacionSeguimiento { get { return _RecuperacionSeguimiento; } set { _RecuperacionSeguimiento = value; } }
            /// <summary>
            /// RecuperacionDeudor can hold any number of items, including none. The single
            /// NIFDeudor, NombreDeudor and TelefonoDeudor values are kept apart from it.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public List<EntRecuperacionDeudorModel> RecuperacionDeudor { get { return _RecuperacionDeudor; } set { _RecuperacionDeudor = value; } }
        #endregion
    }
}
