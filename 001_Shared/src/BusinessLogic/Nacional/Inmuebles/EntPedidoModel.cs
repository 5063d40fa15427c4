/*
 * Carries one pedido between tiers as a DataContract. Most scalar properties are tagged with
 * DataTableColumnAssignation to name their source column, and there are child lists for gestiones,
 * envíos, clientes, related gestiones, seguimiento, notification history, provisiones and
 * penalizaciones. IPE-prefixed columns belong to the pedido itself. Names such as PRONOMBRE,
 * PRVNOMBRE or DELNOMBRE are descriptions that sit beside a matching Codigo property and must come
 * in the same source row. Every backing field starts at 0, an empty string, false,
 * DateTime.MinValue or an empty list. The only logic is in Gestor, whose getter derives its value
 * from TipoGestor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntPedidoModel
    {
        /// <summary>
        /// Field initializers like this 0 run only when the object is created with new;
        /// DataContractSerializer builds instances without running them, so after deserialization a
        /// member missing from the payload keeps the type default, which is null for strings and
        /// lists.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// IPECODIGO is the same column that EntPedidoClientesRequest joins IPCCODPED against, so
        /// this is the key that ties clientes rows to the pedido.
        /// </summary>
        [DataTableColumnAssignation("IPECODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("IPECODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// BaseImponibleFactura, TotalProvision, TotalSuplidos and TotalGastosProveedor carry no
        /// DataTableColumnAssignation, unlike TotalIngreso below, so no column name is declared for
        /// them and they stay 0 unless assigned directly.
        /// </summary>
        private decimal _BaseImponibleFactura = 0;
        [DataMember]
        public decimal BaseImponibleFactura
        {
            get { return _BaseImponibleFactura; }
            set { _BaseImponibleFactura = value; }
        }

        private decimal _TotalProvision = 0;
        [DataMember]
        public decimal TotalProvision
        {
            get { return _TotalProvision; }
            set { _TotalProvision = value; }
        }

        private decimal _TotalSuplidos = 0;
        [DataMember]
        public decimal TotalSuplidos
        {
            get { return _TotalSuplidos; }
            set { _TotalSuplidos = value; }
        }

        private decimal _TotalGastosProveedor = 0;
        [DataMember]
        public decimal TotalGastosProveedor
        {
            get { return _TotalGastosProveedor; }
            set { _TotalGastosProveedor = value; }
        }

        /// <summary>
        /// TotalIngreso, like Expediente, Cliente, TotalPenalizaciones, FechaCambioEstado,
        /// FechaLimite and FechaLimiteGestor further down, maps to a name without a table prefix,
        /// so the source row must expose a column with exactly that name.
        /// </summary>
        private decimal _TotalIngreso = 0;
        [DataTableColumnAssignation("TotalIngreso")]
        [DataMember]
        public decimal TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }

        /// <summary>
        /// The property name and the column name differ, so code that looks the value up by column
        /// must use IPEPORIVA.
        /// </summary>
        private decimal _IVAFactura = 0;
        [DataTableColumnAssignation("IPEPORIVA")]
        [DataMember]
        public decimal IVAFactura
        {
            get { return _IVAFactura; }
            set { _IVAFactura = value; }
        }

        private string _Numero = "";
        [DataTableColumnAssignation("IPENUMERO")]
        [DataMember]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private string _NumeroFactura = "";
        [DataTableColumnAssignation("IPENUMFAC")]
        [DataMember]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Dates default to DateTime.MinValue, the same value as default(DateTime), so an unset
        /// date and one deserialized without a value cannot be told apart by comparing with
        /// MinValue.
        /// </summary>
        private DateTime _FechaFactura = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECFAC")]
        [DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// FacturaVisada, like Urgente and NovedadesProveedor, is an int read from its column
        /// rather than a bool, so code that tests it must compare against the stored integer
        /// values.
        /// </summary>
        private int _FacturaVisada = 0;
        [DataTableColumnAssignation("IPEVISADA")]
        [DataMember]
        public int FacturaVisada
        {
            get { return _FacturaVisada; }
            set { _FacturaVisada = value; }
        }

        private DateTime _FechaPedido = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECPED")]
        [DataMember]
        public DateTime FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }

        private DateTime _FechaFin = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECFIN")]
        [DataMember]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// The ids from IPECODESE and IPECODESI are separate from their descriptions in
        /// EstadoExterno (IEGDESCRI) and EstadoInterno (INENOMBRE); nothing here derives one from
        /// the other, so both must be loaded together to stay consistent.
        /// </summary>
        private int _CodigoEstadoExterno = 0;
        [DataTableColumnAssignation("IPECODESE")]
        [DataMember]
        public int CodigoEstadoExterno
        {
            get { return _CodigoEstadoExterno; }
            set { _CodigoEstadoExterno = value; }
        }

        private int _CodigoEstadoInterno = 0;
        [DataTableColumnAssignation("IPECODESI")]
        [DataMember]
        public int CodigoEstadoInterno
        {
            get { return _CodigoEstadoInterno; }
            set { _CodigoEstadoInterno = value; }
        }

        private string _Contacto = "";
        [DataTableColumnAssignation("IPECONTAC")]
        [DataMember]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        private string _Motivo = "";
        [DataTableColumnAssignation("IPEMOTIVO")]
        [DataMember]
        public string Motivo
        {
            get { return _Motivo; }
            set { _Motivo = value; }
        }

        /// <summary>
        /// CodigoProveedor pairs with Proveedor and ProveedorEmail further down, which come from
        /// PRV-prefixed columns; Proveedor is also what Gestor returns when TipoGestor is
        /// Proveedor.
        /// </summary>
        private int _CodigoProveedor = 0;
        [DataTableColumnAssignation("IPECODPRV")]
        [DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        private DateTime _FechaVisado = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECVIS")]
        [DataMember]
        public DateTime FechaVisado
        {
            get { return _FechaVisado; }
            set { _FechaVisado = value; }
        }

        private int _CodigoUsuarioVisado = 0;
        [DataTableColumnAssignation("IPEUSUVIS")]
        [DataMember]
        public int CodigoUsuarioVisado
        {
            get { return _CodigoUsuarioVisado; }
            set { _CodigoUsuarioVisado = value; }
        }

        private DateTime _FechaRegistro = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECREG")]
        [DataMember]
        public DateTime FechaRegistro
        {
            get { return _FechaRegistro; }
            set { _FechaRegistro = value; }
        }

        /// <summary>
        /// This and the following description strings come from columns outside the IPE set, so the
        /// source row has to carry those joined columns for them to hold anything; otherwise they
        /// keep their empty-string default.
        /// </summary>
        private string _Procedencia = "";
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _EstadoExterno = "";
        [DataTableColumnAssignation("IEGDESCRI")]
        [DataMember]
        public string EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }

        private string _EstadoInterno = "";
        [DataTableColumnAssignation("INENOMBRE")]
        [DataMember]
        public string EstadoInterno
        {
            get { return _EstadoInterno; }
            set { _EstadoInterno = value; }
        }

        private string _Proveedor = "";
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        private string _UsuarioVisado = "";
        [DataTableColumnAssignation("EMLNOMAPE")]
        [DataMember]
        public string UsuarioVisado
        {
            get { return _UsuarioVisado; }
            set { _UsuarioVisado = value; }
        }

        /// <summary>
        /// Seleccionado has no column mapping; it starts false, changes only by assignment, and as
        /// a DataMember it still travels with the object.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        private string _ProveedorEmail = "";
        [DataTableColumnAssignation("PRVEMAIL")]
        [DataMember]
        public string ProveedorEmail
        {
            get { return _ProveedorEmail; }
            set { _ProveedorEmail = value; }
        }

        /// <summary>
        /// Each child list starts empty, so a newly constructed model can be added to without a
        /// null check; the setter accepts any list, including null, which removes that guarantee.
        /// </summary>
        [DataMember]
        public List<EntGestionModel> Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }
        List<EntGestionModel> _Gestiones = new List<EntGestionModel>();

        [DataMember]
        public List<EntEnvioPedidoModel> Envios
        {
            get { return _Envios; }
            set { _Envios = value; }
        }
        List<EntEnvioPedidoModel> _Envios = new List<EntEnvioPedidoModel>();

        [DataMember]
        public List<EntPedidoClientesModel> Clientes
        {
            get { return _Clientes; }
            set { _Clientes = value; }
        }
        List<EntPedidoClientesModel> _Clientes = new List<EntPedidoClientesModel>();

        [DataMember]
        public List<EntGestionRelacionadaModel> GestionesRelacionadas
        {
            get { return _GestionesRelacionadas; }
            set { _GestionesRelacionadas = value; }
        }
        List<EntGestionRelacionadaModel> _GestionesRelacionadas = new List<EntGestionRelacionadaModel>();

        [DataMember]
        public List<EntPedidoSeguimientoModel> Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value; }
        }
        List<EntPedidoSeguimientoModel> _Seguimiento = new List<EntPedidoSeguimientoModel>();

        private string _ContactoTerceros = "";
        [DataTableColumnAssignation("IPECONTER")]
        [DataMember]
        public string ContactoTerceros
        {
            get { return _ContactoTerceros; }
            set { _ContactoTerceros = value; }
        }

        /// <summary>
        /// CodigoDelegacion and Delegacion (DELNOMBRE) supply the value Gestor returns when
        /// TipoGestor is Delegacion.
        /// </summary>
        private int _CodigoDelegacion = 0;
        [DataTableColumnAssignation("IPECODDEL")]
        [DataMember]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        /// <summary>
        /// Stored as an int and compared in Gestor against the Tipos.Inmuebles.TipoGestor enum cast
        /// to int.
        /// </summary>
        private int _TipoGestor = 0;
        [DataTableColumnAssignation("IPETIPGES")]
        [DataMember]
        public int TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }

        private string _Delegacion = "";
        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private string _Gestor = "";
        [DataTableColumnAssignation("IPEGESTOR")]
        [DataMember]
        public string Gestor
        {
            // The getter picks its source from TipoGestor: for Proveedor it copies Proveedor into
            // _Gestor and returns it, for Delegacion it copies Delegacion, and for any other value
            // it returns what came from IPEGESTOR or the setter. Example: TipoGestor = Proveedor,
            // Proveedor = "X" and Gestor set to "Y"; the getter returns "X" and _Gestor becomes
            // "X", so "Y" is gone. The result depends on TipoGestor, Proveedor and Delegacion
            // being assigned before the read, and serialization also reads through this getter.
            get
            {
                if (_TipoGestor == (int)Tipos.Inmuebles.TipoGestor.Proveedor)
                {
                    _Gestor = _Proveedor;
                    return _Gestor;
                }
                else
                    if (_TipoGestor == (int)Tipos.Inmuebles.TipoGestor.Delegacion)
                    {
                        _Gestor = _Delegacion;
                        return _Gestor;
                    }
                    else
                        return _Gestor;
            }
            // The setter stores the value unchanged; it survives a later read only when TipoGestor
            // matches neither Proveedor nor Delegacion.
            set { _Gestor = value; }
        }


        /// <summary>
        /// CodigoTutor comes from IPECODUSU and Tutor from EMLTUTOR; they are separate columns, so
        /// keeping them in step is up to the source row.
        /// </summary>
        private int _CodigoTutor = 0;
        [DataTableColumnAssignation("IPECODUSU")]
        [DataMember]
        public int CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }

        private string _Tutor = "";
        [DataTableColumnAssignation("EMLTUTOR")]
        [DataMember]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        private int _NovedadesProveedor = 0;
        [DataTableColumnAssignation("IPENOVPRV")]
        [DataMember]
        public int NovedadesProveedor
        {
            get { return _NovedadesProveedor; }
            set { _NovedadesProveedor = value; }
        }

        /// <summary>
        /// Notification entries are plain EntPedidoHistorialNotificacion records, and this list has
        /// no column attribute, so it holds only what is assigned or added.
        /// </summary>
        [DataMember]
        public List<EntPedidoHistorialNotificacion> HistorialNotificaciones
        {
            get { return _HistorialNotificaciones; }
            set { _HistorialNotificaciones = value; }
        }
        private List<EntPedidoHistorialNotificacion> _HistorialNotificaciones = new List<EntPedidoHistorialNotificacion>();

        private string _Expediente = "";

        [DataTableColumnAssignation("Expediente")]
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        private string _Cliente = "";

        [DataTableColumnAssignation("Cliente")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }


        /// <summary>
        /// Provisiones, like Penalizaciones further down, starts as an empty list; TotalProvision
        /// and TotalPenalizaciones are separate values that nothing in this class computes from
        /// these lists, so whoever fills them must keep them in step.
        /// </summary>
        [DataMember]
        public List<EntExpedienteProvisionModel> Provisiones
        {
            get { return _Provisiones; }
            set { _Provisiones = value; }
        }
        private List<EntExpedienteProvisionModel> _Provisiones = new List<EntExpedienteProvisionModel>();

        private DateTime _FechaAprobacion = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECAPP")]
        [DataMember]
        public DateTime FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        private string _CuentaDomiciliacion = "";
        [DataTableColumnAssignation("IPECCCDOM")]
        [DataMember]
        public string CuentaDomiciliacion
        {
            get { return _CuentaDomiciliacion; }
            set { _CuentaDomiciliacion = value; }
        }

        private string _PeriodoFacturacion = "";
        [DataTableColumnAssignation("IPEPERFAC")]
        [DataMember]
        public string PeriodoFacturacion
        {
            get { return _PeriodoFacturacion; }
            set { _PeriodoFacturacion = value; }
        }

        /// <summary>
        /// CodigoRemesa and Remesa (REMDESCRI) follow the same id and description pairing as the
        /// other Codigo properties.
        /// </summary>
        private int _CodigoRemesa = 0;
        [DataTableColumnAssignation("IPECODREM")]
        [DataMember]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        private string _Remesa = "";
        [DataTableColumnAssignation("REMDESCRI")]
        [DataMember]
        public string Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        /// <summary>
        /// TotalFacturacion has no column attribute and stays 0 unless assigned.
        /// </summary>
        private decimal _TotalFacturacion = 0;
        [DataMember]
        public decimal TotalFacturacion
        {
            get { return _TotalFacturacion; }
            set { _TotalFacturacion = value; }
        }

        private string _ReferenciaExterna = "";
        [DataTableColumnAssignation("IPEREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// FormatoSolicitud, CodigoTipoPedido and Urgente are plain ints from their columns; no
        /// enum is applied to them here, unlike TipoGestor in Gestor.
        /// </summary>
        private int _FormatoSolicitud = 0;
        [DataTableColumnAssignation("IPEFORSOL")]
        [DataMember]
        public int FormatoSolicitud
        {
            get { return _FormatoSolicitud; }
            set { _FormatoSolicitud = value; }
        }

        private string _AbreviaturaProcedencia = "";
        [DataTableColumnAssignation("PROABREV")]
        [DataMember]
        public string AbreviaturaProcedencia
        {
            get { return _AbreviaturaProcedencia; }
            set { _AbreviaturaProcedencia = value; }
        }

        private int _CodigoTipoPedido = 0;
        [DataTableColumnAssignation("IPECODTPE")]
        [DataMember]
        public int CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }

        private string _TipoPedido = "";
        [DataTableColumnAssignation("TPENOMBRE")]
        [DataMember]
        public string TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }

        private DateTime _FechaModificacion = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFECMOD")]
        [DataMember]
        public DateTime FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }

        private int _Urgente = 0;
        [DataTableColumnAssignation("IPEURGENT")]
        [DataMember]
        public int Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        [DataMember]
        public List<EntPenalizacionPedidoModel> Penalizaciones
        {
            get { return _Penalizaciones; }
            set { _Penalizaciones = value; }
        }
        private List<EntPenalizacionPedidoModel> _Penalizaciones = new List<EntPenalizacionPedidoModel>();

        /// <summary>
        /// TotalPenalizaciones comes from its own column and is not summed from Penalizaciones
        /// here.
        /// </summary>
        private decimal _TotalPenalizaciones = 0;
        [DataTableColumnAssignation("TotalPenalizaciones")]
        [DataMember]
        public decimal TotalPenalizaciones
        {
            get { return _TotalPenalizaciones; }
            set { _TotalPenalizaciones = value; }
        }

        private DateTime _FechaCambioEstado = DateTime.MinValue;
        [DataTableColumnAssignation("FechaCambioEstado")]
        [DataMember]
        public DateTime FechaCambioEstado
        {
            get { return _FechaCambioEstado; }
            set { _FechaCambioEstado = value; }
        }

        /// <summary>
        /// CodigoOportunidad is held as a string, unlike the int Codigo properties, so it is kept
        /// exactly as read from IPECODOPO.
        /// </summary>
        private string _CodigoOportunidad = "";
        [DataTableColumnAssignation("IPECODOPO")]
        [DataMember]
        public string CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }

        /// <summary>
        /// FechaPagoFactura, NumeroFacturaPedido and FechaFacturaPedido use columns IPEFEPAFA,
        /// IPEFACPED and IPEFEFAPE, distinct from IPENUMFAC and IPEFECFAC behind NumeroFactura and
        /// FechaFactura, so the two invoice number and date pairs are independent values.
        /// </summary>
        private DateTime _FechaPagoFactura = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFEPAFA")]
        [DataMember]
        public DateTime FechaPagoFactura
        {
            get { return _FechaPagoFactura; }
            set { _FechaPagoFactura = value; }
        }

        private string _NumeroFacturaPedido = "";
        [DataTableColumnAssignation("IPEFACPED")]
        [DataMember]
        public string NumeroFacturaPedido
        {
            get { return _NumeroFacturaPedido; }
            set { _NumeroFacturaPedido = value; }
        }

        private DateTime _FechaFacturaPedido = DateTime.MinValue;
        [DataTableColumnAssignation("IPEFEFAPE")]
        [DataMember]
        public DateTime FechaFacturaPedido
        {
            get { return _FechaFacturaPedido; }
            set { _FechaFacturaPedido = value; }
        }

        /// <summary>
        /// FechaLimite and FechaLimiteGestor are read from columns named exactly so; nothing here
        /// derives them from FechaPedido or TipoGestor, and they default to DateTime.MinValue.
        /// </summary>
        private DateTime _FechaLimite = DateTime.MinValue;
        [DataTableColumnAssignation("FechaLimite")]
        [DataMember]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        private DateTime _FechaLimiteGestor = DateTime.MinValue;
        [DataTableColumnAssignation("FechaLimiteGestor")]
        [DataMember]
        public DateTime FechaLimiteGestor
        {
            get { return _FechaLimiteGestor; }
            set { _FechaLimiteGestor = value; }
        }
    }
}
