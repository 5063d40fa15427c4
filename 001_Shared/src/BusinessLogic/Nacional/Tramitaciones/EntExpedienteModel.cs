/*
 * Describes one expediente as a flat set of scalar properties plus child collections, an invoice
 * object and a selection flag. Each scalar property wraps a private field with a starting value
 * and carries two attributes: DataMember, which puts it in the data contract, and
 * DataTableColumnAssignation, which pairs it with a column identifier string. The members in the
 * inner "no columnas" region have DataMember but no column identifier. No member holds logic:
 * getters return the field and setters store whatever they receive, so callers need no particular
 * order of calls and must keep related values consistent themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// The class has both Serializable and DataContract. DataContractSerializer uses the
    /// DataContract rules and writes only DataMember members, so the btg field is not written
    /// directly but travels through MultiSeleccion. A formatter that follows Serializable writes
    /// every instance field by its field name, btg included. Neither path runs the field
    /// initializers when it rebuilds an object. A member missing from the incoming data therefore
    /// keeps the CLR default: strings and lists come back null and Factura is null, while ints,
    /// decimals and DateTime fields come back as 0 and DateTime.MinValue, the same as their
    /// initializers.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExpedienteModel
    {
        #region Propiedades

        /// <summary>
        /// Codigo is a decimal, not an int, and starts at 0. Nothing in this class assigns it, so 0
        /// on a new instance only means no one has set it yet.
        /// </summary>
        decimal _Codigo = 0;

        /// <summary>
        /// DataMember sets no Name here or on any other member, so the serialized member name is
        /// the property name. Renaming a property changes the contract seen by the other side. The
        /// column identifier in the second attribute is a separate string and does not change with
        /// the property name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EXPCODINT")]
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// String fields start as "", so a newly built instance never returns null from these
        /// getters. The setter does not check its value, though, and a null assigned later is
        /// stored and returned as null.
        /// </summary>
        string _Delegacion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        /// <summary>
        /// Numero is kept as text, so any leading zeros or separators in the value are preserved
        /// exactly as assigned.
        /// </summary>
        string _Numero = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string Numero { get { return _Numero; } set { _Numero = value; } }

        /// <summary>
        /// CodigoNotario and Notario are two independent fields. Changing the code does not update
        /// the name, so a caller that changes one keeps the other in step itself.
        /// </summary>
        int _CodigoNotario = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPNOTARI")]
        public int CodigoNotario { get { return _CodigoNotario; } set { _CodigoNotario = value; } }

        /// <summary>
        /// Notario's column identifier uses the NOT prefix, which it shares with NotarioCodigoCGN,
        /// NIFNotario, NotarioINEPoblacion and NotarioINEProvincia. Most of the other members use
        /// the EXP prefix.
        /// </summary>
        string _Notario = "";

        [DataMember]
        [DataTableColumnAssignation("NOTNOMBRE")]
        public string Notario { get { return _Notario; } set { _Notario = value; } }

        /// <summary>
        /// Estado accepts any string. No list of allowed values is checked here, and an empty
        /// string is the starting value.
        /// </summary>
        string _Estado = "";

        [DataMember]
        [DataTableColumnAssignation("EXPESTAT")]
        public string Estado { get { return _Estado; } set { _Estado = value; } }

        string _NombreCliente = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string NombreCliente { get { return _NombreCliente; } set { _NombreCliente = value; } }

        string _ExpedienteOrigen = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMORI")]
        public string ExpedienteOrigen { get { return _ExpedienteOrigen; } set { _ExpedienteOrigen = value; } }

        string _ExpedienteBanco = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMBAN")]
        public string ExpedienteBanco { get { return _ExpedienteBanco; } set { _ExpedienteBanco = value; } }

        /// <summary>
        /// DateTime cannot be null, so every date field starts at DateTime.MinValue, which equals
        /// default(DateTime). An unset date and a date left at its default after deserialization
        /// look identical. Comparing with DateTime.MinValue is the only way, within this class, to
        /// tell that a date is absent.
        /// </summary>
        DateTime _FechaApertura = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECEXP")]
        public DateTime FechaApertura { get { return _FechaApertura; } set { _FechaApertura = value; } }

        /// <summary>
        /// CodigoProcedencia is a decimal, while Procedencia holds a name. As with the notary pair,
        /// setting the code does not refresh the name.
        /// </summary>
        decimal _CodigoProcedencia = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPROCOD")]
        public decimal CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        string _Procedencia = "";

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        string _CodigoOficina = "";

        [DataMember]
        [DataTableColumnAssignation("EXPOFICOD")]
        public string CodigoOficina { get { return _CodigoOficina; } set { _CodigoOficina = value; } }

        string _Oficina = "";

        [DataMember]
        [DataTableColumnAssignation("OFINOMBRE")]
        public string Oficina { get { return _Oficina; } set { _Oficina = value; } }

        /// <summary>
        /// CodigoAsistente is an int key. The asistente's name, surname and NIF below are stored
        /// separately under EML-prefixed identifiers and are not looked up from this code.
        /// </summary>
        int _CodigoAsistente = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPASFUSU")]
        public int CodigoAsistente { get { return _CodigoAsistente; } set { _CodigoAsistente = value; } }

        string _NombreAsistente = "";

        [DataMember]
        [DataTableColumnAssignation("EMLNOMBRE")]
        public string NombreAsistente { get { return _NombreAsistente; } set { _NombreAsistente = value; } }

        string _ApellidoAsistente = "";

        [DataMember]
        [DataTableColumnAssignation("EMLAPELLI")]
        public string ApellidoAsistente { get { return _ApellidoAsistente; } set { _ApellidoAsistente = value; } }

        string _NifAsistente = "";

        [DataMember]
        [DataTableColumnAssignation("EMLNUMNIF")]
        public string NifAsistente { get { return _NifAsistente; } set { _NifAsistente = value; } }

        /// <summary>
        /// FechaEscritura, FechaRecogidaNotario, FechaLiquidacion and the dates that follow are
        /// independent fields. No ordering between them is enforced, so an earlier recogida than
        /// escritura is stored as given.
        /// </summary>
        DateTime _FechaEscritura = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECESC")]
        public DateTime FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }

        DateTime _FechaRecogidaNotario = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFRENOT")]
        public DateTime FechaRecogidaNotario { get { return _FechaRecogidaNotario; } set { _FechaRecogidaNotario = value; } }

        DateTime _FechaLiquidacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECCER")]
        public DateTime FechaLiquidacion { get { return _FechaLiquidacion; } set { _FechaLiquidacion = value; } }

        string _CodigoSolicitud = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCODSOL")]
        public string CodigoSolicitud { get { return _CodigoSolicitud; } set { _CodigoSolicitud = value; } }

        DateTime _FechaObtencion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECOBT")]
        public DateTime FechaObtencion { get { return _FechaObtencion; } set { _FechaObtencion = value; } }

        DateTime _FechaEncargo = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECENC")]
        public DateTime FechaEncargo { get { return _FechaEncargo; } set { _FechaEncargo = value; } }

        DateTime _FechaEnvioNotario = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPENVNOT")]
        public DateTime FechaEnvioNotario { get { return _FechaEnvioNotario; } set { _FechaEnvioNotario = value; } }

        /// <summary>
        /// ProvisionRecibida, ProvisionTotal and ProvisionBanco are three unrelated decimals here.
        /// No sum, difference or check links them, and none of them is recalculated from the
        /// Provisiones list.
        /// </summary>
        decimal _ProvisionRecibida = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPROREC")]
        public decimal ProvisionRecibida { get { return _ProvisionRecibida; } set { _ProvisionRecibida = value; } }

        /// <summary>
        /// OperacionPiloto is an int flag that starts at 0. Any int value, including negative
        /// values, is accepted and serialized unchanged.
        /// </summary>
        int _OperacionPiloto = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPSUBPIL")]
        public int OperacionPiloto { get { return _OperacionPiloto; } set { _OperacionPiloto = value; } }

        string _NumeroLiquidacion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMLIQ")]
        public string NumeroLiquidacion { get { return _NumeroLiquidacion; } set { _NumeroLiquidacion = value; } }

        /// <summary>
        /// Datos is a string whose column identifier is EXPPRDCOD. Mapping code should follow the
        /// identifier, not the property name.
        /// </summary>
        string _Datos = "";

        [DataMember]
        [DataTableColumnAssignation("EXPPRDCOD")]
        public string Datos { get { return _Datos; } set { _Datos = value; } }

        int _OperacionCAT = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_CAT")]
        public int OperacionCAT { get { return _OperacionCAT; } set { _OperacionCAT = value; } }

        /// <summary>
        /// ReclamacionDeuda is an int with no link to the Reclamaciones list. Adding or removing
        /// list entries does not change it.
        /// </summary>
        int _ReclamacionDeuda = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPRECDEU")]
        public int ReclamacionDeuda { get { return _ReclamacionDeuda; } set { _ReclamacionDeuda = value; } }

        int _CodigoGestoriaTramitacion = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPGESTRA")]
        public int CodigoGestoriaTramitacion { get { return _CodigoGestoriaTramitacion; } set { _CodigoGestoriaTramitacion = value; } }

        string _NotarioCodigoCGN = "";

        [DataMember]
        [DataTableColumnAssignation("NOTCODCGN")]
        public string NotarioCodigoCGN { get { return _NotarioCodigoCGN; } set { _NotarioCodigoCGN = value; } }

        /// <summary>
        /// CodigoEmpresa and CodigoDivision are plain ints. Nothing here validates them against
        /// each other.
        /// </summary>
        int _CodigoEmpresa = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPCODEMP")]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        /// <summary>
        /// Setting other properties does not touch FechaModificacion. It changes only when a caller
        /// assigns it directly.
        /// </summary>
        DateTime _FechaModificacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECUMO")]
        public DateTime FechaModificacion { get { return _FechaModificacion; } set { _FechaModificacion = value; } }

        string _NIFNotario = "";

        [DataMember]
        [DataTableColumnAssignation("NOTNUMNIF")]
        public string NIFNotario { get { return _NIFNotario; } set { _NIFNotario = value; } }

        int _CodigoDivision = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPCODDIV")]
        public int CodigoDivision { get { return _CodigoDivision; } set { _CodigoDivision = value; } }

        /// <summary>
        /// The client's postcode, town, address, NIF and account number are stored as free text
        /// with no format check. An account number or postcode keeps any leading zeros because it
        /// is a string.
        /// </summary>
        string _ClienteCodigoPostal = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLICP")]
        public string ClienteCodigoPostal { get { return _ClienteCodigoPostal; } set { _ClienteCodigoPostal = value; } }

        string _ClientePoblacion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLIPOB")]
        public string ClientePoblacion { get { return _ClientePoblacion; } set { _ClientePoblacion = value; } }

        string _ClienteDireccion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLIDIR")]
        public string ClienteDireccion { get { return _ClienteDireccion; } set { _ClienteDireccion = value; } }

        string _ClienteNIF = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string ClienteNIF { get { return _ClienteNIF; } set { _ClienteNIF = value; } }

        /// <summary>
        /// ClienteNumeroCuenta is copied as given. The getter returns the same string without
        /// masking or reformatting.
        /// </summary>
        string _ClienteNumeroCuenta = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLICTA")]
        public string ClienteNumeroCuenta { get { return _ClienteNumeroCuenta; } set { _ClienteNumeroCuenta = value; } }

        decimal _ProvisionTotal = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPROTOT")]
        public decimal ProvisionTotal { get { return _ProvisionTotal; } set { _ProvisionTotal = value; } }

        /// <summary>
        /// PorcentajeIVA is stored as given with no range check. Nothing in this class applies it
        /// to ProvisionTotal or any other amount, so the scale a caller uses (for example 21 rather
        /// than 0.21) is not decided here.
        /// </summary>
        decimal _PorcentajeIVA = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPORIVA")]
        public decimal PorcentajeIVA { get { return _PorcentajeIVA; } set { _PorcentajeIVA = value; } }

        /// <summary>
        /// The Es* members are declared as int, not bool, and start at 0. Because no range is
        /// enforced, a value such as 2 or -1 is stored and serialized unchanged. Code that reads
        /// them as booleans decides for itself how to treat values other than 0 and 1.
        /// </summary>
        int _EsSIF = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_SIF")]
        public int EsSIF { get { return _EsSIF; } set { _EsSIF = value; } }

        int _EsCLB = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_CLB")]
        public int EsCLB { get { return _EsCLB; } set { _EsCLB = value; } }

        int _EsCOM = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_COM")]
        public int EsCOM { get { return _EsCOM; } set { _EsCOM = value; } }

        int _EsFormalizadoCentro = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPFORCEN")]
        public int EsFormalizadoCentro { get { return _EsFormalizadoCentro; } set { _EsFormalizadoCentro = value; } }

        /// <summary>
        /// EsPUTJalmelio maps to EXPBAYPUT and EsPUFJalmelio maps to EXPBAYPUF, so each flag has
        /// its own column.
        /// </summary>
        int _EsPUTJalmelio = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPBAYPUT")]
        public int EsPUTJalmelio { get { return _EsPUTJalmelio; } set { _EsPUTJalmelio = value; } }

        int _EsPUFJalmelio = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPBAYPUF")]
        public int EsPUFJalmelio { get { return _EsPUFJalmelio; } set { _EsPUFJalmelio = value; } }

        /// <summary>
        /// EsApoderamientoJalmelio is a third int flag. Its column identifier is separate from
        /// those of the two Jalmelio flags above it.
        /// </summary>
        int _EsApoderamientoJalmelio = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPBAYAPO")]
        public int EsApoderamientoJalmelio { get { return _EsApoderamientoJalmelio; } set { _EsApoderamientoJalmelio = value; } }

        int _EsTitulizado = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_TIT")]
        public int EsTitulizado { get { return _EsTitulizado; } set { _EsTitulizado = value; } }

        int _EsPyme = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPESPYME")]
        public int EsPyme { get { return _EsPyme; } set { _EsPyme = value; } }

        int _EsOperacionEmpleado = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPOPEEMP")]
        public int EsOperacionEmpleado { get { return _EsOperacionEmpleado; } set { _EsOperacionEmpleado = value; } }

        int _EsAutoPromotor = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPAUTPRM")]
        public int EsAutoPromotor { get { return _EsAutoPromotor; } set { _EsAutoPromotor = value; } }

        int _EsFaseObra = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPFASOBR")]
        public int EsFaseObra { get { return _EsFaseObra; } set { _EsFaseObra = value; } }

        int _EsUrgente = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPURGENT")]
        public int EsUrgente { get { return _EsUrgente; } set { _EsUrgente = value; } }

        int _EsENotario = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPE_NOTA")]
        public int EsENotario { get { return _EsENotario; } set { _EsENotario = value; } }

        int _EsPAlnova = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPCAMPAL")]
        public int EsPAlnova { get { return _EsPAlnova; } set { _EsPAlnova = value; } }

        /// <summary>
        /// ReAbrirDeposito, PendienteAmpliacion and NoHacer3040 are further int flags with a
        /// starting value of 0 and no range check.
        /// </summary>
        int _ReAbrirDeposito = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPREADEC")]
        public int ReAbrirDeposito { get { return _ReAbrirDeposito; } set { _ReAbrirDeposito = value; } }

        int _PendienteAmpliacion = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPDTAMI")]
        public int PendienteAmpliacion { get { return _PendienteAmpliacion; } set { _PendienteAmpliacion = value; } }

        int _NoHacer3040 = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPP34SIN")]
        public int NoHacer3040 { get { return _NoHacer3040; } set { _NoHacer3040 = value; } }

        /// <summary>
        /// ProvisionBanco is a decimal and keeps fractional amounts. GastosBanco and GastosCliente
        /// further down are ints and cannot hold fractions.
        /// </summary>
        decimal _ProvisionBanco = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPROBAN")]
        public decimal ProvisionBanco { get { return _ProvisionBanco; } set { _ProvisionBanco = value; } }

        /// <summary>
        /// CodigoInmobiliariaProcedencia is an int, unlike CodigoProcedencia, which is a decimal.
        /// The two codes are stored independently.
        /// </summary>
        int _CodigoInmobiliariaProcedencia = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPINMCOD")]
        public int CodigoInmobiliariaProcedencia { get { return _CodigoInmobiliariaProcedencia; } set { _CodigoInmobiliariaProcedencia = value; } }

        int _CodigoSolicitante = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPSOLICI")]
        public int CodigoSolicitante { get { return _CodigoSolicitante; } set { _CodigoSolicitante = value; } }

        int _CodigoDespacho = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPCODDES")]
        public int CodigoDespacho { get { return _CodigoDespacho; } set { _CodigoDespacho = value; } }

        /// <summary>
        /// CodigoLugarFirma and LugarFirma are separate strings, and the description is not derived
        /// from the code. LugarFirma's column identifier, CODDES_01, does not follow the EXP naming
        /// used for CodigoLugarFirma.
        /// </summary>
        string _CodigoLugarFirma = "";

        [DataMember]
        [DataTableColumnAssignation("EXPLUGFIR")]
        public string CodigoLugarFirma { get { return _CodigoLugarFirma; } set { _CodigoLugarFirma = value; } }

        /// <summary>
        /// HoraFirma is text, not a DateTime or TimeSpan. No time format is parsed or checked, and
        /// it is not combined with any date field in this class.
        /// </summary>
        string _HoraFirma = "";

        [DataMember]
        [DataTableColumnAssignation("EXPHORFIR")]
        public string HoraFirma { get { return _HoraFirma; } set { _HoraFirma = value; } }

        string _LugarFirma = "";

        [DataMember]
        [DataTableColumnAssignation("CODDES_01")]
        public string LugarFirma { get { return _LugarFirma; } set { _LugarFirma = value; } }

        /// <summary>
        /// Both notary INE values are strings, so leading zeros survive. Converting them to an int
        /// would drop those zeros and change the value that is written back.
        /// </summary>
        string _NotarioINEPoblacion = "";

        [DataMember]
        [DataTableColumnAssignation("NOTINEPOB")]
        public string NotarioINEPoblacion { get { return _NotarioINEPoblacion; } set { _NotarioINEPoblacion = value; } }

        string _NotarioINEProvincia = "";

        [DataMember]
        [DataTableColumnAssignation("NOTINEPRO")]
        public string NotarioINEProvincia { get { return _NotarioINEProvincia; } set { _NotarioINEProvincia = value; } }

        string _NotarioPoblacion = "";

        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string NotarioPoblacion { get { return _NotarioPoblacion; } set { _NotarioPoblacion = value; } }

        /// <summary>
        /// OficinaCodigoZona and CodigoZona are two different int members with different column
        /// identifiers. Nothing here requires them to match.
        /// </summary>
        int _OficinaCodigoZona = 0;

        [DataMember]
        [DataTableColumnAssignation("OFICODZONA")]
        public int OficinaCodigoZona { get { return _OficinaCodigoZona; } set { _OficinaCodigoZona = value; } }

        string _OficinaINEPoblacion = "";

        [DataMember]
        [DataTableColumnAssignation("OFIINEMUN")]
        public string OficinaINEPoblacion { get { return _OficinaINEPoblacion; } set { _OficinaINEPoblacion = value; } }

        string _OficinaPoblacion = "";

        [DataMember]
        [DataTableColumnAssignation("OFIPOBLAC")]
        public string OficinaPoblacion { get { return _OficinaPoblacion; } set { _OficinaPoblacion = value; } }

        /// <summary>
        /// CodigoEmpleadoPreparacion is an int key. The PRE-prefixed name and surname below are
        /// independent copies that this class does not refresh.
        /// </summary>
        int _CodigoEmpleadoPreparacion = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPPRFUSU")]
        public int CodigoEmpleadoPreparacion { get { return _CodigoEmpleadoPreparacion; } set { _CodigoEmpleadoPreparacion = value; } }

        string _NombreEmpleadoPreparacion = "";

        [DataMember]
        [DataTableColumnAssignation("PRENOMBRE")]
        public string NombreEmpleadoPreparacion { get { return _NombreEmpleadoPreparacion; } set { _NombreEmpleadoPreparacion = value; } }

        string _ApellidoEmpleadoPreparacion = "";

        [DataMember]
        [DataTableColumnAssignation("PREAPELLI")]
        public string ApellidoEmpleadoPreparacion { get { return _ApellidoEmpleadoPreparacion; } set { _ApellidoEmpleadoPreparacion = value; } }

        int _CodigoZona = 0;

        [DataMember]
        [DataTableColumnAssignation("ZONID")]
        public int CodigoZona { get { return _CodigoZona; } set { _CodigoZona = value; } }

        int _CodigoTerritorial = 0;

        [DataMember]
        [DataTableColumnAssignation("TERCODIGO")]
        public int CodigoTerritorial { get { return _CodigoTerritorial; } set { _CodigoTerritorial = value; } }

        /// <summary>
        /// FichaProvision and CodigoFacturacion are free strings with a starting value of "".
        /// </summary>
        string _FichaProvision = "";

        [DataMember]
        [DataTableColumnAssignation("EXPFCHPRV")]
        public string FichaProvision { get { return _FichaProvision; } set { _FichaProvision = value; } }

        string _CodigoFacturacion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCODFAC")]
        public string CodigoFacturacion { get { return _CodigoFacturacion; } set { _CodigoFacturacion = value; } }

        /// <summary>
        /// ReferenciaHercules, OperacionHercules and the two int flags between them are stored
        /// independently. Setting the reference does not set or clear the flags.
        /// </summary>
        string _ReferenciaHercules = "";

        [DataMember]
        [DataTableColumnAssignation("EXPREFHER")]
        public string ReferenciaHercules { get { return _ReferenciaHercules; } set { _ReferenciaHercules = value; } }

        int _EsHipotecarioComprador = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPHERHCO")]
        public int EsHipotecarioComprador { get { return _EsHipotecarioComprador; } set { _EsHipotecarioComprador = value; } }

        int _EsSubrogacionAcreedor = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPHERSAC")]
        public int EsSubrogacionAcreedor { get { return _EsSubrogacionAcreedor; } set { _EsSubrogacionAcreedor = value; } }

        string _OperacionHercules = "";

        [DataMember]
        [DataTableColumnAssignation("EXPHERTIP")]
        public string OperacionHercules { get { return _OperacionHercules; } set { _OperacionHercules = value; } }

        int _EsDotable = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPES_DOT")]
        public int EsDotable { get { return _EsDotable; } set { _EsDotable = value; } }

        /// <summary>
        /// Despite its name, FacturaColaboradores holds a DateTime, not an invoice object or an
        /// amount, and starts at DateTime.MinValue.
        /// </summary>
        DateTime _FacturaColaboradores = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFACCOL")]
        public DateTime FacturaColaboradores { get { return _FacturaColaboradores; } set { _FacturaColaboradores = value; } }

        DateTime _FechaCierreYRevision = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPCERREV")]
        public DateTime FechaCierreYRevision { get { return _FechaCierreYRevision; } set { _FechaCierreYRevision = value; } }

        /// <summary>
        /// ImporteBaseFactura and NumeroFactura are flat copies under FAC-prefixed identifiers.
        /// They are not read from or written to the Factura object further down, so the two can
        /// differ.
        /// </summary>
        decimal _ImporteBaseFactura = 0;

        [DataMember]
        [DataTableColumnAssignation("FACBASE")]
        public decimal ImporteBaseFactura { get { return _ImporteBaseFactura; } set { _ImporteBaseFactura = value; } }

        int _OperacionVIP = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPOPEVIP")]
        public int OperacionVIP { get { return _OperacionVIP; } set { _OperacionVIP = value; } }

        /// <summary>
        /// UsuarioBloqueo is only stored. This class performs no locking and does not compare the
        /// value with any current user.
        /// </summary>
        string _UsuarioBloqueo = "";

        [DataMember]
        [DataTableColumnAssignation("EXPBLOUSR")]
        public string UsuarioBloqueo { get { return _UsuarioBloqueo; } set { _UsuarioBloqueo = value; } }

        string _NumeroFactura = "";

        [DataMember]
        [DataTableColumnAssignation("FACNUMFAC")]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        /// <summary>
        /// NumeroPedido, LineaFactura, Entidad, Activo and TipoServicioInmueble carry
        /// EXPINM-prefixed identifiers, and all of them start as "".
        /// </summary>
        string _NumeroPedido = "";

        [DataMember]
        [DataTableColumnAssignation("EXPINMNPE")]
        public string NumeroPedido { get { return _NumeroPedido; } set { _NumeroPedido = value; } }

        string _LineaFactura = "";

        [DataMember]
        [DataTableColumnAssignation("EXPINMLFA")]
        public string LineaFactura { get { return _LineaFactura; } set { _LineaFactura = value; } }

        string _Entidad = "";

        [DataMember]
        [DataTableColumnAssignation("EXPINMENT")]
        public string Entidad { get { return _Entidad; } set { _Entidad = value; } }

        string _Activo = "";

        [DataMember]
        [DataTableColumnAssignation("EXPINMACT")]
        public string Activo { get { return _Activo; } set { _Activo = value; } }

        DateTime _FechaFactura = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFECLIQ")]
        public DateTime FechaFactura { get { return _FechaFactura; } set { _FechaFactura = value; } }

        string _TipoServicioInmueble = "";

        [DataMember]
        [DataTableColumnAssignation("EXPINMTSE")]
        public string TipoServicioInmueble { get { return _TipoServicioInmueble; } set { _TipoServicioInmueble = value; } }

        /// <summary>
        /// The DetalleProvision group (type, date, amount, modifying user and observation)
        /// describes a single detail held in flat fields. It is separate from the Provisiones list,
        /// and nothing copies between them.
        /// </summary>
        string _DetalleProvisionTipo = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCODTCO")]
        public string DetalleProvisionTipo { get { return _DetalleProvisionTipo; } set { _DetalleProvisionTipo = value; } }

        DateTime _DetalleProvisionFecha = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPDCOFEC")]
        public DateTime DetalleProvisionFecha { get { return _DetalleProvisionFecha; } set { _DetalleProvisionFecha = value; } }

        DateTime _FechaEnvioCUR = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFCUREN")]
        public DateTime FechaEnvioCUR { get { return _FechaEnvioCUR; } set { _FechaEnvioCUR = value; } }

        decimal _DetalleProvisionImporte = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPDCOIMP")]
        public decimal DetalleProvisionImporte { get { return _DetalleProvisionImporte; } set { _DetalleProvisionImporte = value; } }

        /// <summary>
        /// DetalleProvisonModificadoPor is an int user key, while UsuarioBloqueo above is a string.
        /// The two user references use different types.
        /// </summary>
        int _DetalleProvisonModificadoPor = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPUSUDCO")]
        public int DetalleProvisonModificadoPor { get { return _DetalleProvisonModificadoPor; } set { _DetalleProvisonModificadoPor = value; } }

        string _DetalleProvisonObservacion = "";

        [DataMember]
        [DataTableColumnAssignation("EXPDCOOBS")]
        public string DetalleProvisonObservacion { get { return _DetalleProvisonObservacion; } set { _DetalleProvisonObservacion = value; } }

        string _ProcedenciaEntidad = "";

        [DataMember]
        [DataTableColumnAssignation("PROENTIDA")]
        public string ProcedenciaEntidad { get { return _ProcedenciaEntidad; } set { _ProcedenciaEntidad = value; } }

        /// <summary>
        /// The btg field has no initializer, so it starts false. It is the backing store for
        /// MultiSeleccion and has no DataMember of its own. A formatter that follows Serializable
        /// writes it under the field name btg, so renaming the field changes that stream.
        /// </summary>
        bool btg;

        int _OperacionDeRiesgo = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPOPERIE")]
        public int OperacionDeRiesgo { get { return _OperacionDeRiesgo; } set { _OperacionDeRiesgo = value; } }

        /// <summary>
        /// CodigoTipoExpediente is an int with no list of allowed values checked here.
        /// </summary>
        int _CodigoTipoExpediente = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPBSTEXP")]
        public int CodigoTipoExpediente { get { return _CodigoTipoExpediente; } set { _CodigoTipoExpediente = value; } }

        /// <summary>
        /// GastosAdministracion is a decimal. GastosBanco and GastosCliente below are ints, so the
        /// three gastos members cannot be summed without converting types.
        /// </summary>
        decimal _GastosAdministracion = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPGASADM")]
        public decimal GastosAdministracion { get { return _GastosAdministracion; } set { _GastosAdministracion = value; } }

        int _EsApoderadoVerbal = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPAPOVER")]
        public int EsApoderadoVerbal { get { return _EsApoderadoVerbal; } set { _EsApoderadoVerbal = value; } }

        int _AsistenteAFirmasEsApoderado = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPISAPOD")]
        public int AsistenteAFirmasEsApoderado { get { return _AsistenteAFirmasEsApoderado; } set { _AsistenteAFirmasEsApoderado = value; } }

        /// <summary>
        /// NumeroOpcional is a separate string from Numero. Assigning one leaves the other
        /// unchanged.
        /// </summary>
        string _NumeroOpcional = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXPOPT")]
        public string NumeroOpcional { get { return _NumeroOpcional; } set { _NumeroOpcional = value; } }

        string _NumeroFacturaAgrupada = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNFAAGR")]
        public string NumeroFacturaAgrupada { get { return _NumeroFacturaAgrupada; } set { _NumeroFacturaAgrupada = value; } }

        int _GastosBanco = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPGASBAN")]
        public int GastosBanco { get { return _GastosBanco; } set { _GastosBanco = value; } }

        int _GastosCliente = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPGASCLI")]
        public int GastosCliente { get { return _GastosCliente; } set { _GastosCliente = value; } }

        string _NumeroOnC = "";

        [DataMember]
        [DataTableColumnAssignation("EXPNUMONC")]
        public string NumeroOnC { get { return _NumeroOnC; } set { _NumeroOnC = value; } }

        /// <summary>
        /// CodigoNotaria is a distinct int member from CodigoNotario, with a different column
        /// identifier. The two similar names refer to separate values.
        /// </summary>
        int _CodigoNotaria = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPNOTARA")]
        public int CodigoNotaria { get { return _CodigoNotaria; } set { _CodigoNotaria = value; } }

        /// <summary>
        /// DelegacionFirma is independent of Delegacion, and the two may hold different values.
        /// </summary>
        string _DelegacionFirma = "";

        [DataMember]
        [DataTableColumnAssignation("EXPDELFIR")]
        public string DelegacionFirma { get { return _DelegacionFirma; } set { _DelegacionFirma = value; } }

        int _SinAsistenciaFirma = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPSINASI")]
        public int SinAsistenciaFirma { get { return _SinAsistenciaFirma; } set { _SinAsistenciaFirma = value; } }

        int _ClienteUnico = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPCLIUNI")]
        public int ClienteUnico { get { return _ClienteUnico; } set { _ClienteUnico = value; } }

        /// <summary>
        /// The send and receive dates from here to FechaRecepcionDelegacion form pairs for
        /// different recipients. No check keeps a reception date later than its send date, and each
        /// pair starts at DateTime.MinValue.
        /// </summary>
        DateTime _FechaEnvioBancoOficina = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENVBO")]
        public DateTime FechaEnvioBancoOficina { get { return _FechaEnvioBancoOficina; } set { _FechaEnvioBancoOficina = value; } }

        DateTime _FechaRecepcionBancoOficina = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFRECBO")]
        public DateTime FechaRecepcionBancoOficina { get { return _FechaRecepcionBancoOficina; } set { _FechaRecepcionBancoOficina = value; } }

        DateTime _FechaEnvioBancoOficina2 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENVB2")]
        public DateTime FechaEnvioBancoOficina2 { get { return _FechaEnvioBancoOficina2; } set { _FechaEnvioBancoOficina2 = value; } }

        DateTime _FechaRecepcionBancoOficina2 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFRECB2")]
        public DateTime FechaRecepcionBancoOficina2 { get { return _FechaRecepcionBancoOficina2; } set { _FechaRecepcionBancoOficina2 = value; } }

        /// <summary>
        /// These members have no Order on DataMember. DataContractSerializer therefore writes them
        /// alphabetically by name, not in the order they are declared, so listing SCC2 before SCC1
        /// here has no effect on the serialized order.
        /// </summary>
        DateTime _FechaEnvioBancoSCC2 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPSEGENV")]
        public DateTime FechaEnvioBancoSCC2 { get { return _FechaEnvioBancoSCC2; } set { _FechaEnvioBancoSCC2 = value; } }

        DateTime _FechaEnvioBancoSCC1 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPPRIENV")]
        public DateTime FechaEnvioBancoSCC1 { get { return _FechaEnvioBancoSCC1; } set { _FechaEnvioBancoSCC1 = value; } }

        DateTime _FechaRecepcionBancoSCC1 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPRPRIEN")]
        public DateTime FechaRecepcionBancoSCC1 { get { return _FechaRecepcionBancoSCC1; } set { _FechaRecepcionBancoSCC1 = value; } }

        DateTime _FechaRecepcionBancoSCC2 = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPRSEGEN")]
        public DateTime FechaRecepcionBancoSCC2 { get { return _FechaRecepcionBancoSCC2; } set { _FechaRecepcionBancoSCC2 = value; } }

        DateTime _FechaEnvioCliente = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENCLI")]
        public DateTime FechaEnvioCliente { get { return _FechaEnvioCliente; } set { _FechaEnvioCliente = value; } }

        DateTime _FechaRecepcionCliente = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFRECLI")]
        public DateTime FechaRecepcionCliente { get { return _FechaRecepcionCliente; } set { _FechaRecepcionCliente = value; } }

        DateTime _FechaEnvioCFormalizacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENVCF")]
        public DateTime FechaEnvioCFormalizacion { get { return _FechaEnvioCFormalizacion; } set { _FechaEnvioCFormalizacion = value; } }

        DateTime _FechaRecepcionCFormalizacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFRECCF")]
        public DateTime FechaRecepcionCFormalizacion { get { return _FechaRecepcionCFormalizacion; } set { _FechaRecepcionCFormalizacion = value; } }

        DateTime _FechaEnvioDelegacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENDEL")]
        public DateTime FechaEnvioDelegacion { get { return _FechaEnvioDelegacion; } set { _FechaEnvioDelegacion = value; } }

        DateTime _FechaRecepcionDelegacion = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFREDEL")]
        public DateTime FechaRecepcionDelegacion { get { return _FechaRecepcionDelegacion; } set { _FechaRecepcionDelegacion = value; } }

        /// <summary>
        /// EsExpedienteAtacas and ComunicacionWhatshap are further int flags, stored without a
        /// range check.
        /// </summary>
        int _EsExpedienteAtacas = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPATACAS")]
        public int EsExpedienteAtacas { get { return _EsExpedienteAtacas; } set { _EsExpedienteAtacas = value; } }

        int _ComunicacionWhatshap = 0;

        [DataMember]
        [DataTableColumnAssignation("EXPWHATSH")]
        public int ComunicacionWhatshap { get { return _ComunicacionWhatshap; } set { _ComunicacionWhatshap = value; } }

        /// <summary>
        /// FechaEntradaArchivo and FechaSalidaArchivo are independent. A salida date may be set
        /// while the entrada date is still DateTime.MinValue.
        /// </summary>
        DateTime _FechaEntradaArchivo = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFENARC")]
        public DateTime FechaEntradaArchivo { get { return _FechaEntradaArchivo; } set { _FechaEntradaArchivo = value; } }

        DateTime _FechaSalidaArchivo = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("EXPFSAARC")]
        public DateTime FechaSalidaArchivo { get { return _FechaSalidaArchivo; } set { _FechaSalidaArchivo = value; } }

        /// <summary>
        /// TelefonoCliente is free text, so any spacing or prefix in the value is kept as assigned.
        /// </summary>
        string _TelefonoCliente = "";

        [DataMember]
        [DataTableColumnAssignation("EXPCLITLF")]
        public string TelefonoCliente { get { return _TelefonoCliente; } set { _TelefonoCliente = value; } }

        #region Propiedades no columnas
        /// <summary>
        /// Each child list is created per instance, so two objects never share a list. The getter
        /// returns the live list, which means Add or Remove on it changes this object directly. The
        /// setter replaces the reference and accepts null.
        /// </summary>
        List<EntProtocoloModel> _Protocolos = new List<EntProtocoloModel>();

        /// <summary>
        /// Unlike the members above, these properties carry no column identifier. They are still
        /// DataMembers, so their full contents travel in the data contract.
        /// </summary>
        [DataMember]
        public List<EntProtocoloModel> Protocolos { get { return _Protocolos; } set { _Protocolos = value; } }

        List<EntFicheroModel> _Ficheros = new List<EntFicheroModel>();

        [DataMember]
        public List<EntFicheroModel> Ficheros { get { return _Ficheros; } set { _Ficheros = value; } }

        List<EntReclamacionModel> _Reclamaciones = new List<EntReclamacionModel>();

        [DataMember]
        public List<EntReclamacionModel> Reclamaciones { get { return _Reclamaciones; } set { _Reclamaciones = value; } }

        /// <summary>
        /// FincasRegistrales starts empty. An empty list and a null one differ: the first comes
        /// from construction, while the second can come from an explicit assignment or from
        /// deserialization without this member.
        /// </summary>
        List<EntFincaRegistralModel> _FincasRegistrales = new List<EntFincaRegistralModel>();

        [DataMember]
        public List<EntFincaRegistralModel> FincasRegistrales { get { return _FincasRegistrales; } set { _FincasRegistrales = value; } }

        List<EntObservacionModel> _Observaciones = new List<EntObservacionModel>();

        [DataMember]
        public List<EntObservacionModel> Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        List<EntSeguimientoModel> _Seguimientos = new List<EntSeguimientoModel>();

        [DataMember]
        public List<EntSeguimientoModel> Seguimientos { get { return _Seguimientos; } set { _Seguimientos = value; } }

        /// <summary>
        /// ProvisionTotal and ProvisionRecibida are not recalculated from Provisiones. Adding
        /// entries to this list leaves those totals unchanged.
        /// </summary>
        List<EntExpedienteProvisionModel> _Provisiones = new List<EntExpedienteProvisionModel>();

        [DataMember]
        public List<EntExpedienteProvisionModel> Provisiones { get { return _Provisiones; } set { _Provisiones = value; } }

        /// <summary>
        /// The flat client fields above (name, NIF, address, account) are not derived from
        /// Personas. Updating a person in this list does not change them.
        /// </summary>
        List<EntExpedientePersonaModel> _Personas = new List<EntExpedientePersonaModel>();

        [DataMember]
        public List<EntExpedientePersonaModel> Personas { get { return _Personas; } set { _Personas = value; } }

        /// <summary>
        /// Factura is created empty for every new instance. A non-null Factura therefore does not
        /// show that an invoice exists, and it is not linked to NumeroFactura or
        /// ImporteBaseFactura.
        /// </summary>
        EntFacturaModel _Factura = new EntFacturaModel();

        [DataMember]
        public EntFacturaModel Factura { get { return _Factura; } set { _Factura = value; } }

        /// <summary>
        /// MultiSeleccion reads and writes btg through expression bodies. Its default is false, it
        /// has no column identifier, and as a DataMember it is the only way btg reaches a
        /// DataContract payload.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion { get => btg; set => btg = value; }
        #endregion
        #endregion
    }
}
