/*
 * Carries the data of one payment line as plain get/set properties, together with order,
 * expedient, property, client, body and signature details, with no logic beyond storing and
 * returning values. Every property reads and writes its own private field, and no setter
 * validates, converts or derives anything. Amounts, flags and dates therefore come back exactly as
 * assigned, and related values are never kept in step with each other. All properties carry
 * DataMember, so DataContractSerializer carries them across service calls, and all but four also
 * carry DataTableColumnAssignation with a column name. A new instance starts with empty strings,
 * zeros, DateTime.MinValue, null for the two nullable ints and an empty list, and no call order is
 * required.
 */
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.BusinessLogic.Nacional.Inmuebles;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Entidad Pagos de Gestiones con Inmuebles
    /// </summary>

    [DataContract]
    [Serializable]
    public class EntInmueblesGestionPagoModel
    {

        #region campos

        /// <summary>
        /// Field initializers fix the state of a freshly constructed instance: every string starts
        /// as the empty string rather than null, numbers start at zero and dates at
        /// DateTime.MinValue. DataContractSerializer creates objects without running field
        /// initializers, so after deserialization a member missing from the payload holds the CLR
        /// default instead, which is null for the strings and the list.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestionInmueble = 0;
        
        private string _Concepto = "";
        private decimal _Importe = 0;
        private int _NumeroPago = 0;
        private int _NumeroCobro = 0;
        private string _Destinatario = "";
        private string _CuentaDestino = "";
        private int _Estado = 0;
        /// <summary>
        /// DateTime cannot be null, so starting at DateTime.MinValue is the only way these fields
        /// show that a date was never assigned. Code that formats, compares or stores these dates
        /// has to test for MinValue before treating the value as a real date.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaAprobacion = DateTime.MinValue;
        private DateTime _FechaDenegacion = DateTime.MinValue;
        private DateTime _FechaVencimiento = DateTime.MinValue;
        private int _NumeroTraspaso = 0;
        /// <summary>
        /// Unlike its neighbours this field has no initializer, but C# still gives an int field 0.
        /// As a result _CodigoOrganismo, _FormaPago and _EntidadPago start at 0 exactly like the
        /// fields written with = 0.
        /// </summary>
        private int _CodigoOrganismo;
        private int _CodigoProvision = 0;
        private string _Emisora = "";
        private string _Referencia = "";
        private string _Identificacion = "";
        private int _FormaPago;
        private int _TipoPago = 0;
        private DateTime _FechaPago = DateTime.MinValue;
        private int _TipoOrganismo = 0;
        private int _NumeroRecurrencias = 0;
        private DateTime _FechaDevengo = DateTime.MinValue;
        /// <summary>
        /// Stored as int rather than bool, like _Urgente, _Bloqueado, _RecargoAsumidoDC and
        /// _PagoAsumidoCliente. Nothing in this class limits these to 0 or 1, so any integer
        /// assigned is kept and returned unchanged.
        /// </summary>
        private int _PagadoPorFuera =  0;
        private string _MotivoError = "";
        private int _EntidadPago;
        private DateTime _FechaActa = DateTime.MinValue;
        private string _Observaciones = "";
        private int _TipoPeriodicidad = 0;
        private int _ValorPeriodicidad = 0;
        private int _Urgente = 0;
        private int _Bloqueado = 0;
        private string _EmpresaGestora = "";
        private decimal _Recargo = 0;
        private int _Mensualidad = 0;
        private int _Recurrencia = 0;
        private int _RecargoAsumidoDC = 0;
        private string _NumeroFactura = "";
        private DateTime _FechaFactura = DateTime.MinValue;
        private string _TipoFactura = "";
        private DateTime _FechaEnvio = DateTime.MinValue;
        private int _CodigoSociedad = 0;
        private string _Año = "";
        /// <summary>
        /// One of only two nullable ints in the class, the other being _AsumePago. Starting at null
        /// lets a caller tell "no value" apart from an explicit 0, which the plain int fields
        /// cannot do.
        /// </summary>
        private int? _Plazo = null;
        private DateTime _FechaEnvioInformesPagos = DateTime.MinValue;
        private int _Prioridad = 0;
        private DateTime _FechaSolicitudCartaPago = DateTime.MinValue;
        private DateTime _FechaRecepcionCartaPago = DateTime.MinValue;
        /// <summary>
        /// The monetary figures are decimal, which holds base-ten fractions such as 0.10 exactly,
        /// unlike double. They are separate fields with no arithmetic between them anywhere in this
        /// class.
        /// </summary>
        private decimal _ImportePrincipal = 0;
        private decimal _Intereses = 0;
        private decimal _BaseImponible = 0;
        private decimal _PorcentajeIVA = 0;
        private decimal _CuotaIVA = 0;
        private int? _AsumePago = null;
        private int _CodigoServicio = 0;
        private int _CodigoDelegacionPedido = 0;
        private string _NombrePromocion = "";
        private string _CIFClientePedido = "";
        private string _MotivoRecargo = "";
        private int _CodigoPedido = 0;
        private int _PagoAsumidoCliente = 0;
        private DateTime _FechaEnvioInformePagos2 = DateTime.MinValue;
        /// <summary>
        /// These four bools start false. Three of them (_Seleccionado, _Validado, _PagoBloqueado)
        /// back properties with no column name attached, so they carry only what code or
        /// serialization sets.
        /// </summary>
        private bool _Seleccionado = false;
        private bool _Validado = false;
        private bool _PagoBloqueado = false;
        private bool _ActivoFueraCircuito = false;
        private int _CodigoTipoGasto = 0;
        private int _CodigoInmueble = 0;
        private string _Abonare = "";
        private int _CodigoProcedencia = 0;
        private string _ProcedenciaEnPedido = "";
        private string _NumeroPedido = "";
        private string _Expediente = "";
        private int _CodigoExpediente = 0;
        private string _DelegacionExpedientePedido = "";
        private string _Servicio = "";
        private DateTime _FechaFinGestion = DateTime.MinValue;
        private DateTime _FechaFinPedido = DateTime.MinValue;
        private int _CodigoEstadoInternoPedido = 0;
        private string _Organismo = "";
        private int _CodigoGrupoServicioProcedencia = 0;
        private string _NumeroProvision = "";
        private string _CodigoActivoInmueble = "";
        private string _CodigoGrupoServicio = "";
        private string _ReferenciaCatastral = "";
        private DateTime _FechaAdjudicacion = DateTime.MinValue;
        private string _TipoFinca = "";
        private int _CodigoSubtipoBelrelix = 0;
        /// <summary>
        /// The list is created per instance, so two new objects never share one collection, and
        /// adding to it on a fresh object works without any setup. The setter can later replace it
        /// with another list or with null.
        /// </summary>
        private List<EntSolicitudFirmaModel> _SolicitudesFirma = new List<EntSolicitudFirmaModel>();
        private int _CodigoSolicitud = 0;
        private DateTime _FechaFirmaSolicitud = DateTime.MinValue;
        private int _CodigoFirmante = 0;
        private string _Firmante = "";
        private int _CodigoCliente = 0;
        private string _Cliente = "";
        private string _CIFOrganismo = "";
        private string _Periodicidad = "";
        private string _ExpedienteRelacionado = "";
        private int _CodigoRemesa = 0;
        private string _Remesa = "";
        private string _Entidad = "";
        private string _Promocion = "";
        private string _UsuarioSolicitante = "";
        private decimal _ImporteFinal = 0;
        private string _TipoPedido = "";
        private int _IdTipoPedido = 0;


        #endregion

        #region propiedades

        #region Metodo

        /// <summary>
        /// Obtiene o establece el codigo
        /// </summary>
        [DataTableColumnAssignation("SUPCODIGO")]
        [DataMember]
        public int Codigo
        {
            // Like every property in the class, this is a bare pass-through to its field.
            // Assigning 0, a negative number, or a value another instance already holds is stored
            // as is, with no check.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece el Codigo de la Gestion de Inmueble
        /// </summary>
        [DataTableColumnAssignation("SUPCODGIN")]
        [DataMember]
        public int CodigoGestionInmueble
        {
            // Holds only the numeric link to the parent management record. Nothing here loads or
            // checks that record, so the value may point to one that does not exist.
            get { return _CodigoGestionInmueble; }
            set { _CodigoGestionInmueble = value; }
        }

        /// <summary>
        /// Obtiene o establece el numero de pedido
        /// </summary>
        [DataTableColumnAssignation("IPENUMERO")]
        [DataMember]
        public string NumeroPedido
        {
            // The order appears twice: as this text number, and as the integer CodigoPedido taken
            // from a different column. The two are filled independently, and setting one does not
            // update the other.
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }

        /// <summary>
        /// Obtiene o establece el numero de expediente de la gestion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGNUMEXP")]
        public string Expediente
        {
            // Same pattern for the expedient: Expediente and CodigoExpediente come from two
            // columns and are not tied together in code.
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// Obtiene o establece el codigo de expediente de la gestion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Obtiene o establece el codigo del cliente
        /// </summary>
        [DataTableColumnAssignation("PERCODIGO")]
        [DataMember]
        public int CodigoCliente
        {
            // CodigoCliente and Cliente hold the client's number and name separately. Changing the
            // number does not change the name, so a caller editing one must set the other itself.
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el cliente
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PERNOMBRE")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el servcio
        /// </summary>
        [DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Obtiene o establece el destinatario
        /// </summary>
        [DataTableColumnAssignation("SUPDESTIN")]
        [DataMember]
        public string Destinatario
        {
            get { return _Destinatario; }
            set { _Destinatario = value; }
        }

        /// <summary>
        /// Obtiene o establece el organismo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ORGNOMBRE")]
        public string Organismo
        {
            // The body's name and CIF come from ORG-prefixed columns, while its number,
            // CodigoOrganismo, comes from a SUP-prefixed one. The three can disagree if they are
            // set from different sources.
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        /// <summary>
        /// Obtiene o establece el CIF del organismo
        /// </summary>
        [DataTableColumnAssignation("ORGNUMCIF")]
        [DataMember]
        public string CIFOrganismo
        {
            get { return _CIFOrganismo; }
            set { _CIFOrganismo = value; }
        }

        /// <summary>
        /// Obtiene o establece el concepto de la observacion de la gestion
        /// </summary>
        [DataTableColumnAssignation("SUPCONCEP")]
        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Obtiene o establece el importe
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPIMPORT")]
        public decimal Importe
        {
            // Importe is stored as given and is not computed from ImportePrincipal, Intereses,
            // Recargo or the VAT fields. For example, a new instance with ImportePrincipal set to
            // 100 and Intereses to 5 still reports Importe as 0 until Importe is set directly.
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Obtiene o establece el Número de Pago
        /// </summary>
        [DataTableColumnAssignation("SUPNUMERO")]
        [DataMember]
        public int NumeroPago
        {
            get { return _NumeroPago; }
            set { _NumeroPago = value; }
        }

        /// <summary>
        /// Obtiene o establece el Número de Cobro
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPNUMCOB")]
        public int NumeroCobro
        {
            get { return _NumeroCobro; }
            set { _NumeroCobro = value; }
        }

        /// <summary>
        /// Plain string with no format check; a new instance returns the empty string when no
        /// account was assigned.
        /// </summary>
        [DataTableColumnAssignation("SUPCUEDES")]
        [DataMember]
        public string CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }

        /// <summary>
        /// Obtiene o establece el Estado de la Gestion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPCODEST")]
        public int Estado
        {
            // Integer state code with no range or transition check; the setter accepts any value,
            // in any order of changes.
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Remains DateTime.MinValue on a record whose request date was never filled.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPFECSOL")]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        [DataTableColumnAssignation("SUPFECAPR")]
        [DataMember]
        public DateTime FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        /// <summary>
        /// Approval and denial dates are independent fields, so nothing here stops both from
        /// holding real dates at once.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPFECDEN")]
        public DateTime FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }

        [DataTableColumnAssignation("SUPFECVEN")]
        [DataMember]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataTableColumnAssignation("SUPNUMTRA")]
        [DataMember]
        public int NumeroTraspaso
        {
            get { return _NumeroTraspaso; }
            set { _NumeroTraspaso = value; }
        }

        /// <summary>
        /// Codigo del Organismo
        /// </summary>
        [DataTableColumnAssignation("SUPCODORG")]
        [DataMember]
        public int CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPCODPRV")]
        public int CodigoProvision
        {
            get { return _CodigoProvision; }
            set { _CodigoProvision = value; }
        }

        [DataTableColumnAssignation("SUPURGENT")]
        [DataMember]
        public int Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        /// <summary>
        /// CodigoProcedencia and ProcedenciaEnPedido use IPE- and PRO-prefixed columns, not the SUP
        /// prefix most payment fields use. Because column names differ from property names, the
        /// link between them lives only in the attribute string, and renaming the property does not
        /// change it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string ProcedenciaEnPedido
        {
            get { return _ProcedenciaEnPedido; }
            set { _ProcedenciaEnPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFinGestion
        {
            get { return _FechaFinGestion; }
            set { _FechaFinGestion = value; }
        }

        [DataTableColumnAssignation("IPEFECFIN")]
        [DataMember]
        public DateTime FechaFinPedido
        {
            get { return _FechaFinPedido; }
            set { _FechaFinPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IPECODESI")]
        public int CodigoEstadoInternoPedido
        {
            get { return _CodigoEstadoInternoPedido; }
            set { _CodigoEstadoInternoPedido = value; }
        }

        /// <summary>
        /// Emisora, Referencia and Identificacion are free strings, each starting empty, with no
        /// length or format rule enforced here.
        /// </summary>
        [DataTableColumnAssignation("SUPEMISOR")]
        [DataMember]
        public string Emisora
        {
            get { return _Emisora; }
            set { _Emisora = value; }
        }

        /// <summary>
        /// Obtiene o establece la Referencia del Pago
        /// </summary>
        [DataTableColumnAssignation("SUPREFERE")]
        [DataMember]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataTableColumnAssignation("SUPIDENTI")]
        [DataMember]
        public string Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }

        /// <summary>
        /// FormaPago and TipoPago are separate integer codes from two columns, SUPFORPAG and
        /// SUPPAGPUN. Neither is checked against a list of allowed values.
        /// </summary>
        [DataTableColumnAssignation("SUPFORPAG")]
        [DataMember]
        public int FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataTableColumnAssignation("SUPPAGPUN")]
        [DataMember]
        public int TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPFECPAG")]
        public DateTime FechaPago
        {
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        [DataTableColumnAssignation("SUPTIPORG")]
        [DataMember]
        public int TipoOrganismo
        {
            get { return _TipoOrganismo; }
            set { _TipoOrganismo = value; }
        }

        [DataTableColumnAssignation("INGDELEGA")]
        [DataMember]
        public string DelegacionExpedientePedido
        {
            get { return _DelegacionExpedientePedido; }
            set { _DelegacionExpedientePedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INGCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        /// <summary>
        /// These four properties describe one signature request as flat columns, alongside the
        /// SolicitudesFirma list. Filling the list does not update these values, and changing these
        /// values does not update the list.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SFICODIGO")]
        public int CodigoSolicitud
        {
            get { return _CodigoSolicitud; }
            set { _CodigoSolicitud = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SFIFECFIR")]
        public DateTime FechaFirmaSolicitud
        {
            get { return _FechaFirmaSolicitud; }
            set { _FechaFirmaSolicitud = value; }
        }

        [DataTableColumnAssignation("SFICODFI1")]
        [DataMember]
        public int CodigoFirmante
        {
            get { return _CodigoFirmante; }
            set { _CodigoFirmante = value; }
        }

        [DataTableColumnAssignation("FIRMANTE")]
        [DataMember]
        public string Firmante
        {
            get { return _Firmante; }
            set { _Firmante = value; }
        }

        [DataTableColumnAssignation("SUPNUMREC")]
        [DataMember]
        public int NumeroRecurrencias
        {
            // NumeroRecurrencias, Recurrencia and Mensualidad are three separate integers from
            // three columns; none is derived from or bounded by another.
            get { return _NumeroRecurrencias; }
            set { _NumeroRecurrencias = value; }
        }

        /// <summary>
        /// Has no DataTableColumnAssignation, so no column name is attached. It is still a
        /// DataMember, so a value set in code travels with the object through
        /// DataContractSerializer.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        /// <summary>
        /// Separate from Bloqueado, which is an int taken from SUPBLOQUE; setting one leaves the
        /// other unchanged. Code that blocks or unblocks a payment has to handle both where both
        /// matter.
        /// </summary>
        [DataMember]
        public bool PagoBloqueado
        {
            get { return _PagoBloqueado; }
            set { _PagoBloqueado = value; }
        }

        /// <summary>
        /// A bool with a column name (INMFUECIR), unlike the int flags mapped from SUP columns; it
        /// starts false.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMFUECIR")]
        public bool ActivoFueraCircuito
        {
            get { return _ActivoFueraCircuito; }
            set { _ActivoFueraCircuito = value; }
        }

        /// <summary>
        /// Has no column name; it starts false and stays false until code or deserialization sets
        /// it.
        /// </summary>
        [DataMember]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }

        /// <summary>
        /// The setter accepts any reference, including null. Code that iterates SolicitudesFirma
        /// after it has been assigned or deserialized should not assume it is non-null.
        /// </summary>
        [DataMember]
        public List<EntSolicitudFirmaModel> SolicitudesFirma
        {
            get { return _SolicitudesFirma; }
            set { _SolicitudesFirma = value; }
        }

        [DataTableColumnAssignation("SUPFECDEV")]
        [DataMember]
        public DateTime FechaDevengo
        {
            get { return _FechaDevengo; }
            set { _FechaDevengo = value; }
        }

        [DataTableColumnAssignation("SUPPAGFUE")]
        [DataMember]
        public int PagadoPorFuera
        {
            get { return _PagadoPorFuera; }
            set { _PagadoPorFuera = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPMOTERR")]
        public string MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPENTPAG")]
        public int EntidadPago
        {
            get { return _EntidadPago; }
            set { _EntidadPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPFECACT")]
        public DateTime FechaActa
        {
            get { return _FechaActa; }
            set { _FechaActa = value; }
        }

        [DataTableColumnAssignation("SUPOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// NumeroProvision is text from PRVNUMPRO, while CodigoProvision is an int from SUPCODPRV;
        /// they are filled separately.
        /// </summary>
        [DataTableColumnAssignation("PRVNUMPRO")]
        [DataMember]
        public string NumeroProvision
        {
            get { return _NumeroProvision; }
            set { _NumeroProvision = value; }
        }

        /// <summary>
        /// CodigoActivoInmueble is a string from INMNUMREF, unrelated in code to the integer
        /// CodigoInmueble from INMCODIGO.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMNUMREF")]
        public string CodigoActivoInmueble
        {
            get { return _CodigoActivoInmueble; }
            set { _CodigoActivoInmueble = value; }
        }

        [DataTableColumnAssignation("GSPCODGRU")]
        [DataMember]
        public string CodigoGrupoServicio
        {
            get { return _CodigoGrupoServicio; }
            set { _CodigoGrupoServicio = value; }
        }

        /// <summary>
        /// Periodicidad is a text value from its own column, while TipoPeriodicidad and
        /// ValorPeriodicidad are integers from SUPTIPPER and SUPPERIOD. None of the three is
        /// derived from the others.
        /// </summary>
        [DataTableColumnAssignation("PERIODICIDAD")]
        [DataMember]
        public string Periodicidad
        {
            get { return _Periodicidad; }
            set { _Periodicidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INMREFCAT")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataTableColumnAssignation("INMFECADJ")]
        [DataMember]
        public DateTime FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("RTFDESCRI")]
        public string TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        /// <summary>
        /// Holds whatever integer the TGACODSTI column supplies, with no check.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TGACODSTI")]
        public int CodigoSubtipoBelrelix
        {
            get { return _CodigoSubtipoBelrelix; }
            set { _CodigoSubtipoBelrelix = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPTIPPER")]
        public int TipoPeriodicidad
        {
            get { return _TipoPeriodicidad; }
            set { _TipoPeriodicidad = value; }
        }

        [DataTableColumnAssignation("SUPPERIOD")]
        [DataMember]
        public int ValorPeriodicidad
        {
            get { return _ValorPeriodicidad; }
            set { _ValorPeriodicidad = value; }
        }

        /// <summary>
        /// Integer block flag from SUPBLOQUE that keeps any integer assigned; see PagoBloqueado for
        /// the separate bool.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPBLOQUE")]
        public int Bloqueado
        {
            get { return _Bloqueado; }
            set { _Bloqueado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IGRNUMEXP")]
        public string ExpedienteRelacionado
        {
            get { return _ExpedienteRelacionado; }
            set { _ExpedienteRelacionado = value; }
        }

        /// <summary>
        /// Obtiene o establece el código de remesa
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODREM")]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        /// <summary>
        /// Obtiene o establece la Remesa
        /// </summary>
        [DataTableColumnAssignation("REMDESCRI")]
        [DataMember]
        public string Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        [DataTableColumnAssignation("INMENTIDA")]
        [DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PROMOCION")]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPEMPGES")]
        public string EmpresaGestora
        {
            get { return _EmpresaGestora; }
            set { _EmpresaGestora = value; }
        }

        /// <summary>
        /// This column name and the one on ImporteFinal are written in mixed case, unlike the
        /// upper-case names used elsewhere in the class.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UsuarioSolicitante")]
        public string UsuarioSolicitante
        {
            get { return _UsuarioSolicitante; }
            set { _UsuarioSolicitante = value; }
        }

        /// <summary>
        /// Recargo holds the surcharge amount, MotivoRecargo its text reason, and RecargoAsumidoDC
        /// an int from SUPPERDID. They are separate values, and none is filled from the others.
        /// </summary>
        [DataTableColumnAssignation("SUPRECARG")]
        [DataMember]
        public decimal Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }

        [DataTableColumnAssignation("SUPMENSUA")]
        [DataMember]
        public int Mensualidad
        {
            get { return _Mensualidad; }
            set { _Mensualidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPRECURR")]
        public int Recurrencia
        {
            get { return _Recurrencia; }
            set { _Recurrencia = value; }
        }

        /// <summary>
        /// ImporteFinal is stored, not computed. For example, with Importe 100 and Recargo 10 on a
        /// new instance, ImporteFinal still returns 0 until it is assigned.
        /// </summary>
        [DataTableColumnAssignation("ImporteFinal")]
        [DataMember]
        public decimal ImporteFinal
        {
            get { return _ImporteFinal; }
            set { _ImporteFinal = value; }
        }

        [DataTableColumnAssignation("INMCODIGO")]
        [DataMember]
        public int CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        /// <summary>
        /// The column name SUPPERDID shares no wording with the property name, so search by the
        /// column string when tracing where the value comes from.
        /// </summary>
        [DataTableColumnAssignation("SUPPERDID")]
        [DataMember]
        public int RecargoAsumidoDC
        {
            get { return _RecargoAsumidoDC; }
            set { _RecargoAsumidoDC = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TPENOMBRE")]
        public string TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TPECODIGO")]
        public int IdTipoPedido
        {
            get { return _IdTipoPedido; }
            set { _IdTipoPedido = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPNUMFRA")]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [DataTableColumnAssignation("SUPFECFAC")]
        [DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPTIPFAC")]
        public string TipoFactura
        {
            get { return _TipoFactura; }
            set { _TipoFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPFECENV")]
        public DateTime FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }

        [DataTableColumnAssignation("SOCCOGSOC")]
        [DataMember]
        public int CodigoSociedad
        {
            get { return _CodigoSociedad; }
            set { _CodigoSociedad = value; }
        }

        /// <summary>
        /// Año is a string, not a number, so it starts as the empty string and any ordering on it
        /// is textual. For example, "10" sorts before "9".
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPNUANYO")]
        public string Año
        {
            get { return _Año; }
            set { _Año = value; }
        }

        /// <summary>
        /// Null until assigned; code reading Plazo has to check HasValue, or use the
        /// null-coalescing operator, before using it as an int.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPTIPPLA")]
        public int? Plazo
        {
            get { return _Plazo; }
            set { _Plazo = value; }
        }

        /// <summary>
        /// FechaEnvioInformesPagos (SUPFENVPG) and FechaEnvioInformePagos2 (SUPFENVP2) are two
        /// independent dates. Setting one does not touch the other, and each starts at
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPFENVPG")]
        public DateTime FechaEnvioInformesPagos
        {
            get { return _FechaEnvioInformesPagos; }
            set { _FechaEnvioInformesPagos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPPRIORI")]
        public int Prioridad
        {
            get { return _Prioridad; }
            set { _Prioridad = value; }
        }

        /// <summary>
        /// Fecha de solicitud de la carta de pago
        /// </summary>
        [DataTableColumnAssignation("SUPFSOLCP")]
        [DataMember]
        public DateTime FechaSolicitudCartaPago
        {
            get { return _FechaSolicitudCartaPago; }
            set { _FechaSolicitudCartaPago = value; }
        }

        /// <summary>
        /// Request and receipt dates of the payment letter are independent; nothing here enforces
        /// that receipt follows request.
        /// </summary>
        [DataTableColumnAssignation("SUPFRECCP")]
        [DataMember]
        public DateTime FechaRecepcionCartaPago
        {
            get { return _FechaRecepcionCartaPago; }
            set { _FechaRecepcionCartaPago = value; }
        }

        /// <summary>
        /// The VAT block keeps each figure as stored. Setting BaseImponible to 100 and
        /// PorcentajeIVA to 21 on a new instance leaves CuotaIVA at 0, because no code here
        /// multiplies them. Whoever fills these values must keep them consistent.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPIMPPRI")]
        public decimal ImportePrincipal
        {
            get { return _ImportePrincipal; }
            set { _ImportePrincipal = value; }
        }

        [DataTableColumnAssignation("SUPINTERE")]
        [DataMember]
        public decimal Intereses
        {
            get { return _Intereses; }
            set { _Intereses = value; }
        }

        [DataTableColumnAssignation("SUPBASIMP")]
        [DataMember]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SUPPORIVA")]
        public decimal PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }

        [DataTableColumnAssignation("SUPCUOIVA")]
        [DataMember]
        public decimal CuotaIVA
        {
            get { return _CuotaIVA; }
            set { _CuotaIVA = value; }
        }

        /// <summary>
        /// AsumePago is a nullable int from SUPASUPAG, while PagoAsumidoCliente is a plain int from
        /// SUPASUCLI. Only AsumePago can report that no value is known.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPASUPAG")]
        public int? AsumePago
        {
            get { return _AsumePago; }
            set { _AsumePago = value; }
        }

        /// <summary>
        /// NombrePromocion and Promocion come from two differently named columns and are stored
        /// apart.
        /// </summary>
        [DataTableColumnAssignation("NOMBREPROMOCION")]
        [DataMember]
        public string NombrePromocion
        {
            get { return _NombrePromocion; }
            set { _NombrePromocion = value; }
        }

        [DataTableColumnAssignation("CIFCLIENTEPEDIDO")]
        [DataMember]
        public string CIFClientePedido
        {
            get { return _CIFClientePedido; }
            set { _CIFClientePedido = value; }
        }

        [DataTableColumnAssignation("SUPMOTREC")]
        [DataMember]
        public string MotivoRecargo
        {
            get { return _MotivoRecargo; }
            set { _MotivoRecargo = value; }
        }

        /// <summary>
        /// CodigoServicio and the Servicio description come from SERCODIGO and SERDESCRI and are
        /// not kept in step.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SERCODIGO")]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        /// <summary>
        /// CodigoDelegacionPedido is an int from IPECODDEL, separate from the string
        /// DelegacionExpedientePedido from INGDELEGA.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODDEL")]
        public int CodigoDelegacionPedido
        {
            get { return _CodigoDelegacionPedido; }
            set { _CodigoDelegacionPedido = value; }
        }

        [DataTableColumnAssignation("IPECODIGO")]
        [DataMember]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("SUPASUCLI")]
        public int PagoAsumidoCliente
        {
            get { return _PagoAsumidoCliente; }
            set { _PagoAsumidoCliente = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("SUPFENVP2")]
        public DateTime FechaEnvioInformePagos2
        {
            get { return _FechaEnvioInformePagos2; }
            set { _FechaEnvioInformePagos2 = value; }
        }

        /// <summary>
        /// CodigoTipoGasto (SUPCODTGP) and TipoGasto (TGPDESCRI) hold the code and the description
        /// separately.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPCODTGP")]
        public int CodigoTipoGasto
        {
            get { return _CodigoTipoGasto; }
            set { _CodigoTipoGasto = value; }
        }

        /// <summary>
        /// This backing field is declared next to its property rather than with the other fields,
        /// which changes nothing at run time; it starts as the empty string like the rest.
        /// </summary>
        private string _TipoGasto = "";
        [DataMember]
        [DataTableColumnAssignation("TGPDESCRI")]
        public string TipoGasto
        {
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }

        /// <summary>
        /// Plain string that starts empty, with no format rule applied.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPABONAR")]
        public string Abonare
        {
            get { return _Abonare; }
            set { _Abonare = value; }
        }

        #endregion

        #region Referencias

        #endregion

        #endregion

    }
}
