/*
 * Describes the query and validation shape of a lot line. Each LLO… column of the DGTAGSLLO table
 * is wrapped in a Field that pairs the qualified column name with its database type, its table and
 * a display label. The validator attributes on the properties state which fields are required,
 * numeric or length-limited. Unlike the lot and funds-request classes, this class adds no relation
 * in a constructor, so it names only columns of DGTAGSLLO itself. Being both [DataContract] and
 * [Serializable], it can travel in either kind of serialization; EntDraveTroLoteRequest carries a
 * list of these.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos.Clientes.DraveTro;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    [DataContract]
    [Serializable]
    public class EntDraveTroLineaLoteRequest : GenericModel
    {

        #region Campos

        /// <summary>
        /// Each name is built as table + "." + column, giving the qualified form such as
        /// DGTAGSLLO.LLOCODIGO. Codigo is the only field here whose first three flags are true; the
        /// remaining flags vary from field to field and are passed to Field as given.
        /// </summary>
        Field _Codigo = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTAGSLLO, "Código", true, true, true, true, false, false);        
        Field _CodigoLote = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOCODLOT", System.Data.DbType.Int32, TipoTablaBD.DGTAGSLLO, "Código Lote", false, false, false, true, false, false);
        Field _Delegacion = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLODELEGA", System.Data.DbType.String, TipoTablaBD.DGTAGSLLO, "Delegación", false, false, false, false, false, true);
        Field _CodigoExpediente = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOCODEXP", System.Data.DbType.Int32, TipoTablaBD.DGTAGSLLO, "Código Expediente", false, false, false, true, false, false);
        Field _NumeroExpediente = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLONUMEXP", System.Data.DbType.String, TipoTablaBD.DGTAGSLLO, "Número Expediente", false, false, false, true, false, false);
        Field _ExpedienteBanco = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOEXPBAN", System.Data.DbType.String, TipoTablaBD.DGTAGSLLO, "Expediente Banco", false, false, false, false, false, true);
        Field _Cliente = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOCLINOM", System.Data.DbType.String, TipoTablaBD.DGTAGSLLO, "Cliente", false, false, false, false, false, true);
        Field _TotalGastos = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOTOTGAS", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Total Gastos", false, false, false, false, false, true);
        Field _Honorarios = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOTOTHON", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Honorarios", false, false, false, false, false, true);
        Field _IvaHonorarios = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOIVAHON", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Iva Honorarios", false, false, false, false, false, true);
        Field _ProvisionFondos = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOPRVFON", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Provisión Fondos", false, false, false, false, false, true);
        Field _Cobros = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOTOTCOB", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Cobros", false, false, false, false, false, true);
        Field _GastosAdministracion = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLOGASADM", System.Data.DbType.Decimal, TipoTablaBD.DGTAGSLLO, "Gastos Administración", false, false, false, false, false, true);
        /// <summary>
        /// NumeroFactura ends with false where the other string and amount fields end with true.
        /// The flag pattern is not uniform, so each argument has to be taken per field, not assumed
        /// from a neighbour.
        /// </summary>
        Field _NumeroFactura = new Field(TipoTablaBD.DGTAGSLLO + "." + "LLONUMFAC", System.Data.DbType.String, TipoTablaBD.DGTAGSLLO, "Número Factura", false, false, false, false, false,false);

        #endregion

        #region Propiedades
        /// <summary>
        /// Codigo carries only the numeric check and no RequiredFieldValidator, unlike CodigoLote
        /// and CodigoExpediente.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// A line must name its lot: CodigoLote is both required and numeric.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoLote
        {
            get { return _CodigoLote; }
            set { _CodigoLote = value; }
        }
        /// <summary>
        /// StringLengthValidator limits NumeroFactura to 20, the same as NumeroExpediente;
        /// ExpedienteBanco allows 40 and Cliente allows 100.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        /// <summary>
        /// Delegacion is required but has no length limit, unlike the other text fields here.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataMember]
        [StringLengthValidator(40)]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// All six amount properties, from Honorarios to GastosAdministracion, carry only
        /// IsNumericValidator and no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field TotalGastos
        {
            get { return _TotalGastos; }
            set { _TotalGastos = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IvaHonorarios
        {
            get { return _IvaHonorarios; }
            set { _IvaHonorarios = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field ProvisionFondos
        {
            get { return _ProvisionFondos; }
            set { _ProvisionFondos = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field Cobros
        {
            get { return _Cobros; }
            set { _Cobros = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field GastosAdministracion
        {
            get { return _GastosAdministracion; }
            set { _GastosAdministracion = value; }
        }


        #endregion

    }
}
