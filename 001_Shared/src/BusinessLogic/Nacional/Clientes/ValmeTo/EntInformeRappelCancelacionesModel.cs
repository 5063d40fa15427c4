/*
 * Holds one record as a plain serializable object: each private field keeps a default value, and a
 * public property reads and writes it without checks or conversion. Every property is a
 * [DataMember], and all but three also carry DataTableColumnAssignation with a column name. For
 * five properties that name differs from the property name. Those names and the value types match
 * the Field objects declared in EntInformeRappelCancelacionesRequest. No property reads another,
 * so they can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.ValmeTo
{
    /// <summary>
    /// [DataContract] limits DataContractSerializer to the [DataMember] properties, which here are
    /// all of them. No Order is given, so members go out sorted alphabetically. Moving a property
    /// within the file, as with Canal after DiferenciaProvision, does not change the wire format.
    /// [Serializable] also lets field-based serializers handle the type through the private fields.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntInformeRappelCancelacionesModel
    {
        /// <summary>
        /// Dates start at DateTime.MinValue instead of null, so code reading a fresh or partly
        /// filled instance must compare against MinValue to spot a date nobody assigned.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        /// <summary>
        /// Int32 codes here pair with DbType.Int32 Fields in EntInformeRappelCancelacionesRequest,
        /// and decimal amounts pair with DbType.Decimal. Keep these types in step if either class
        /// changes.
        /// </summary>
        private Int32 _CodigoProcedencia = 0;
        /// <summary>
        /// Strings start empty rather than null. A reader only meets null if a setter is given
        /// null, because the properties pass values through unchanged.
        /// </summary>
        private string _Delegacion = "";
        private Int32 _CodigoDocumento = 0;
        private string _Documento = "";
        private string _Procedencia = "";
        private string _Notario = "";
        private string _PoblacionNotario = "";
        private string _Oficina = "";
        private string _NombreOficina = "";
        private Int32 _CodigoZonaOficina = 0;
        private Int32 _CodigoExpediente = 0;
        private string _Expediente = "";
        private Int32 _CodigoProtocolo = 0;
        private string _Protocolo = "";
        private string _Cliente = "";
        private string _NIFCliente = "";
        private string _ExpBanco = "";
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private string _Factura = "";
        /// <summary>
        /// Amounts default to 0, so an amount that was never assigned looks the same as a real
        /// zero. Sums over many records, such as a cesion total, therefore count unset rows as
        /// zero.
        /// </summary>
        private decimal _Honorarios = 0;
        private decimal _Cesion = 0;
        private DateTime _FechaRappel = DateTime.MinValue;
        private decimal _Descuento = 0;
        private string _Concepto = "";
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private DateTime _FechaFactura = DateTime.MinValue;
        private decimal _Suplidos = 0;
        private string _ProvinciaOficina = "";
        private decimal _ValorEscriturado = 0;
        /// <summary>
        /// These two flags and _TotalCesion below have no column attribute.
        /// EntInformeRappelCancelacionesRequest also keeps them as plain bool and decimal values
        /// rather than Field objects.
        /// </summary>
        private bool _IncluirRappelAnteriores = false;
        private bool _IncluirEnRappel = false;
        private decimal _TotalCesion = 0;
        /// <summary>
        /// This is the only nullable value in the class. It starts as null while every other code
        /// starts at 0, which lets a missing CodigoCanal be told apart from a channel code of 0.
        /// </summary>
        private int? _CodigoCanal = null;
        private string _Canal = "";
        private DateTime _FechaProvisionRecibida = DateTime.MinValue;
        private string _DiferenciaProvision = "";
        private string _ExpedienteNOA = "";

        /// <summary>
        /// Constructor de la clase que mapea la tabla dbo.EntInformeRappelCancelaciones
        /// </summary>
        public EntInformeRappelCancelacionesModel()
        {
        }

        /// <summary>
        /// FechaEscritura
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaEscritura")]
        public DateTime FechaEscritura
        {
            // Like every accessor in this class, the getter returns the stored field and the
            // setter stores the value as given. DateTime.MinValue or any other date is accepted
            // without a range check.
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        /// <summary>
        /// CodigoProcedencia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoProcedencia")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Delegacion
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoDocumento
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoDocumento")]
        public Int32 CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Documento
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NombreDocumento")]
        public string Documento
        {
            // The column name is NombreDocumento, not Documento. It is the same string used as the
            // Field name for Documento in EntInformeRappelCancelacionesRequest, so the two classes
            // must change together.
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Procedencia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NombreProcedencia")]
        public string Procedencia
        {
            // The column name is NombreProcedencia, matching the Request's Field name, while the
            // property keeps the shorter name Procedencia.
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Notario
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Notario")]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// PoblacionNotario
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PoblacionNotario")]
        public string PoblacionNotario
        {
            get { return _PoblacionNotario; }
            set { _PoblacionNotario = value; }
        }

        /// <summary>
        /// Oficina
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Oficina")]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// NombreOficina
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NombreOficina")]
        public string NombreOficina
        {
            get { return _NombreOficina; }
            set { _NombreOficina = value; }
        }

        /// <summary>
        /// CodigoZonaOficina
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoZonaOficina")]
        public Int32 CodigoZonaOficina
        {
            get { return _CodigoZonaOficina; }
            set { _CodigoZonaOficina = value; }
        }

        /// <summary>
        /// CodigoExpediente
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoExpediente")]
        public Int32 CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Expediente
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NumeroExpediente")]
        public string Expediente
        {
            // The column name is NumeroExpediente. CodigoExpediente above is the separate Int32
            // code, and this property holds the string form.
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// CodigoProtocolo
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoProtocolo")]
        public Int32 CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// Protocolo
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NumeroProtocolo")]
        public string Protocolo
        {
            // The column name is NumeroProtocolo, paired with the Int32 CodigoProtocolo in the
            // same way that Expediente pairs with CodigoExpediente.
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        /// <summary>
        /// Cliente
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// NIFCliente
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NIFCliente")]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        /// <summary>
        /// ExpBanco
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ExpedienteBanco")]
        public string ExpBanco
        {
            // The column name is ExpedienteBanco while the property is ExpBanco. Code that looks
            // up the column by property name would miss it.
            get { return _ExpBanco; }
            set { _ExpBanco = value; }
        }

        /// <summary>
        /// FechaRecepcion
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaRecepcion")]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// Factura
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Factura")]
        public string Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        /// <summary>
        /// Honorarios
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Honorarios")]
        public decimal Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }

        /// <summary>
        /// Cesion
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Cesion")]
        public decimal Cesion
        {
            get { return _Cesion; }
            set { _Cesion = value; }
        }

        /// <summary>
        /// FechaRappel
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaRappel")]
        public DateTime FechaRappel
        {
            // FechaRappel starts at DateTime.MinValue like the other dates. A record never given a
            // value here cannot be told apart from one given MinValue on purpose.
            get { return _FechaRappel; }
            set { _FechaRappel = value; }
        }

        /// <summary>
        /// Descuento
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Descuento")]
        public decimal Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }

        /// <summary>
        /// Concepto
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Concepto")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// FechaLiquidacion
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaLiquidacion")]
        public DateTime FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        /// <summary>
        /// FechaFactura
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaFactura")]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Suplidos
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Suplidos")]
        public decimal Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        /// <summary>
        /// ProvinciaOficina
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ProvinciaOficina")]
        public string ProvinciaOficina
        {
            get { return _ProvinciaOficina; }
            set { _ProvinciaOficina = value; }
        }

        /// <summary>
        /// ValorEscriturado
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ValorEscriturado")]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// IncluirRappelAnteriores
        /// </summary>
        [DataMember()]
        public bool IncluirRappelAnteriores
        {
            // This property has no column attribute. Any value it holds must be set directly on
            // the object.
            get { return _IncluirRappelAnteriores; }
            set { _IncluirRappelAnteriores = value; }
        }

        /// <summary>
        /// IncluirEnRappel
        /// </summary>
        [DataMember()]
        public bool IncluirEnRappel
        {
            // Like IncluirRappelAnteriores, this flag has no column attribute and defaults to
            // false until it is set.
            get { return _IncluirEnRappel; }
            set { _IncluirEnRappel = value; }
        }

        /// <summary>
        /// TotalCesion
        /// </summary>
        [DataMember()]
        public decimal TotalCesion
        {
            // TotalCesion has no column attribute and starts at 0. Nothing in this class computes
            // it from Cesion, so whoever fills the object must assign it.
            get { return _TotalCesion; }
            set { _TotalCesion = value; }
        }

        /// <summary>
        /// CodigoCanal
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoCanal")]
        public int? CodigoCanal
        {
            // The setter accepts null. The matching Request Field is DbType.Int32, so code that
            // moves this value to or from that Field must handle the null case itself.
            get { return _CodigoCanal; }
            set { _CodigoCanal = value; }
        }

        /// <summary>
        /// FechaProvisionRecibida
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaProvisionRecibida")]
        public DateTime FechaProvisionRecibida
        {
            get { return _FechaProvisionRecibida; }
            set { _FechaProvisionRecibida = value; }
        }

        /// <summary>
        /// DiferenciaProvision
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("DiferenciaProvision")]
        public string DiferenciaProvision
        {
            // DiferenciaProvision is kept as a string and copied through without any length or
            // content check.
            get { return _DiferenciaProvision; }
            set { _DiferenciaProvision = value; }
        }

        /// <summary>
        /// Canal
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Canal")]
        public string Canal
        {
            // Canal is declared after DiferenciaProvision, but serialized member order is
            // alphabetical, so this position has no effect on the wire format.
            get { return _Canal; }
            set { _Canal = value; }
        }

        /// <summary>
        /// ExpedienteNOA
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ExpedienteNOA")]
        public string ExpedienteNOA
        {
            get { return _ExpedienteNOA; }
            // ExpedienteNOA maps to a column of the same name and follows the same pass-through
            // pattern as every other property.
            set { _ExpedienteNOA = value; }
        }
    }
}
