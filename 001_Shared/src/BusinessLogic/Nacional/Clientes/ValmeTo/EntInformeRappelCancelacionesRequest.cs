using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.ValmeTo
{
    /// <summary>
    /// This request inherits GenericModel and describes each column of spInformeRappelCancelaciones
    /// as a Field, not as a plain value. It also carries three plain filter values that have no
    /// Field.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntInformeRappelCancelacionesRequest : GenericModel
    {
        /// <summary>
        /// The first constructor argument is the column name. It must match the
        /// DataTableColumnAssignation string of the same member in
        /// EntInformeRappelCancelacionesModel, which is why Documento is built as NombreDocumento.
        /// The fourth argument is the display caption, and the six trailing false flags are the
        /// same for every column here.
        /// </summary>
        private Field _FechaEscritura = new Field("FechaEscritura", DbType.DateTime, "", "Fecha Escritura", false, false, false, false, false, false);
        private Field _CodigoProcedencia = new Field("CodigoProcedencia", DbType.Int32, "", "Código Procedencia", false, false, false, false, false, false);
        private Field _Delegacion = new Field("Delegacion", DbType.String, "", "Delegación", false, false, false, false, false, false);
        private Field _CodigoDocumento = new Field("CodigoDocumento", DbType.Int32, "", "Código Documento", false, false, false, false, false, false);
        /// <summary>
        /// As in the model, the name passed is NombreDocumento, not Documento. The same applies to
        /// NombreProcedencia, NumeroExpediente, NumeroProtocolo and ExpedienteBanco below.
        /// </summary>
        private Field _Documento = new Field("NombreDocumento", DbType.String, "", "Documento", false, false, false, false, false, false);
        private Field _Procedencia = new Field("NombreProcedencia", DbType.String, "", "Procedencia", false, false, false, false, false, false);
        private Field _Notario = new Field("Notario", DbType.String, "", "Notario", false, false, false, false, false, false);
        private Field _PoblacionNotario = new Field("PoblacionNotario", DbType.String, "", "Población Notario", false, false, false, false, false, false);
        private Field _Oficina = new Field("Oficina", DbType.String, "", "Oficina", false, false, false, false, false, false);
        private Field _NombreOficina = new Field("NombreOficina", DbType.String, "", "Nombre Oficina", false, false, false, false, false, false);
        private Field _CodigoZonaOficina = new Field("CodigoZonaOficina", DbType.Int32, "", "Código Zona Oficina", false, false, false, false, false, false);
        private Field _CodigoExpediente = new Field("CodigoExpediente", DbType.Int32, "", "Código Expediente", false, false, false, false, false, false);
        private Field _Expediente = new Field("NumeroExpediente", DbType.String, "", "Expediente", false, false, false, false, false, false);
        private Field _CodigoProtocolo = new Field("CodigoProtocolo", DbType.Int32, "", "Código Protocolo", false, false, false, false, false, false);
        private Field _Protocolo = new Field("NumeroProtocolo", DbType.String, "", "Protocolo", false, false, false, false, false, false);
        private Field _Cliente = new Field("Cliente", DbType.String, "", "Cliente", false, false, false, false, false, false);
        private Field _NIFCliente = new Field("NIFCliente", DbType.String, "", "Nif Cliente", false, false, false, false, false, false);
        private Field _ExpBanco = new Field("ExpedienteBanco", DbType.String, "", "Expediente Banco", false, false, false, false, false, false);
        private Field _FechaRecepcion = new Field("FechaRecepcion", DbType.DateTime, "", "Fecha Recepción", false, false, false, false, false, false);
        private Field _Factura = new Field("Factura", DbType.String, "", "Factura", false, false, false, false, false, false);
        /// <summary>
        /// The decimal columns Honorarios, Cesion, Descuento and Suplidos are described with
        /// DbType.Decimal. Their summaries list them as nullable with a default of 0, while the
        /// model side holds plain decimal.
        /// </summary>
        private Field _Honorarios = new Field("Honorarios", DbType.Decimal, "", "Honorarios", false, false, false, false, false, false);
        private Field _Cesion = new Field("Cesion", DbType.Decimal, "", "Cesión", false, false, false, false, false, false);
        private Field _FechaRappel = new Field("FechaRappel", DbType.DateTime, "", "Fecha Rappel", false, false, false, false, false, false);
        private Field _Descuento = new Field("Descuento", DbType.Decimal, "", "Descuento", false, false, false, false, false, false);
        private Field _Concepto = new Field("Concepto", DbType.String, "", "Concepto", false, false, false, false, false, false);
        private Field _FechaLiquidacion = new Field("FechaLiquidacion", DbType.DateTime, "", "Fecha Liquidación", false, false, false, false, false, false);
        private Field _FechaFactura = new Field("FechaFactura", DbType.DateTime, "", "Fecha Factura", false, false, false, false, false, false);
        private Field _Suplidos = new Field("Suplidos", DbType.Decimal, "", "Suplidos", false, false, false, false, false, false);
        private Field _ProvinciaOficina = new Field("ProvinciaOficina", DbType.String, "", "Provincia Oficina", false, false, false, false, false, false);
        private Field _ValorEscriturado = new Field("ValorEscriturado", DbType.Decimal, "", "Valor Escriturado", false, false, false, false, false, false);
        /// <summary>
        /// CodigoCanal is described as DbType.Int32 here but maps to an int? in the model. A null
        /// channel therefore must not be forced to 0 when it is read into the model.
        /// </summary>
        private Field _CodigoCanal = new Field("CodigoCanal", DbType.Int32, "", "Código Canal", false, false, false, false, false, false);
        private Field _Canal = new Field("Canal", DbType.String, "", "Canal", false, false, false, false, false, false);
        private Field _FechaProvisionRecibida = new Field("FechaProvisionRecibida", DbType.DateTime, "", "Fecha Provisión Recibida", false, false, false, false, false, false);
        private Field _DiferenciaProvision = new Field("DiferenciaProvision", DbType.String, "", "Diferencia Provisión", false, false, false, false, false, false);
        private Field _ExpedienteNOA = new Field("ExpedienteNOA", DbType.String, "", "Expediente NOA", false, false, false, false, false, false);
        /// <summary>
        /// These three are plain values, not Field objects. They take part in the request only as
        /// serialized members and carry no column name or caption.
        /// </summary>
        private bool _IncluirRappelAnteriores = false;
        private bool _IncluirEnRappel = false;
        /// <summary>
        /// TotalCesion starts at 0, so a request that never sets it sends 0, not an absent value.
        /// </summary>
        private decimal _TotalCesion = 0;

        /// <summary>
        /// Constructor de la clase que mapea la StoredProcedure [spInformeRappelCancelaciones]
        /// </summary>
        public EntInformeRappelCancelacionesRequest()
        {
        }

        /// <summary>
        /// Campo [FechaEscritura] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaEscritura
        {
            // Each Field property has a public setter, so a caller can swap the whole Field
            // instance. Any replacement must keep the same column name, or the column no longer
            // lines up with the model.
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        /// <summary>
        /// Campo [CodigoProcedencia] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Campo [Delegacion] (Tipo=CHAR, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Campo [CodigoDocumento] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Campo [Documento] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Campo [Procedencia] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Campo [Notario] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// Campo [PoblacionNotario] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field PoblacionNotario
        {
            get { return _PoblacionNotario; }
            set { _PoblacionNotario = value; }
        }

        /// <summary>
        /// Campo [Oficina] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// Campo [NombreOficina] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field NombreOficina
        {
            get { return _NombreOficina; }
            set { _NombreOficina = value; }
        }

        /// <summary>
        /// Campo [CodigoZonaOficina] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoZonaOficina
        {
            get { return _CodigoZonaOficina; }
            set { _CodigoZonaOficina = value; }
        }

        /// <summary>
        /// Campo [CodigoExpediente] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Campo [Expediente] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// Campo [CodigoProtocolo] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// Campo [Protocolo] (Tipo=VARCHAR, Longitud=80, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        /// <summary>
        /// Campo [Cliente] (Tipo=VARCHAR, Longitud=252, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Campo [NIFCliente] (Tipo=CHAR, Longitud=13, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        /// <summary>
        /// Campo [ExpBanco] (Tipo=VARCHAR, Longitud=100, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field ExpBanco
        {
            get { return _ExpBanco; }
            set { _ExpBanco = value; }
        }

        /// <summary>
        /// Campo [FechaRecepcion] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// Campo [Factura] (Tipo=VARCHAR, Longitud=20, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        /// <summary>
        /// Campo [Honorarios] (Tipo=DECIMAL, Longitud=9, Nullable=TRUE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }

        /// <summary>
        /// Campo [Cesion] (Tipo=DECIMAL, Longitud=9, Nullable=TRUE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Cesion
        {
            get { return _Cesion; }
            set { _Cesion = value; }
        }

        /// <summary>
        /// Campo [FechaRappel] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaRappel
        {
            get { return _FechaRappel; }
            set { _FechaRappel = value; }
        }

        /// <summary>
        /// Campo [Descuento] (Tipo=DECIMAL, Longitud=9, Nullable=TRUE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }

        /// <summary>
        /// Campo [Concepto] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Campo [FechaLiquidacion] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        /// <summary>
        /// Campo [FechaFactura] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Campo [Suplidos] (Tipo=DECIMAL, Longitud=9, Nullable=TRUE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        /// <summary>
        /// Campo [ProvinciaOficina] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field ProvinciaOficina
        {
            get { return _ProvinciaOficina; }
            set { _ProvinciaOficina = value; }
        }

        /// <summary>
        /// Campo [ValorEscriturado] (Tipo=DECIMAL, Longitud=9, Nullable=TRUE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// Campo [IncluirRappelAnteriores] (Tipo=BIT, Longitud=1, Nullable=FALSE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public bool IncluirRappelAnteriores
        {
            // The summary describes IncluirRappelAnteriores as BIT with a default of 0, which
            // matches the false initializer here.
            get { return _IncluirRappelAnteriores; }
            set { _IncluirRappelAnteriores = value; }
        }

        /// <summary>
        /// Campo [IncluirEnRappel] (Tipo=BIT, Longitud=1, Nullable=FALSE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public bool IncluirEnRappel
        {
            get { return _IncluirEnRappel; }
            set { _IncluirEnRappel = value; }
        }

        /// <summary>
        /// Campo [TotalCesion] (Tipo=DECIMAL, Longitud=9, Nullable=FALSE, Por Defecto=0) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public decimal TotalCesion
        {
            // The summary gives TotalCesion as DECIMAL, not nullable, with a default of 0. The
            // plain decimal type agrees, since it cannot hold null.
            get { return _TotalCesion; }
            set { _TotalCesion = value; }
        }

        /// <summary>
        /// Campo [CodigoCanal] (Tipo=INT, Longitud=4, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field CodigoCanal
        {
            get { return _CodigoCanal; }
            set { _CodigoCanal = value; }
        }

        /// <summary>
        /// Campo [FechaProvisionRecibida] (Tipo=DATETIME, Longitud=8, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field FechaProvisionRecibida
        {
            get { return _FechaProvisionRecibida; }
            set { _FechaProvisionRecibida = value; }
        }

        /// <summary>
        /// Campo [DiferenciaProvision] (Tipo=CHAR, Longitud=1, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field DiferenciaProvision
        {
            // The summary lists DiferenciaProvision as CHAR of length 1. The Field carries
            // DbType.String and no length, so longer text is not refused at this point.
            get { return _DiferenciaProvision; }
            set { _DiferenciaProvision = value; }
        }

        /// <summary>
        /// Campo [Canal] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field Canal
        {
            get { return _Canal; }
            set { _Canal = value; }
        }

        /// <summary>
        /// Campo [ExpedienteNOA] (Tipo=VARCHAR, Longitud=50, Nullable=FALSE, Por Defecto=vbNullString) StoredProcedure [spInformeRappelCancelaciones] 
        /// </summary>
        [DataMember()]
        public Field ExpedienteNOA
        {
            get { return _ExpedienteNOA; }
            set { _ExpedienteNOA = value; }
        }
    }
}
