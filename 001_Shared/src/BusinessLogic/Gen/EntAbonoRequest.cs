/*
 * Describes one abono as a GenericModel made of Field objects, each pairing a SQL column
 * expression with a DbType, a TipoTablaBD table and a display label, plus three child lists for
 * lines, discounts and suplidos. The fields up to CICA read Abono columns directly. Most of the
 * fields declared after the AS400 pair are aliased expressions over the UnidadOperativa,
 * SujetoPasivo, CondicionPagoUO and Empresa tables. The constructor registers the joins from Abono
 * to those four tables, so one query built from this model can return both the Abono columns and
 * the joined names. Validation attributes on the public properties declare which values are
 * required, numeric, dates or length-limited.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Data;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// [Serializable] covers the private backing fields, and every public property also carries
    /// [DataMember], so the Field values and the three lists travel with both serialization styles.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAbonoRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// Id is the only Field here whose first three flags are passed as true; every other Field
        /// passes false in those positions.
        /// </summary>
        private Field _Id = new Field("Abono.Id", DbType.Int32, TipoTablaBD.Abono, "Id", true, true, true, true, false, false);

        /// <summary>
        /// IdUnidadOperativa, IdSujetoPasivo and IdEmpresa pass null and a TipoBusqueda value in
        /// the last two positions, where the other fields pass two booleans.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("Abono.IdUnidadOperativa", DbType.Int32, TipoTablaBD.Abono, "Código Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);

        private Field _IdSujetoPasivo = new Field("Abono.IdSujetoPasivo", DbType.Int32, TipoTablaBD.Abono, "Código Sujeto Pasivo", false, false, false, true, null, TipoBusqueda.SkyNetPersona);

        private Field _Numero = new Field("Abono.Numero", DbType.String, TipoTablaBD.Abono, "Numero", false, false, false, true, false, true);

        private Field _Fecha = new Field("Abono.Fecha", DbType.DateTime, TipoTablaBD.Abono, "Fecha", false, false, false, true, false, true);

        private Field _IdCondicionPagoUO = new Field("Abono.IdCondicionPagoUO", DbType.Int32, TipoTablaBD.Abono, "Código Condicion PagoUO", false, false, false, true, false, false);

        private Field _FechaVolcadoDynamics = new Field("Abono.FechaVolcadoDynamics", DbType.DateTime, TipoTablaBD.Abono, "Fecha Volcado Dynamics", false, false, false, false, false, false);

        private Field _IdEmpresa = new Field("Abono.IdEmpresa", DbType.Int32, TipoTablaBD.Abono, "Id Empresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);

        //totales abono   
        private Field _BaseImponible = new Field("Abono.BaseImponible", DbType.Decimal, TipoTablaBD.Abono, "BaseImponible", false, false, false, false, false, false);

        private Field _Impuestos = new Field("Abono.Impuestos", DbType.Decimal, TipoTablaBD.Abono, "Impuestos", false, false, false, false, false, false);

        private Field _Total = new Field("Abono.Total", DbType.Decimal, TipoTablaBD.Abono, "Total", false, false, false, false, false, false);

        private Field _Descuento = new Field("Abono.Descuento", DbType.Decimal, TipoTablaBD.Abono, "Descuento", false, false, false, false, false, false);

        private Field _Suplido = new Field("Abono.Suplido", DbType.Decimal, TipoTablaBD.Abono, "Suplido", false, false, false, false, false, false);

        //Datos de impresión
        private Field _FechaVencimiento = new Field("Abono.FechaVencimiento", DbType.DateTime, TipoTablaBD.Abono, "Fecha Vencimiento", false, false, false, false, false, false);

        /// <summary>
        /// This column, not IdSujetoPasivo, is the one the constructor joins to the SujetoPasivo
        /// table, so every SujetoPasivo-based display field below reads the record this id points
        /// to.
        /// </summary>
        private Field _IdSujetoPasivoHistorico = new Field("Abono.IdSujetoPasivoHistorico", DbType.Int32, TipoTablaBD.Abono, "Id Sujeto Pasivo Historico", false, false, false, true, false, false);

        private Field _ObservacionesPieAbono = new Field("Abono.ObservacionesPieAbono", DbType.String, TipoTablaBD.Abono, "Observaciones Pie Abono", false, false, false, false, false, false);

        private Field _CICA = new Field("Abono.CICA", DbType.String, TipoTablaBD.Abono, "CICA", false, false, false, false, false, false);

        //CAMPOS PARA VOLCADO SKYNET A AS400
        private Field _FechaVolcadoAS400 = new Field("Abono.FechaVolcadoAS400", DbType.DateTime, TipoTablaBD.Abono, "FechaVolcadoAS400", false, false, false, false, false, true);

        private Field _NumeroAS400 = new Field("Abono.NumeroAS400", DbType.String, TipoTablaBD.Abono, "NumeroAS400", false, false, false, false, false, true);

        //Campos especiales para el top de la grid
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);

        /// <summary>
        /// The column text is produced by EntSujetoPasivoRequest.GetSQL_NOMBRECOMPLETO for the
        /// SujetoPasivo table and then aliased; since that table is joined through
        /// IdSujetoPasivoHistorico, the name comes from the historic subject.
        /// </summary>
        private Field _SujetoPasivo = new Field(EntSujetoPasivoRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.SujetoPasivo) + " AS SujetoPasivo", DbType.String, TipoTablaBD.SujetoPasivo, "Sujeto Pasivo", false, false, false, false, false, false);

        private Field _CondicionPagoUO = new Field("CondicionPagoUO.Nombre AS CondicionPagoUO", DbType.String, TipoTablaBD.CondicionPagoUO, "Nombre Condicion PagoUO", false, false, false, false, false, false);

        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);

        private Field _SujetoPasivoNumeroDocumento = new Field("SujetoPasivo.NumeroDocumento AS SujetoPasivoNumeroDocumento", DbType.String, TipoTablaBD.SujetoPasivo, "CIF/NIF", false, false, false, false, false, false);

        /// <summary>
        /// Built the same way as the SujetoPasivo field, using GetSQL_VIACOMPLETA, so the address
        /// also follows the IdSujetoPasivoHistorico join.
        /// </summary>
        private Field _SujetoPasivoDomicilio = new Field(EntSujetoPasivoRequest.GetSQL_VIACOMPLETA(TipoTablaBD.SujetoPasivo) + " AS SujetoPasivoDomicilio", DbType.String, TipoTablaBD.SujetoPasivo, "Domicilio", false, false, false, false, false, false);

        private Field _SujetoPasivoPoblacion = new Field("SujetoPasivo.NombreMunicipio AS SujetoPasivoPoblacion", DbType.String, TipoTablaBD.SujetoPasivo, "Poblacion", false, false, false, false, false, false);

        private Field _SujetoPasivoCP = new Field("SujetoPasivo.CodigoPostal AS SujetoPasivoCP", DbType.String, TipoTablaBD.SujetoPasivo, "CP", false, false, false, false, false, false);

        /// <summary>
        /// Unlike the other fields, this names a bare column with no table prefix and passes an
        /// empty string instead of a TipoTablaBD table, so none of the relations added in the
        /// constructor supplies it.
        /// </summary>
        private Field _IBANCobroHonorarios = new Field("IBANCobroHonorarios", DbType.String, "", "IBAN Cobro honorarios", false, false, false, false, false, false);

        private Field _DenominacionSocial = new Field("UnidadOperativa.DenominacionSocial AS DenominacionSocial", DbType.String, TipoTablaBD.UnidadOperativa, "Denominación Social Unidad Operativa", false, false, false, false, false, false);

        /// <summary>
        /// The three child lists start empty so their getters return a usable list on a new
        /// instance; the setters store whatever they are given, including null.
        /// </summary>
        private List<EntLineaAbonoRequest> _LineasAbono = new List<EntLineaAbonoRequest>();

        private List<EntAbonoDescuentoRequest> _DescuentosAbono = new List<EntAbonoDescuentoRequest>();

        private List<EntAbonoSuplidoRequest> _Suplidos = new List<EntAbonoSuplidoRequest>();

        /// <summary>
        /// Constructor de la clase EntAbonoRequest
        /// </summary>
        public EntAbonoRequest()
        {
            //Forzamos para que todos tengan control de archivos.
            HasFiles = true;
            //La auditoría es individual por campo
            Auditar = true;
            // _Fecha is created by its field initializer before this constructor body runs, so
            // Fecha is never null here. Fecha is the only field whose own Auditar flag this
            // constructor sets.
            Fecha.Auditar = true;

            // Each relation joins Abono to one table through a single Condition that equates an
            // Abono foreign-key column with that table's Id. Both names are built as the
            // TipoTablaBD value, a dot and the column name. All four relations use
            // RelationType.Left.
            List<Condition> ConditionsCondicionPagoUO = new List<Condition>();
            ConditionsCondicionPagoUO.Add(new Condition(TipoTablaBD.Abono + "." + "IdCondicionPagoUO", TipoTablaBD.CondicionPagoUO + "." + "Id"));
            RelationList.Add(new Relation(TipoTablaBD.Abono, TipoTablaBD.CondicionPagoUO, Generic.ModeledBusiness.RelationType.Left, ConditionsCondicionPagoUO));

            List<Condition> ConditionsSujetoPasivoHistorico = new List<Condition>();
            // The SujetoPasivo join uses IdSujetoPasivoHistorico, not IdSujetoPasivo, which is why
            // the SujetoPasivo display fields follow the historic id.
            ConditionsSujetoPasivoHistorico.Add(new Condition(TipoTablaBD.Abono + "." + "IdSujetoPasivoHistorico", TipoTablaBD.SujetoPasivo + "." + "Id"));
            RelationList.Add(new Relation(TipoTablaBD.Abono, TipoTablaBD.SujetoPasivo, Generic.ModeledBusiness.RelationType.Left, ConditionsSujetoPasivoHistorico));

            List<Condition> ConditionsUnidadOperativa = new List<Condition>();
            ConditionsUnidadOperativa.Add(new Condition(TipoTablaBD.Abono + "." + "IdUnidadOperativa", TipoTablaBD.UnidadOperativa + "." + "Id"));
            RelationList.Add(new Relation(TipoTablaBD.Abono, TipoTablaBD.UnidadOperativa, Generic.ModeledBusiness.RelationType.Left, ConditionsUnidadOperativa));

            List<Condition> ConditionsEmpresa = new List<Condition>();
            ConditionsEmpresa.Add(new Condition(TipoTablaBD.Abono + "." + "IdEmpresa", TipoTablaBD.Empresa + "." + "Id"));
            RelationList.Add(new Relation(TipoTablaBD.Abono, TipoTablaBD.Empresa, Generic.ModeledBusiness.RelationType.Left, ConditionsEmpresa));
        }

        /// <summary>
        ///  Identificador del abono.
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Número de abono único correlativo en función de la unidad operativa.
        /// </summary>
        [StringLengthValidator(15)]
        [DataMember]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Fecha is required and carries no date-format check, whereas FechaVencimiento below is
        /// checked only for format and may be left empty.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// Unidad Operativa del abono
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// IdEmpresa must be numeric when given but is not required, unlike IdUnidadOperativa,
        /// which carries both validators.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// Sujeto pasivo del abono.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdSujetoPasivo
        {
            // IdSujetoPasivo is required but has no IsNumericValidator, while
            // IdSujetoPasivoHistorico carries both.
            get { return _IdSujetoPasivo; }
            set { _IdSujetoPasivo = value; }
        }

        [DataMember]
        public Field SujetoPasivo
        {
            get { return _SujetoPasivo; }
            set { _SujetoPasivo = value; }
        }

        /// <summary>
        /// Condición de pago del abono.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdCondicionPagoUO
        {
            get { return _IdCondicionPagoUO; }
            set { _IdCondicionPagoUO = value; }
        }

        [DataMember]
        public Field CondicionPagoUO
        {
            get { return _CondicionPagoUO; }
            set { _CondicionPagoUO = value; }
        }

        [DataMember]
        public Field FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }

        [DataMember]
        public Field SujetoPasivoNumeroDocumento
        {
            get { return _SujetoPasivoNumeroDocumento; }
            set { _SujetoPasivoNumeroDocumento = value; }
        }

        [DataMember]
        public Field SujetoPasivoDomicilio
        {
            get { return _SujetoPasivoDomicilio; }
            set { _SujetoPasivoDomicilio = value; }
        }

        [DataMember]
        public Field SujetoPasivoPoblacion
        {
            get { return _SujetoPasivoPoblacion; }
            set { _SujetoPasivoPoblacion = value; }
        }

        [DataMember]
        public Field SujetoPasivoCP
        {
            get { return _SujetoPasivoCP; }
            set { _SujetoPasivoCP = value; }
        }

        /// <summary>
        /// Lista de líneas de abono.
        /// </summary>
        [DataMember]
        public List<EntLineaAbonoRequest> LineasAbono
        {
            // The getter hands out the stored list itself, so adding or removing lines through it
            // changes this model directly.
            get { return _LineasAbono; }
            set { _LineasAbono = value; }
        }

        //TOTALES DESGLOSE
        /// <summary>
        /// Base imponible del abono.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field BaseImponible
        {
            // BaseImponible, Descuento, Impuestos, Suplido and Total are separate Fields that are
            // only checked for being numeric. Nothing in this class derives them from LineasAbono,
            // DescuentosAbono or Suplidos, so they must be set alongside those lists.
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }

        /// <summary>
        /// Impuestos del abono.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Suplido
        {
            get { return _Suplido; }
            set { _Suplido = value; }
        }

        /// <summary>
        /// Total del abono.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        [DataMember]
        public List<EntAbonoDescuentoRequest> DescuentosAbono
        {
            get { return _DescuentosAbono; }
            set { _DescuentosAbono = value; }
        }

        [DataMember]
        public List<EntAbonoSuplidoRequest> Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        [DataMember]
        public Field IBANCobroHonorarios
        {
            get { return _IBANCobroHonorarios; }
            set { _IBANCobroHonorarios = value; }
        }

        [DataMember]
        public Field DenominacionSocial
        {
            get { return _DenominacionSocial; }
            set { _DenominacionSocial = value; }
        }

        /// <summary>
        /// Required and numeric: this is the id the SujetoPasivo join uses, so the joined subject
        /// data depends on it being valid.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdSujetoPasivoHistorico
        {
            get { return _IdSujetoPasivoHistorico; }
            set { _IdSujetoPasivoHistorico = value; }
        }

        /// <summary>
        /// Footer observations may hold up to 2000 characters, the largest length limit in this
        /// class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2000)]
        public Field ObservacionesPieAbono
        {
            get { return _ObservacionesPieAbono; }
            set { _ObservacionesPieAbono = value; }
        }

        /// <summary>
        /// CICA and NumeroAS400 share a 50-character limit; Numero is limited to 15.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field CICA
        {
            get { return _CICA; }
            set { _CICA = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field NumeroAS400
        {
            get { return _NumeroAS400; }
            set { _NumeroAS400 = value; }
        }

        /// <summary>
        /// FechaVolcadoAS400 is only format-checked and not required, so it can remain empty.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaVolcadoAS400
        {
            get { return _FechaVolcadoAS400; }
            set { _FechaVolcadoAS400 = value; }
        }
    }
}
