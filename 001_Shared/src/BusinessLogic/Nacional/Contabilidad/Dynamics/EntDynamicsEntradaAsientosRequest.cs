/*
 * Models one row of the accounting-entry input table as a data-contract object. Each private Field
 * pairs a column name with its DbType, the table tag TipoTablaBD.EntradaAsientosContables, a
 * display label and four boolean flags. A public property of matching subject exposes that Field
 * to serializers and to the validation attributes placed on it. Values come in through the setters
 * or through deserialization, which swap whole Field objects, and go out through the getters. The
 * class has no logic of its own and leaves to GenericModel whatever is done with the Fields, so
 * the only order that matters is construction before use.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
    /// <summary>
    /// Two serialization models are declared. DataContractSerializer honors the DataContract
    /// attribute and writes only the properties marked DataMember. Formatters driven by
    /// Serializable write the private Field instances directly, so Field itself must be
    /// serializable for that path to succeed.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntDynamicsEntradaAsientosRequest : GenericModel
    {
        /// <summary>
        /// Column names are bracket-quoted so identifiers with spaces, dots and symbols such as º,
        /// %, / or parentheses stay intact as one name. The DbType, table tag and label travel in
        /// the same Field object as the column name. Initializers run per instance, so two requests
        /// never start out sharing these Field objects. The first boolean is false on every field
        /// in this class.
        /// </summary>
        private Field _CodigoEmpresa = new Field("[Nº Empresa]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Empresa", false, true, false, true);
        /// <summary>
        /// The second boolean is true only here, on CodigoEmpresa, on NumeroLinea and on
        /// NombreSeccionDiario, and false on the other fields. A new column should take this flag
        /// from whichever of those two groups it belongs with rather than being copied from the
        /// line above.
        /// </summary>
        private Field _NombreLibroDiario = new Field("[Nombre libro diario]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Nombre Libro Diario", false, true, false, true);
        /// <summary>
        /// NumeroLinea is the only field whose third boolean is true, and it is also one of the
        /// four with the second boolean true. Its column is Int32, and its property carries the
        /// numeric check rather than a length limit.
        /// </summary>
        private Field _NumeroLinea = new Field("[Nº línea]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Línea", false, true, true, true);
        /// <summary>
        /// Type codes such as this one are stored as Int32 and checked only as numeric on the
        /// property. This class gives no meaning to individual values, so any integer passes the
        /// attribute level.
        /// </summary>
        private Field _TipoMovimiento = new Field("[Tipo mov.]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Movimiento", false, false, false, true);
        private Field _NumeroCuenta = new Field("[Nº Cuenta]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Cuenta", false, false, false, true);
        /// <summary>
        /// DateTime columns here and in FechaVencimiento, FechaCaducidad and FechaEmisionDocumento
        /// get no validation attribute on their property, unlike every string and numeric column
        /// except TextoError.
        /// </summary>
        private Field _FechaRegistro = new Field("[Fecha Registro]", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Fecha Registro", false, false, false, true);
        private Field _TipoDocumento = new Field("[Tipo documento]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Documento", false, false, false, true);
        private Field _NumeroDocumento = new Field("[Nº Documento]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Documento", false, false, false, true);
        private Field _Descripcion = new Field("[Descripción]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Descripción", false, false, false, true);
        /// <summary>
        /// The field is declared in column order, but its property sits near the end of the class.
        /// With no Order set, DataContractSerializer writes DataMember properties alphabetically,
        /// so the position of a property in the source does not change the serialized order.
        /// </summary>
        private Field _PorcentajeIVA = new Field("[% IVA]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Porcentaje IVA", false, false, false, true);
        private Field _Importe = new Field("[Importe]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe", false, false, false, true);
        private Field _ImporteDebe = new Field("[Importe debe]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe Debe", false, false, false, true);
        private Field _ImporteHaber = new Field("[Importe haber]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe Haber", false, false, false, true);
        /// <summary>
        /// The columns marked (DL) are separate decimal Fields beside their plain counterparts:
        /// Importe, Importe IVA, the base IVA amounts and the contrapartida versions of each. No
        /// value is derived between them in this class, so nothing here keeps a plain amount and
        /// its DL twin consistent.
        /// </summary>
        private Field _ImporteDL = new Field("[Importe (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe DL", false, false, false, true);
        private Field _SaldoDL = new Field("[Saldo (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Saldo DL", false, false, false, true);
        /// <summary>
        /// Eight numbered dimension columns appear in this class. Dimension 1 is exposed as
        /// CodigoDelegacion, 2 as AbreviaturaProcedencia, 3 as CodigoTipoServicio, and 4 to 8 as
        /// CodigoDimesion4 to CodigoDimesion8. The property name and the bracketed column string
        /// are independent, so renaming one never renames the other.
        /// </summary>
        private Field _CodigoDelegacion = new Field("[Cód. dim. acceso dir. 1]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Delegación", false, false, false, true);
        private Field _AbreviaturaProcedencia = new Field("[Cód. dim. acceso dir. 2]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Abreviatura Procedencia", false, false, false, true);
        private Field _CodigoOrigen = new Field("[Cód. origen]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Origen", false, false, false, true);
        /// <summary>
        /// Esperar is a string column whose property limit is 3 characters, the shortest limit in
        /// the class.
        /// </summary>
        private Field _Esperar = new Field("[Esperar]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Esperar", false, false, false, true);
        private Field _LiquidacionPorTipoDocumento = new Field("[Liq. por tipo documento]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Liquidación por Tipo de Documento", false, false, false, true);
        private Field _LiquidacionPorNumeroDocumento = new Field("[Liq. por nº documento]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Liquidación por Número de Documento", false, false, false, true);
        private Field _FechaVencimiento = new Field("[Fecha vencimiento]", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Fecha Vencimiento", false, false, false, true);
        private Field _ImporteIVA = new Field("[Importe IVA]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe IVA", false, false, false, true);
        private Field _TipoMovimientoIVA = new Field("[Tipo mov. IVA]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Movimiento IVA", false, false, false, true);
        private Field _CodigoTerminosDePago = new Field("[Cód. términos pago]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Términos de Pago", false, false, false, true);
        /// <summary>
        /// NombreSeccionDiario has the second boolean true, like CodigoEmpresa, NombreLibroDiario
        /// and NumeroLinea, even though it is declared far from them.
        /// </summary>
        private Field _NombreSeccionDiario = new Field("[Nombre sección diario]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Nombre Sección Diario", false, true, false, true);
        private Field _CodigoAuditoria = new Field("[Cód. auditoría]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Auditoría", false, false, false, true);
        private Field _FechaCaducidad = new Field("[Fecha caducidad]", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Fecha Caducidad", false, false, false, true);
        private Field _TipoIVA = new Field("[Tipo IVA]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo IVA", false, false, false, true);
        private Field _GrupoContableNegocio = new Field("[Grupo contable negocio]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Contable Negocio", false, false, false, true);
        private Field _GrupoContableProducto = new Field("[Grupo contable producto]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Contable Producto", false, false, false, true);
        private Field _TipoContrapartida = new Field("[Tipo contrapartida]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Contrapartida", false, false, false, true);
        private Field _TipoRegistroContrapartida = new Field("[Tipo regis. contrapartida]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Registro Contrapartida", false, false, false, true);
        private Field _GrupoContableNegocioContrapartida = new Field("[Gr. contable negocio contrap.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Contable Negocio Contrapartida", false, false, false, true);
        private Field _GrupoContableProductoContrapartida = new Field("[Gr. contable producto contrap.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Contable Producto Contrapartida", false, false, false, true);
        private Field _TipoCalculoIVAContrapartida = new Field("[Tipo cálculo IVA contrap.]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Cálculo IVA Contrapartida", false, false, false, true);
        private Field _PorcentajeIVAContrapartida = new Field("[% IVA contrap.]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Porcentaje IVA Contrapartida", false, false, false, true);
        private Field _ImporteIVAContrapartida = new Field("[Importe IVA contrap.]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe IVA Contrapartida", false, false, false, true);
        private Field _TipoPagoPorBanco = new Field("[Tipo pago por banco]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Pago Por Banco", false, false, false, true);
        private Field _ImporteBaseIVA = new Field("[Importe base IVA]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe base IVA", false, false, false, true);
        private Field _ImporteBaseIVAContrapartida = new Field("[Imp. base IVA contrap.]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe base IVA Contrapartida", false, false, false, true);
        private Field _FechaEmisionDocumento = new Field("[Fecha emisión documento]", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Fecha Emisión Documento", false, false, false, true);
        private Field _NumeroDocumentoExterno = new Field("[Nº documento externo]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Documento Externo", false, false, false, true);
        private Field _TipoProcedenciaMovimiento = new Field("[Tipo procedencia mov.]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Procedencia Movimiento", false, false, false, true);
        private Field _CodigoProcedenciaMovimiento = new Field("[Cód. procedencia mov.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Procedencia Movimiento", false, false, false, true);
        private Field _GrupoRegistroIVANegocio = new Field("[Grupo Registro IVA neg.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Registro IVA Negocio", false, false, false, true);
        private Field _GrupoRegistroIVAProducto = new Field("[Grupo Registro IVA prod.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Registro IVA Producto", false, false, false, true);
        private Field _GrupoRegistroIVANegocioContrapartida = new Field("[Gr. registro IVA neg. contrap.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Registro IVA Negocio Contrapartida", false, false, false, true);
        private Field _GrupoRegistroIVAProductoContrapartida = new Field("[Gr. registro IVA prod. contrp.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Grupo Registro IVA Negocio", false, false, false, true);
        private Field _ImporteIVADL = new Field("[Importe IVA (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe IVA DL", false, false, false, true);
        private Field _ImporteBaseIVADL = new Field("[Importe base IVA (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe Base IVA DL", false, false, false, true);
        private Field _ImporteIVAContrapartidaDL = new Field("[Importe IVA contrap. (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe Base IVA DL", false, false, false, true);
        private Field _ImporteBaseIVAContrapartidaDL = new Field("[Importe base IVA contrap. (DL)]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Importe Base IVA Contrapartida DL", false, false, false, true);
        /// <summary>
        /// The column is declared as DbType.Decimal, and its property carries only the numeric
        /// check, not a string length limit.
        /// </summary>
        private Field _VentaCompraNumero = new Field("[Venta a/Compra a-Nº]", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Venta/Compra Número", false, false, false, true);
        private Field _CIFNIF = new Field("[CIF/NIF]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "NIF", false, false, false, true);
        private Field _CodigoPaisRegion = new Field("[Cód. país/región]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código País Región", false, false, false, true);
        private Field _NumeroAsiento = new Field("[Nº Asiento]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Asiento", false, false, false, true);
        private Field _TipoPago = new Field("[Tipo pago]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Pago", false, false, false, true);
        private Field _CodigoEstadistico = new Field("[Código estadístico]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Estadístico", false, false, false, true);
        private Field _PagosElectronicosExportados = new Field("[Pagos electr. exportados]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Pagos electrónicos exportados", false, false, false, true);
        private Field _NombreArchivoExportación = new Field("[Nombre archivo exp.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Nombre Archivo Exportación", false, false, false, true);
        private Field _TipoTransferencia = new Field("[Tipo transferencia]", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Transferencia", false, false, false, true);
        private Field _CodigoTipoServicio = new Field("[Cód. dim. acceso dir. 3]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Tipo Servicio", false, false, false, true);
        private Field _CodigoDimesion4 = new Field("[Cód. dim. acceso dir. 4]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dimensión 4", false, false, false, true);
        private Field _CodigoDimesion5 = new Field("[Cód. dim. acceso dir. 5]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dimensión 5", false, false, false, true);
        private Field _CodigoDimesion6 = new Field("[Cód. dim. acceso dir. 6]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dimensión 6", false, false, false, true);
        private Field _CodigoDimesion7 = new Field("[Cód. dim. acceso dir. 7]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dimensión 7", false, false, false, true);
        private Field _CodigoDimesion8 = new Field("[Cód. dim. acceso dir. 8]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dimensión 8", false, false, false, true);
        private Field _NumeroEfecto = new Field("[Nº efecto]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Efecto", false, false, false, true);
        private Field _LiquidacionPorNumeroEfecto = new Field("[Liq. por nº efecto]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Liquidación por Número Efecto", false, false, false, true);
        /// <summary>
        /// The property named CodigoOficina is bound to the column [Cód. banco cliente/prov.].
        /// Anyone searching by column name will not find it under the property name.
        /// </summary>
        private Field _CodigoOficina = new Field("[Cód. banco cliente/prov.]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Oficina", false, false, false, true);
        private Field _CodigoDireccionPago = new Field("[Cód. dirección pago]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Dirección Pago", false, false, false, true);
        private Field _CodigoFormaPago = new Field("[Cód. forma pago]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Código Forma Pago", false, false, false, true);
        /// <summary>
        /// Tratado, Error and TextoError use unbracketed names because they are plain identifiers
        /// with no spaces or symbols. They carry the same table tag as the imported columns, and
        /// the same flags as the other fields after the first four.
        /// </summary>
        private Field _Tratado = new Field("Tratado", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tratado", false, false, false, true);
        private Field _Error = new Field("Error", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Error", false, false, false, true);
        /// <summary>
        /// TextoError is the only string column whose property has no length limit attribute.
        /// </summary>
        private Field _TextoError = new Field("TextoError", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Texto Error", false, false, false, true);
        private Field _NombreCliente = new Field("[Nombre Cliente]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Nombre Cliente", false, false, false, true);
        private Field _NumeroTalon = new Field("[Nº talón]", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Número Talón", false, false, false, true);
        /// <summary>
        /// The last four fields, ContadorCW, Procedencia, TipoCuenta and Cliente, are the only ones
        /// whose final boolean is false. They also use unbracketed names. Any code in GenericModel
        /// that branches on that flag treats these four differently from the other 78.
        /// </summary>
        private Field _ContadorCW = new Field("ContadorCW", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Contador CW", false, false, false, false);
        private Field _Procedencia = new Field("Procedencia", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Procedencia-UO", false, false, false, false);
        private Field _TipoCuenta = new Field("TipoCuenta", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Tipo Cuenta", false, false, false, false);
        private Field _Cliente = new Field("Cliente", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.EntradaAsientosContables, "Cliente", false, false, false, false);

        /// <summary>
        /// The constructor only calls GenericModel. C# runs field initializers before the base
        /// constructor, so all Field objects already exist while the base constructor executes.
        /// DataContractSerializer skips constructors and initializers on deserialization. Any
        /// DataMember missing from the payload is therefore left at its default value and does not
        /// get the Field built above.
        /// </summary>
        public EntDynamicsEntradaAsientosRequest()
            : base()
        {
        }

        /// <summary>
        /// Every property has the same shape: a getter and setter over one private Field, marked
        /// DataMember, plus at most one validation attribute. The limit of 20 here matches
        /// NumeroCuenta, NumeroDocumento and the dimension codes, so a 25-character company code
        /// exceeds the stated limit.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            // The setter replaces the stored Field wholesale. Nothing here checks that the new
            // value names the same column, DbType or table as the one set up by the initializer.
            set { _CodigoEmpresa = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field NombreLibroDiario
        {
            get { return _NombreLibroDiario; }
            set { _NombreLibroDiario = value; }
        }

        /// <summary>
        /// Numeric properties get IsNumericValidator whatever their DbType. Int32 columns like this
        /// one and decimal amount columns carry the same attribute.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field NumeroLinea
        {
            get { return _NumeroLinea; }
            set { _NumeroLinea = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field NumeroCuenta
        {
            get { return _NumeroCuenta; }
            set { _NumeroCuenta = value; }
        }

        /// <summary>
        /// Like the other date properties, this one has no validation attribute, so its content is
        /// not checked at this level.
        /// </summary>
        [DataMemberAttribute]
        public Field FechaRegistro
        {
            get { return _FechaRegistro; }
            set { _FechaRegistro = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }

        /// <summary>
        /// The limit of 50 is wider than most codes here. Only NombreCliente, at 200, is wider
        /// among the limited strings, while NombreArchivoExportación and NumeroTalon allow 30.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(50)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Importe, ImporteDebe and ImporteHaber are independent decimal Fields. This class does
        /// not derive one from the others or check that they agree.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteDebe
        {
            get { return _ImporteDebe; }
            set { _ImporteDebe = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteHaber
        {
            get { return _ImporteHaber; }
            set { _ImporteHaber = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteDL
        {
            get { return _ImporteDL; }
            set { _ImporteDL = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field SaldoDL
        {
            get { return _SaldoDL; }
            set { _SaldoDL = value; }
        }

        /// <summary>
        /// CodigoDelegacion is bound to dimension column 1 and limited to 20 characters, the same
        /// limit as the other seven dimension properties.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field AbreviaturaProcedencia
        {
            get { return _AbreviaturaProcedencia; }
            set { _AbreviaturaProcedencia = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoOrigen
        {
            get { return _CodigoOrigen; }
            set { _CodigoOrigen = value; }
        }

        /// <summary>
        /// Esperar is a string column with a three-character limit. A value such as a four-letter
        /// word exceeds the declared limit.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(3)]
        public Field Esperar
        {
            get { return _Esperar; }
            set { _Esperar = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field LiquidacionPorTipoDocumento
        {
            get { return _LiquidacionPorTipoDocumento; }
            set { _LiquidacionPorTipoDocumento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field LiquidacionPorNumeroDocumento
        {
            get { return _LiquidacionPorNumeroDocumento; }
            set { _LiquidacionPorNumeroDocumento = value; }
        }

        /// <summary>
        /// FechaVencimiento has no validator, so a due date earlier than FechaRegistro is not
        /// caught here.
        /// </summary>
        [DataMemberAttribute]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteIVA
        {
            get { return _ImporteIVA; }
            set { _ImporteIVA = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoMovimientoIVA
        {
            get { return _TipoMovimientoIVA; }
            set { _TipoMovimientoIVA = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoTerminosDePago
        {
            get { return _CodigoTerminosDePago; }
            set { _CodigoTerminosDePago = value; }
        }

        /// <summary>
        /// This limit of 10 matches NombreLibroDiario. The two share the second boolean flag set to
        /// true.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field NombreSeccionDiario
        {
            get { return _NombreSeccionDiario; }
            set { _NombreSeccionDiario = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoAuditoria
        {
            get { return _CodigoAuditoria; }
            set { _CodigoAuditoria = value; }
        }

        [DataMemberAttribute]
        public Field FechaCaducidad
        {
            get { return _FechaCaducidad; }
            set { _FechaCaducidad = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoIVA
        {
            get { return _TipoIVA; }
            set { _TipoIVA = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoContableNegocio
        {
            get { return _GrupoContableNegocio; }
            set { _GrupoContableNegocio = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoContableProducto
        {
            get { return _GrupoContableProducto; }
            set { _GrupoContableProducto = value; }
        }

        /// <summary>
        /// TipoContrapartida and TipoRegistroContrapartida are Int32 type codes like
        /// TipoMovimiento. They carry only the numeric check, so their allowed values are not
        /// restricted in this class.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoContrapartida
        {
            get { return _TipoContrapartida; }
            set { _TipoContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoRegistroContrapartida
        {
            get { return _TipoRegistroContrapartida; }
            set { _TipoRegistroContrapartida = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoContableNegocioContrapartida
        {
            get { return _GrupoContableNegocioContrapartida; }
            set { _GrupoContableNegocioContrapartida = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoContableProductoContrapartida
        {
            get { return _GrupoContableProductoContrapartida; }
            set { _GrupoContableProductoContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoCalculoIVAContrapartida
        {
            get { return _TipoCalculoIVAContrapartida; }
            set { _TipoCalculoIVAContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field PorcentajeIVAContrapartida
        {
            get { return _PorcentajeIVAContrapartida; }
            set { _PorcentajeIVAContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteIVAContrapartida
        {
            get { return _ImporteIVAContrapartida; }
            set { _ImporteIVAContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoPagoPorBanco
        {
            get { return _TipoPagoPorBanco; }
            set { _TipoPagoPorBanco = value; }
        }

        /// <summary>
        /// ImporteBaseIVA and its contrapartida and DL variants are separate Fields. No base, rate
        /// or tax amount is computed from the others here.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteBaseIVA
        {
            get { return _ImporteBaseIVA; }
            set { _ImporteBaseIVA = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteBaseIVAContrapartida
        {
            get { return _ImporteBaseIVAContrapartida; }
            set { _ImporteBaseIVAContrapartida = value; }
        }

        [DataMemberAttribute]
        public Field FechaEmisionDocumento
        {
            get { return _FechaEmisionDocumento; }
            set { _FechaEmisionDocumento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field NumeroDocumentoExterno
        {
            get { return _NumeroDocumentoExterno; }
            set { _NumeroDocumentoExterno = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoProcedenciaMovimiento
        {
            get { return _TipoProcedenciaMovimiento; }
            set { _TipoProcedenciaMovimiento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoProcedenciaMovimiento
        {
            get { return _CodigoProcedenciaMovimiento; }
            set { _CodigoProcedenciaMovimiento = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoRegistroIVANegocio
        {
            get { return _GrupoRegistroIVANegocio; }
            set { _GrupoRegistroIVANegocio = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoRegistroIVAProducto
        {
            get { return _GrupoRegistroIVAProducto; }
            set { _GrupoRegistroIVAProducto = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoRegistroIVANegocioContrapartida
        {
            get { return _GrupoRegistroIVANegocioContrapartida; }
            set { _GrupoRegistroIVANegocioContrapartida = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field GrupoRegistroIVAProductoContrapartida
        {
            get { return _GrupoRegistroIVAProductoContrapartida; }
            set { _GrupoRegistroIVAProductoContrapartida = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteIVADL
        {
            get { return _ImporteIVADL; }
            set { _ImporteIVADL = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteBaseIVADL
        {
            get { return _ImporteBaseIVADL; }
            set { _ImporteBaseIVADL = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteBaseIVAContrapartidaDL
        {
            get { return _ImporteBaseIVAContrapartidaDL; }
            set { _ImporteBaseIVAContrapartidaDL = value; }
        }

        /// <summary>
        /// VentaCompraNumero is backed by a decimal column and checked only as numeric. It has no
        /// length limit, unlike the string document numbers.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field VentaCompraNumero
        {
            get { return _VentaCompraNumero; }
            set { _VentaCompraNumero = value; }
        }

        /// <summary>
        /// CIFNIF is limited to 20 characters. Its label is simply NIF, while the column text
        /// covers both CIF and NIF.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CIFNIF
        {
            get { return _CIFNIF; }
            set { _CIFNIF = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoPaisRegion
        {
            get { return _CodigoPaisRegion; }
            set { _CodigoPaisRegion = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field NumeroAsiento
        {
            get { return _NumeroAsiento; }
            set { _NumeroAsiento = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        /// <summary>
        /// CodigoEstadistico is limited to 6 characters, one of the tightest limits after Esperar's
        /// 3.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(6)]
        public Field CodigoEstadistico
        {
            get { return _CodigoEstadistico; }
            set { _CodigoEstadistico = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field PagosElectronicosExportados
        {
            get { return _PagosElectronicosExportados; }
            set { _PagosElectronicosExportados = value; }
        }

        /// <summary>
        /// The property name keeps the accented ó of its backing field. DataMember without an
        /// explicit Name uses the member name, so the serialized element name contains that accent
        /// too.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(30)]
        public Field NombreArchivoExportación
        {
            get { return _NombreArchivoExportación; }
            set { _NombreArchivoExportación = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoTransferencia
        {
            get { return _TipoTransferencia; }
            set { _TipoTransferencia = value; }
        }

        /// <summary>
        /// CodigoTipoServicio is bound to dimension column 3, not to a column named after the
        /// service type.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDimesion4
        {
            get { return _CodigoDimesion4; }
            set { _CodigoDimesion4 = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDimesion5
        {
            get { return _CodigoDimesion5; }
            set { _CodigoDimesion5 = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDimesion6
        {
            get { return _CodigoDimesion6; }
            set { _CodigoDimesion6 = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDimesion7
        {
            get { return _CodigoDimesion7; }
            set { _CodigoDimesion7 = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field CodigoDimesion8
        {
            get { return _CodigoDimesion8; }
            set { _CodigoDimesion8 = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field NumeroEfecto
        {
            get { return _NumeroEfecto; }
            set { _NumeroEfecto = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field LiquidacionPorNumeroEfecto
        {
            get { return _LiquidacionPorNumeroEfecto; }
            set { _LiquidacionPorNumeroEfecto = value; }
        }

        /// <summary>
        /// Although named CodigoOficina, this property exposes the customer or vendor bank code
        /// column, limited to 10 characters.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoDireccionPago
        {
            get { return _CodigoDireccionPago; }
            set { _CodigoDireccionPago = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(10)]
        public Field CodigoFormaPago
        {
            get { return _CodigoFormaPago; }
            set { _CodigoFormaPago = value; }
        }

        /// <summary>
        /// Tratado and Error are Int32 columns with only the numeric check. The class sets no value
        /// for them beyond what the Field initializers provide.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field Tratado
        {
            get { return _Tratado; }
            set { _Tratado = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field Error
        {
            get { return _Error; }
            set { _Error = value; }
        }

        /// <summary>
        /// TextoError carries no length attribute. It is the one string property left unbounded at
        /// this level.
        /// </summary>
        [DataMemberAttribute]
        public Field TextoError
        {
            get { return _TextoError; }
            set { _TextoError = value; }
        }

        /// <summary>
        /// NombreCliente allows up to 200 characters, the widest limit in the class.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(200)]
        public Field NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(30)]
        public Field NumeroTalon
        {
            get { return _NumeroTalon; }
            set { _NumeroTalon = value; }
        }

        /// <summary>
        /// ContadorCW is the first of the four fields whose final boolean is false. Its property
        /// still carries the numeric check like any other Int32 column.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ContadorCW
        {
            get { return _ContadorCW; }
            set { _ContadorCW = value; }
        }

        /// <summary>
        /// PorcentajeIVA and ImporteIVAContrapartidaDL are declared out of column order. This does
        /// not affect DataContractSerializer output, which orders members without an explicit Order
        /// alphabetically.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteIVAContrapartidaDL
        {
            get { return _ImporteIVAContrapartidaDL; }
            set { _ImporteIVAContrapartidaDL = value; }
        }

        /// <summary>
        /// Procedencia is labelled Procedencia-UO and has the final boolean false. The label
        /// differs from the property name, so screens or messages that use the label show the
        /// longer text.
        /// </summary>
        [DataMemberAttribute]
        [IsNumericValidator]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field TipoCuenta
        {
            get { return _TipoCuenta; }
            set { _TipoCuenta = value; }
        }

        /// <summary>
        /// Cliente is limited to 7 characters, far shorter than NombreCliente's 200. The two
        /// properties hold different data even though both refer to the customer.
        /// </summary>
        [DataMemberAttribute]
        [StringLengthValidator(7)]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
    }
}
