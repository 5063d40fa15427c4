/*
 * Models one protocol record of the DGTPROTOC table as a GenericModel. Most properties wrap a
 * Field that names a column, its database type, its source table and a label, and validation
 * attributes state the checks for each property. The parameterless constructor registers two
 * inner-join relations, to DGTEXPEDI and to DGTDOCUMT, so the few fields mapped to those tables
 * can be read next to the protocol columns. Child lists hold related request objects for the same
 * protocol. Defaults are applied only after the relations exist, and binary serialization goes
 * through GetObjectData and the protected constructor, both of which hand off to GenericModel
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Shared.Tipos;
using Shared.Tipos.Codificadores;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// [Serializable], the GetObjectData override and the serialization constructor route binary
    /// serialization through GenericModel's Serialize and SetSerializedValues. Under
    /// [DataContract], data-contract serializers include only members marked [DataMember], so
    /// ProtocoloConcepto and ExpedienteActividad, which lack it, are left out of that contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProtocoloRequest : GenericModel
    {
        #region Constantes
        /// <summary>
        /// The rate is kept as a fraction rather than a percentage, so a base of 100 multiplied by
        /// IVA gives 18, not 1800.
        /// </summary>
        private const double IVA = 0.18;
        #endregion

        /// <summary>
        /// Field initializers run before this body, so _CodigoExpediente, _Delegacion and
        /// _CodigoDocumento already hold their Field objects when their DbFieldName is read here.
        /// Each run adds two relations to the base RelationList, so any constructor that needs the
        /// joins must chain here, as the boolean constructor does.
        /// </summary>
        public EntProtocoloRequest() {
            // Both conditions pair a DGTPROTOC column with a DGTEXPEDI column: PROEXPCOD with
            // EXPCODINT and PRODELEGA with EXPDELEGA. The expediente is therefore matched on its
            // code and its delegación together.
            List<Condition> cdtnsExpediente = new List<Condition>();
            cdtnsExpediente.Add(new Condition(this._CodigoExpediente.DbFieldName, "EXPCODINT"));
            cdtnsExpediente.Add(new Condition(this._Delegacion.DbFieldName, "EXPDELEGA"));
            // This is an inner join from DGTPROTOC to DGTEXPEDI, and it is what lets
            // NumeroExpediente, NumeroOncExpediente, FechaEnvioCURExpediente and
            // CodigoProcedencia, whose Field table is DGTEXPEDI, sit on this model. With
            // inner-join semantics, a protocol row whose PROEXPCOD/PRODELEGA pair has no
            // expediente would not appear in a joined read.
            Relation rltnExpediente = new Relation("DGTPROTOC", "DGTEXPEDI", RelationType.INNERJOIN, cdtnsExpediente);
            base.RelationList.Add(rltnExpediente);

            // Documents are joined on a single column, PRODOCCOD against DOCCODIGO.
            List<Condition> cdtnsDocuments = new List<Condition>();
            cdtnsDocuments.Add(new Condition(this._CodigoDocumento.DbFieldName, "DOCCODIGO"));
            // The target table is given as TipoTablaBD.DGTDOCUMT, the same value the Documento and
            // DocumentoEs* fields use as their table, while the expediente join above uses a
            // string literal. CodigoDocumento has no RequiredFieldValidator, so a protocol with a
            // null document code has nothing to match in DGTDOCUMT under an inner join.
            Relation rltnDocuments = new Relation("DGTPROTOC", TipoTablaBD.DGTDOCUMT, RelationType.INNERJOIN, cdtnsDocuments);
            base.RelationList.Add(rltnDocuments);
        }

        /// <summary>
        /// This constructor chains to the parameterless one first, so both relations are registered
        /// before any default is applied. Passing false gives the same object as new
        /// EntProtocoloRequest().
        /// </summary>
        public EntProtocoloRequest(Boolean pSetDefaultValues) : this() {
            if (pSetDefaultValues) SetDefaultValues();
        }

        /// <summary>
        /// Binary deserialization uses this constructor. It does not chain to this(), so it adds no
        /// relations itself.
        /// </summary>
        protected EntProtocoloRequest(SerializationInfo info, StreamingContext context) {
            // Field initializers have already built fresh Field objects and empty lists by the
            // time SetSerializedValues receives info and this instance.
            base.SetSerializedValues(info, this);
        }

        #region Fields
        /// <summary>
        /// This is a join column shared with DGTEXPEDI (PRODELEGA = EXPDELEGA). It is required and
        /// length-checked against 3. Its second and fourth boolean arguments are true, unlike most
        /// fields here, and the meaning of those flags lives in Field.
        /// </summary>
        private Field _Delegacion = new Field("PRODELEGA", DbType.String, "DGTPROTOC", "Delegación", false, true, false, true);
        /// <summary>
        /// IsBranchProperty appears on this property only, and on no other field of the class.
        /// </summary>
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Delegacion
        {
            // The getter and setter expose the Field object itself. Callers change the column by
            // setting .Value on it, as SetDefaultValues does, or replace the whole Field through
            // the setter; the same pattern holds for every Field property below.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// This is the integer column PROCODINT, the only field with its second, third and fourth
        /// boolean arguments all true. Neither join references it; the joins use PROEXPCOD and
        /// PRODOCCOD instead.
        /// </summary>
        private Field _Codigo = new Generic.ModeledBusiness.Field("PROCODINT", DbType.Int32, "DGTPROTOC", "Código", false, true, true, true);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The protocol number is stored as a string column checked by StringLengthValidator(20),
        /// not as a number, so leading zeros and separators are kept as typed.
        /// </summary>
        private Field _Numero = new Generic.ModeledBusiness.Field("PRONUMPRO", DbType.String, "DGTPROTOC", "Número", false, false, false, false);
        [DataMember]
        [StringLengthValidator(20)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// This DateTime column is validated with DateFormatValidator, as are most dates below.
        /// FechaInicioGestion, FechaFinGestion and FechaAsignacionCGN carry no date validator.
        /// </summary>
        private Field _FechaEscritura = new Field("PROFECESC", DbType.DateTime, "DGTPROTOC", "Fecha de Escritura", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        /// <summary>
        /// This field is typed DbType.Double, as are ImporteProvisionadoOtros, IVA and Gestión
        /// below, while the other amounts use DbType.Decimal. Code that combines them must convert
        /// between double and decimal. Sums in double can carry binary rounding; for example, 0.1 +
        /// 0.2 gives 0.30000000000000004.
        /// </summary>
        private Field _ValorEscriturado = new Field("PROVALESC", DbType.Double, "DGTPROTOC", "Valor Escriturado", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// This is the join column for DGTDOCUMT (PRODOCCOD = DOCCODIGO). It is numeric-checked but
        /// not required.
        /// </summary>
        private Field _CodigoDocumento = new Generic.ModeledBusiness.Field("PRODOCCOD", DbType.Int32, "DGTPROTOC", "Código Documento", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        private Field _ImporteProvisionadoOtros = new Field("PROPROOTR", DbType.Double, "DGTPROTOC", "Importe Provisionado Otros", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoOtros
        {
            get { return _ImporteProvisionadoOtros; }
            set { _ImporteProvisionadoOtros = value; }
        }

        private Field _ImporteProvisionadoIVA = new Field("PROPROIVA", DbType.Double, "DGTPROTOC", "Importe Provisionado IVA", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoIVA
        {
            get { return _ImporteProvisionadoIVA; }
            set { _ImporteProvisionadoIVA = value; }
        }

        private Field _ImporteProvisionadoGestion = new Field("PROPROGES", DbType.Double, "DGTPROTOC", "Importe Provisionado Gestión", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoGestion
        {
            get { return _ImporteProvisionadoGestion; }
            set { _ImporteProvisionadoGestion = value; }
        }

        private Field _FechaPrevistaFirma = new Field("PROFECEST", DbType.DateTime, "DGTPROTOC", "Fecha Prevista Firma", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaPrevistaFirma
        {
            get { return _FechaPrevistaFirma; }
            set { _FechaPrevistaFirma = value; }
        }

        /// <summary>
        /// PROGESACT is a decimal column. Unlike ValorGestionIVA and the other amount fields, it
        /// has no IsNumericValidator attribute.
        /// </summary>
        private Field _ValorGestionBase = new Field("PROGESACT", DbType.Decimal, "DGTPROTOC", "Valor Gestión", false, false, false, false);
        [DataMember]
        public Field ValorGestionBase {
            get { return _ValorGestionBase; }
            set { _ValorGestionBase = value; }
        }

        private Field _ValorGestionIVA = new Field("PROIVAACT", DbType.Decimal, "DGTPROTOC", "IVA Valor Gestión", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorGestionIVA
        {
            get { return _ValorGestionIVA; }
            set { _ValorGestionIVA = value; }
        }

        private Field _FechaRecogidaNotaria = new Field("PROFRENOT", DbType.DateTime, "DGTPROTOC", "Fecha Recogida Notaría", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecogidaNotaria
        {
            get { return _FechaRecogidaNotaria; }
            set { _FechaRecogidaNotaria = value; }
        }

        /// <summary>
        /// This field is required and numeric. Its column PROEXPCOD is the first condition of the
        /// expediente join and, together with Delegacion, selects the expediente whose DGTEXPEDI
        /// fields are pulled in.
        /// </summary>
        private Field _CodigoExpediente = new Field("PROEXPCOD", DbType.Int32, "DGTPROTOC", "Código Expediente", false, false, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// This flag-style field is stored as Int32, and its validator checks only that the value
        /// is numeric. The same holds for the other Tramitacion* and Es* fields, some of which use
        /// Int16, so no attribute here restricts their values to a particular set.
        /// </summary>
        private Field _TramitacionPostFirma = new Field("PROTRAPOS", DbType.Int32, "DGTPROTOC", "Es Tramitación Postfirma", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TramitacionPostFirma
        {
            get { return _TramitacionPostFirma; }
            set { _TramitacionPostFirma = value; }
        }

        private Field _TramitacionAsistencia = new Field("PROTRAASI", DbType.Int32, "DGTPROTOC", "Es Tramitación Asistencia", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TramitacionAsistencia
        {
            get { return _TramitacionAsistencia; }
            set { _TramitacionAsistencia = value; }
        }

        private Field _TramitacionPreFirma = new Field("PROTRAPRE", DbType.Int32, "DGTPROTOC", "Es Tramitación Prefirma", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TramitacionPreFirma
        {
            get { return _TramitacionPreFirma; }
            set { _TramitacionPreFirma = value; }
        }

        /// <summary>
        /// SetDefaultValues puts "XXX" here, which is three characters and well within the 20
        /// checked by StringLengthValidator.
        /// </summary>
        private Field _Tarifa = new Field("PROHACAJU", DbType.String, "DGTPROTOC", "Tarifa", false, false, false, false);
        [DataMember]
        [StringLengthValidator(20)]
        public Field Tarifa
        {
            get { return _Tarifa; }
            set { _Tarifa = value; }
        }

        /// <summary>
        /// This value comes from DGTEXPEDI through the expediente join, not from DGTPROTOC.
        /// </summary>
        private Field _NumeroExpediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Número Expediente", false, false, false, false);
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        /// <summary>
        /// This field also comes from DGTEXPEDI. It carries no validator, so no attribute here
        /// limits its length.
        /// </summary>
        private Field _NumeroOncExpediente = new Field("EXPNUMONC", DbType.String, "DGTEXPEDI", "Nº Expediente NOA", false, false, false, false);
        [DataMember]
        public Field NumeroOncExpediente
        {
            get { return _NumeroOncExpediente; }
            set { _NumeroOncExpediente = value; }
        }
        /// <summary>
        /// This is the expediente-side counterpart of FechaEnvioCUR further down. This one reads
        /// EXPFCUREN from DGTEXPEDI while the other reads PROFCUREN from DGTPROTOC, so the two
        /// values can differ.
        /// </summary>
        private Field _FechaEnvioCURExpediente = new Field("EXPFCUREN", DbType.DateTime, "DGTEXPEDI", "Fecha Envio CUR Expediente", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioCURExpediente
        {
            get { return _FechaEnvioCURExpediente; }
            set { _FechaEnvioCURExpediente = value; }
        }

        /// <summary>
        /// The value is stored as a string rather than a number and is checked against length 3.
        /// </summary>
        private Field _LimiteHacienda = new Field("PROLIMHAC", DbType.String, "DGTPROTOC", "Límite Hacienda", false, false, false, false);
        [DataMember]
        [StringLengthValidator(3)]
        public Field LimiteHacienda
        {
            get { return _LimiteHacienda; }
            set { _LimiteHacienda = value; }
        }

        /// <summary>
        /// This is the description column of DGTDOCUMT, reachable only through the document join on
        /// PRODOCCOD. It is length-checked against 60.
        /// </summary>
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false);
        [DataMember]
        [StringLengthValidator(60)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// The field is length-checked against 4. SetDefaultValues fills it with the Particular
        /// code from the TipoOperacion codifier, so that code has to fit this limit.
        /// </summary>
        private Field _TipoOperacion = new Field("PROTIPOPE", DbType.String, "DGTPROTOC", "Tipo Operación", false, false, false, false);
        [DataMember]
        [StringLengthValidator(4)]
        public Field TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }

        private Field _ValorTotalGestion = new Field("PROTOTGES", DbType.Decimal, "DGTPROTOC", "Valor Total Gestión", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalGestion
        {
            get { return _ValorTotalGestion; }
            set { _ValorTotalGestion = value; }
        }

        private Field _ValorTotalHacienda = new Field("PROTOTHAC", DbType.Decimal, "DGTPROTOC", "Importe Total Hacienda", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalHacienda
        {
            get { return _ValorTotalHacienda; }
            set { _ValorTotalHacienda = value; }
        }

        private Field _ValorDescuentoBase = new Field("PRODTOBAS", DbType.Decimal, "DGTPROTOC", "Valor Descuento Base ", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorDescuentoBase
        {
            get { return _ValorDescuentoBase; }
            set { _ValorDescuentoBase = value; }
        }

        private Field _ValorTotalIVA = new Field("PROTOTIVA", DbType.Decimal, "DGTPROTOC", "Importe IVA Total", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalIVA
        {
            get { return _ValorTotalIVA; }
            set { _ValorTotalIVA = value; }
        }

        /// <summary>
        /// This total is its own column, separate from the per-area totals for gestión, hacienda,
        /// IVA, notario, otros and registro declared around it. No code in this class adds those
        /// up, so their sum is not enforced here.
        /// </summary>
        private Field _ValorTotal = new Field("PROTOTAL", DbType.Decimal, "DGTPROTOC", "Importe Total", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }

        private Field _ValorTotalNotario = new Field("PROTOTNOT", DbType.Decimal, "DGTPROTOC", "Importe Total Notario", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalNotario
        {
            get { return _ValorTotalNotario; }
            set { _ValorTotalNotario = value; }
        }

        private Field _ValorTotalOtros = new Field("PROTOTOTR", DbType.Decimal, "DGTPROTOC", "Importe Total Otros", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalOtros
        {
            get { return _ValorTotalOtros; }
            set { _ValorTotalOtros = value; }
        }

        private Field _ValorTotalRegistro = new Field("PROTOTREG", DbType.Decimal, "DGTPROTOC", "Importe Total Registro", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorTotalRegistro
        {
            get { return _ValorTotalRegistro; }
            set { _ValorTotalRegistro = value; }
        }

        /// <summary>
        /// The *Actual fields (PROTOTACT, PRONOTACT, PROHACACT, PROREGACT, PROOTRACT) are a
        /// separate set of decimal columns from the ValorTotal* and ImporteProvisionado* ones. This
        /// class derives none of them from the others, so whoever sets them must keep them
        /// consistent.
        /// </summary>
        private Field _ValorProvisionActual = new Field("PROTOTACT", DbType.Decimal, "DGTPROTOC", "Provisión Total Actual", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorProvisionActual
        {
            get { return _ValorProvisionActual; }
            set { _ValorProvisionActual = value; }
        }

        private Field _ValorNotarioActual = new Field("PRONOTACT", DbType.Decimal, "DGTPROTOC", "Provisión Total Notario", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorNotarioActual
        {
            get { return _ValorNotarioActual; }
            set { _ValorNotarioActual = value; }
        }

        private Field _ValorHaciendaActual = new Field("PROHACACT", DbType.Decimal, "DGTPROTOC", "Provisión Total Hacienda", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorHaciendaActual
        {
            get { return _ValorHaciendaActual; }
            set { _ValorHaciendaActual = value; }
        }

        private Field _ValorRegistroActual = new Field("PROREGACT", DbType.Decimal, "DGTPROTOC", "Provisión Total Registro", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorRegistroActual
        {
            get { return _ValorRegistroActual; }
            set { _ValorRegistroActual = value; }
        }

        private Field _ValorOtrosActual = new Field("PROOTRACT", DbType.Decimal, "DGTPROTOC", "Provisión Total Otros", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ValorOtrosActual
        {
            get { return _ValorOtrosActual; }
            set { _ValorOtrosActual = value; }
        }

        /// <summary>
        /// This field is Decimal, unlike ImporteProvisionadoOtros, IVA and Gestión above, which are
        /// Double.
        /// </summary>
        private Field _ImporteProvisionadoRegistro = new Field("PROPROREG", DbType.Decimal, "DGTPROTOC", "Importe Provisionado Registro", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoRegistro
        {
            get { return _ImporteProvisionadoRegistro; }
            set { _ImporteProvisionadoRegistro = value; }
        }

        private Field _ImporteProvisionadoHacienda = new Field("PROPROHAC", DbType.Decimal, "DGTPROTOC", "Importe Provisionado Hacienda", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoHacienda
        {
            get { return _ImporteProvisionadoHacienda; }
            set { _ImporteProvisionadoHacienda = value; }
        }

        private Field _ImporteProvisionadoBase =   new Field("PROPROBAS", DbType.Decimal, "DGTPROTOC", "Importe Provisionado Base", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoBase
        {
            get { return _ImporteProvisionadoBase; }
            set { _ImporteProvisionadoBase = value; }
        }

        private Field _ImporteProvisionadoNotario = new Field("PROPRONOT", DbType.Decimal, "DGTPROTOC", "Importe Provisionado Notario", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteProvisionadoNotario
        {
            get { return _ImporteProvisionadoNotario; }
            set { _ImporteProvisionadoNotario = value; }
        }

        private Field _CostesYGastos = new Field("PROBASCOS", DbType.Decimal, "DGTPROTOC", "Costes y Gastos", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CostesYGastos
        {
            get { return _CostesYGastos; }
            set { _CostesYGastos = value; }
        }

        private Field _InteresesDemora = new Field("PROBASDEM", DbType.Decimal, "DGTPROTOC", "Intereses Demora", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field InteresesDemora
        {
            get { return _InteresesDemora; }
            set { _InteresesDemora = value; }
        }

        private Field _InteresesOrdinarios = new Field("PROBASORD", DbType.Decimal, "DGTPROTOC", "Intereses Ordinarios", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field InteresesOrdinarios
        {
            get { return _InteresesOrdinarios; }
            set { _InteresesOrdinarios = value; }
        }

        /// <summary>
        /// ImporteDescuento and ValorDescuentoBase are separate columns (PROIMPDTO and PRODTOBAS),
        /// and no code here relates one to the other.
        /// </summary>
        private Field _ImporteDescuento = new Field("PROIMPDTO", DbType.Decimal, "DGTPROTOC", "Importe Descuento", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteDescuento
        {
            get { return _ImporteDescuento; }
            set { _ImporteDescuento = value; }
        }

        private Field _CodigoMinuta = new Field("PROCODMIN", DbType.Int32, "DGTPROTOC", "Código Minuta", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoMinuta
        {
            get { return _CodigoMinuta; }
            set { _CodigoMinuta = value; }
        }

        private Field _TramitadaPorTerceros = new Field("PROTRATER", DbType.Int32, "DGTPROTOC", "Tramitada por Terceros", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TramitadaPorTerceros
        {
            get { return _TramitadaPorTerceros; }
            set { _TramitadaPorTerceros = value; }
        }

        private Field _TramitacionTelematica = new Field("PROTRATEL", DbType.Int32, "DGTPROTOC", "Tramitación Telemática", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TramitacionTelematica
        {
            get { return _TramitacionTelematica; }
            set { _TramitacionTelematica = value; }
        }

        private Field _CargasGestionadas = new Field("PROCARGES", DbType.Int32, "DGTPROTOC", "Cargas gestionadas", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CargasGestionadas
        {
            get { return _CargasGestionadas; }
            set { _CargasGestionadas = value; }
        }

        /// <summary>
        /// SetDefaultValues resets Juzgado, Organismo and CodigoNotario to DBNull.Value. A
        /// defaulted request therefore carries database nulls for PROCODJUZ, PROCODORG and
        /// PROCODNOT in place of whatever the base class would set.
        /// </summary>
        private Field _Juzgado = new Field("PROCODJUZ", DbType.Int32, "DGTPROTOC", "Juzgado", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }

        private Field _Organismo = new Field("PROCODORG", DbType.Int32, "DGTPROTOC", "Organismo", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        /// <summary>
        /// This field is built with the ten-argument Field overload, as several later fields are.
        /// Its two extra booleans are false here.
        /// </summary>
        private Field _CodigoNotario = new Field("PROCODNOT", DbType.Int32, "DGTPROTOC", "Codigo notario", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        /// <summary>
        /// The value is taken from DGTEXPEDI through the expediente join. It is typed Decimal,
        /// while the other Codigo* fields in this class are Int32.
        /// </summary>
        private Field _CodigoProcedencia = new Field("EXPPROCOD", DbType.Decimal, "DGTEXPEDI", "Código Procedencia", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Field _FacturaCondonadaNotario = new Field("PROFACCON", DbType.Int32, "DGTPROTOC", "Factura Condonada Notario", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field FacturaCondonadaNotario
        {
            get { return _FacturaCondonadaNotario; }
            set { _FacturaCondonadaNotario = value; }
        }

        private Field _VencimientoRegistro = new Field("PROES_VRE", DbType.Int16, "DGTPROTOC", "Vencimiento Registro", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field VencimientoRegistro
        {
            get { return _VencimientoRegistro; }
            set { _VencimientoRegistro = value; }
        }

        private Field _VencimientoHacienda = new Field("PROES_VHA", DbType.Int16, "DGTPROTOC", "Vencimiento Hacienda", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field VencimientoHacienda
        {
            get { return _VencimientoHacienda; }
            set { _VencimientoHacienda = value; }
        }

        private Field _EsTestamentaria = new Field("PROES_TES", DbType.Int16, "DGTPROTOC", "Es Testamentaría", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EsTestamentaria
        {
            get { return _EsTestamentaria; }
            set { _EsTestamentaria = value; }
        }

        /// <summary>
        /// Neither this date nor FechaFinGestion below has a DateFormatValidator, and nothing in
        /// the class checks that the start comes before the end.
        /// </summary>
        private Field _FechaInicioGestion = new Field("PROFINGES", DbType.DateTime, "DGTPROTOC", "Fecha Inicio Gestión", false, false, false, false);
        [DataMember]
        public Field FechaInicioGestion
        {
            get { return _FechaInicioGestion; }
            set { _FechaInicioGestion = value; }
        }
        private Field _FechaFinGestion = new Field("PROFFIGES", DbType.DateTime, "DGTPROTOC", "Fecha Fin Gestión", false, false, false, false);
        [DataMember]
        public Field FechaFinGestion
        {
            get { return _FechaFinGestion; }
            set { _FechaFinGestion = value; }
        }

        private Field _EsCancelacion = new Field("PROES_CAN", DbType.Int16, "DGTPROTOC", "Es Cancelacion", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EsCancelacion
        {
            get { return _EsCancelacion; }
            set { _EsCancelacion = value; }
        }

        private Field _EsAdjudicacion = new Field("PROES_ADJ", DbType.Int16, "DGTPROTOC", "Es Adjudicacion", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EsAdjudicacion
        {
            get { return _EsAdjudicacion; }
            set { _EsAdjudicacion = value; }
        }

        private Field _EsReclamacionDeuda = new Field("PROES_RDE", DbType.Int16, "DGTPROTOC", "Es Reclamacion Deuda", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EsReclamacionDeuda
        {
            get { return _EsReclamacionDeuda; }
            set { _EsReclamacionDeuda = value; }
        }

        private Field _NoIncluirListadoCalidad = new Field("PRONO_CAL", DbType.Int16, "DGTPROTOC", "No incluir listados Calidad", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field NoIncluirListadoCalidad
        {
            get { return _NoIncluirListadoCalidad; }
            set { _NoIncluirListadoCalidad = value; }
        }
        private Field _FacturaRegNombreProcedencia = new Field("PROFACNOP", DbType.Int16, "DGTPROTOC", "Factura Registro a Nombre Procedencia", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field FacturaRegNombreProcedencia
        {
            get { return _FacturaRegNombreProcedencia; }
            set { _FacturaRegNombreProcedencia = value; }
        }

        private Field _FechaRappel = new Field("PROFECRAP", DbType.DateTime, "DGTPROTOC", "Fecha Rappel", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaRappel
        {
            get { return _FechaRappel; }
            set { _FechaRappel = value; }
        }

        private Field _ImporteRappel = new Field("PROIMPRAP", DbType.Decimal, "DGTPROTOC", "Importe Rappel", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteRappel
        {
            get { return _ImporteRappel; }
            set { _ImporteRappel = value; }
        }

        /// <summary>
        /// No Name is given on [DataMember], so the property name is also the serialized member
        /// name, and renaming the property changes the data contract. This field also has no
        /// validator, unlike the numeric fields around it.
        /// </summary>
        private Field _CodigoUsaurioBloqueoHacienda = new Field("PROBLOHAC", DbType.Int32, "DGTPROTOC", "Código Usuario Bloqueo Hacienda", false, false, false, false, false, false);
        [DataMember]
        public Field CodigoUsaurioBloqueoHacienda
        {
            get { return _CodigoUsaurioBloqueoHacienda; }
            set { _CodigoUsaurioBloqueoHacienda = value; }
        }

        private Field _EstadoModelo901 = new Field("PRO901EST", DbType.Int32, "DGTPROTOC", "Estado solicitud 901", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EstadoModelo901
        {
            get { return _EstadoModelo901; }
            set { _EstadoModelo901 = value; }
        }

        private Field _ExpedienteCatastro = new Field("PROEXPCAT", DbType.String, "DGTPROTOC", "Expediente catastral", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(20)]
        public Field ExpedienteCatastro
        {
            get { return _ExpedienteCatastro; }
            set { _ExpedienteCatastro = value; }
        }

        private Field _IdOperacionNOA = new Field("PROID_NOA", DbType.Int32, "DGTPROTOC", "Id Operación NOA", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdOperacionNOA
        {
            get { return _IdOperacionNOA; }
            set { _IdOperacionNOA = value; }
        }

        private Field _FechaEnvioCUR = new Field("PROFCUREN", DbType.DateTime, "DGTPROTOC", "Fecha Envio CUR", false, false, false, false, false, false);

        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioCUR
        {
            get { return _FechaEnvioCUR; }
            set { _FechaEnvioCUR = value; }
        }

        private Field _BloqueadoRegistro = new Field("PROBLOREG", DbType.Int16, "DGTPROTOC", "Bloqueado Registro", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field BloqueadoRegistro
        {
            get { return _BloqueadoRegistro; }
            set { _BloqueadoRegistro = value; }
        }

        /// <summary>
        /// This field is Decimal rather than Int32, and its fourth boolean argument is true,
        /// matching Delegacion and Codigo in that position.
        /// </summary>
        private Field _IdExpedienteCGN = new Field("PROEXPCGN", DbType.Decimal, "DGTPROTOC", "Código CGN", false, false, false, true, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdExpedienteCGN
        {
            get { return _IdExpedienteCGN; }
            set { _IdExpedienteCGN = value; }
        }

        private Field _TipoActa = new Field("PROTIPACT", DbType.Int16, "DGTPROTOC", "Tipo acta", false, false, false, false, false, false);
        [DataMember]
        public Field TipoActa
        {
            get { return _TipoActa; }
            set { _TipoActa = value; }
        }

        #region ANCERT
        private Field _EstadoAncert = new Field("PROESTANC", DbType.Int32, "DGTPROTOC", "Estado Ancert", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field EstadoAncert
        {
            get { return _EstadoAncert; }
            set { _EstadoAncert = value; }
        }
        #endregion

        #region CGN
        /// <summary>
        /// Regions are ignored by the compiler, so grouping fields under CGN or ANCERT has no
        /// effect on mapping; all of these remain DGTPROTOC columns.
        /// </summary>
        private Field _NotificacionCGN = new Field("PRONTFCGN", DbType.Int32, "DGTPROTOC", "Notificacion CGN", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field NotificacionCGN
        {
            get { return _NotificacionCGN; }
            set { _NotificacionCGN = value; }
        }

        private Field _FechaAsignacionCGN = new Field("PROFECCGN", DbType.DateTime, "DGTPROTOC", "Fecha Asignacion CGN", false, false, false, false, false, false);
        [DataMember]
        public Field FechaAsignacionCGN
        {
            get { return _FechaAsignacionCGN; }
            set { _FechaAsignacionCGN = value; }
        }

        /// <summary>
        /// The operation number is kept as text with a length check of 32, the largest limit among
        /// the DGTPROTOC string fields of this class.
        /// </summary>
        private Field _NumeroOperacionCGN = new Field("PRONUMOPE", DbType.String, "DGTPROTOC", "Número operación CGN", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(32)]
        public Field NumeroOperacionCGN
        {
            get { return _NumeroOperacionCGN; }
            set { _NumeroOperacionCGN = value; }
        }

        private Field _FechaVencimientoCGN = new Field("PROFVTOFP", DbType.DateTime, "DGTPROTOC", "Fecha vencimiento CGN", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaVencimientoCGN
        {
            get { return _FechaVencimientoCGN; }
            set { _FechaVencimientoCGN = value; }
        }

        private Field _FechaEntregaDocumentacionCliente = new Field("PROFENDCL", DbType.DateTime, "DGTPROTOC", "Fecha Entrega Documentación Cliente", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaEntregaDocumentacionCliente
        {
            get { return _FechaEntregaDocumentacionCliente; }
            set { _FechaEntregaDocumentacionCliente = value; }
        }

        private Field _TipoInteresCGN = new Field("PROTIPINT", DbType.Int16, "DGTPROTOC", "Tipo de interes CGN", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TipoInteresCGN
        {
            get { return _TipoInteresCGN; }
            set { _TipoInteresCGN = value; }
        }

        private Field _GarantiasAdicionalesCGN = new Field("PROGARADI", DbType.Int16, "DGTPROTOC", "Garantias adicioanles CGN", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field GarantiasAdicionalesCGN
        {
            get { return _GarantiasAdicionalesCGN; }
            set { _GarantiasAdicionalesCGN = value; }
        }
        #endregion

        #region EntProtocoloOtrosRequest
        /// <summary>
        /// Each child list starts empty, so a new request never returns null from these getters.
        /// The setters accept any list, including null, which then replaces the empty one.
        /// </summary>
        private List<EntProtocoloOtrosRequest> _ProtocoloOtros = new List<EntProtocoloOtrosRequest>();
        [DataMember]
        public List<EntProtocoloOtrosRequest> ProtocoloOtros
        {
            get { return _ProtocoloOtros; }
            set { _ProtocoloOtros = value; }
        }
        #endregion
        #region EntProtocoloRegistroRequest
        private List<EntProtocoloRegistroRequest> _ProtocoloRegistro = new List<EntProtocoloRegistroRequest>();
        [DataMember]
        public List<EntProtocoloRegistroRequest> ProtocoloRegistro
        {
            get { return _ProtocoloRegistro; }
            set { _ProtocoloRegistro = value; }
        }
        #endregion
        #region EntProtocoloNotarioRequest
        private List<EntProtocoloNotarioRequest> _ProtocoloNotario = new List<EntProtocoloNotarioRequest>();
        [DataMember]
        public List<EntProtocoloNotarioRequest> ProtocoloNotario
        {
            get { return _ProtocoloNotario; }
            set { _ProtocoloNotario = value; }
        }
        #endregion
        #region EntProtocoloHaciendaRequest
        private List<EntProtocoloHaciendaRequest> _ProtocoloHacienda = new List<EntProtocoloHaciendaRequest>();
        [DataMember]
        public List<EntProtocoloHaciendaRequest> ProtocoloHacienda
        {
            get { return _ProtocoloHacienda; }
            set { _ProtocoloHacienda = value; }
        }
        #endregion
        #region EntProtocoloGestionRequest
        private List<EntProtocoloGestionRequest> _ProtocoloGestion = new List<EntProtocoloGestionRequest>();
        [DataMember]
        public List<EntProtocoloGestionRequest> ProtocoloGestion
        {
            get { return _ProtocoloGestion; }
            set { _ProtocoloGestion = value; }
        }
        #endregion
        #region EntProtocoloConceptoRequest
        /// <summary>
        /// Unlike the other child lists, ProtocoloConcepto and the ExpedienteActividad list below
        /// have no [DataMember], so data-contract serialization leaves them out.
        /// </summary>
        private List<EntProtocoloConceptoRequest> _ProtocoloConcepto = new List<EntProtocoloConceptoRequest>();
        public List<EntProtocoloConceptoRequest> ProtocoloConcepto
        {
            get { return _ProtocoloConcepto; }
            set { _ProtocoloConcepto = value; }
        }
        #endregion
        #region EntExpedienteActividadRequest
        private List<EntExpedienteActividadRequest> _ExpedienteActividad = new List<EntExpedienteActividadRequest>();
        public List<EntExpedienteActividadRequest> ExpedienteActividad
        {
            get { return _ExpedienteActividad; }
            set { _ExpedienteActividad = value; }
        }
        #endregion
        #region EntProtocoloInforme600Request
        private List<EntProtocoloInforme600Request> _ProtocoloInforme600 = new List<EntProtocoloInforme600Request>();
        [DataMember]
        public List<EntProtocoloInforme600Request> ProtocoloInforme600
        {
            get { return _ProtocoloInforme600; }
            set { _ProtocoloInforme600 = value; }
        }
        #endregion
        #region EntProtocoloInforme600MadridRequest
        private List<EntProtocoloInforme600MadridRequest> _ProtocoloInforme600Madrid = new List<EntProtocoloInforme600MadridRequest>();
        [DataMember]
        public List<EntProtocoloInforme600MadridRequest> ProtocoloInforme600Madrid
        {
            get { return _ProtocoloInforme600Madrid; }
            set { _ProtocoloInforme600Madrid = value; }
        }
        #endregion
        #region EntProtocoloInforme601MadridRequest
        private List<EntProtocoloInforme601MadridRequest> _ProtocoloInforme601Madrid = new List<EntProtocoloInforme601MadridRequest>();
        [DataMember]
        public List<EntProtocoloInforme601MadridRequest> ProtocoloInforme601Madrid
        {
            get { return _ProtocoloInforme601Madrid; }
            set { _ProtocoloInforme601Madrid = value; }
        }
        #endregion
        #region EntProtocoloItemsCotejoRequest
        private List<EntProtocoloItemsCotejoRequest> _ProtocoloItemsCotejo = new List<EntProtocoloItemsCotejoRequest>();
        [DataMember]
        public List<EntProtocoloItemsCotejoRequest> ProtocoloItemsCotejo
        {
            get { return _ProtocoloItemsCotejo; }
            set { _ProtocoloItemsCotejo = value; }
        }
        #endregion
        #region EntTestamentariaRequest
        /// <summary>
        /// These entries are typed from the Testamentaria namespace imported above. EsTestamentaria
        /// is a separate Int16 column, and nothing here ties its value to whether this list has
        /// items.
        /// </summary>
        private List<EntTestamentariaRequest> _ProtocoloTestamentaria = new List<EntTestamentariaRequest>();
        [DataMember]
        public List<EntTestamentariaRequest> ProtocoloTestamentaria
        {
            get { return _ProtocoloTestamentaria; }
            set { _ProtocoloTestamentaria = value; }
        }
        #endregion
        #region EntObservacionesExpedienteRequest
        private List<EntObservacionesExpedienteRequest> _ProtocoloObservacionesSeguimiento = new List<EntObservacionesExpedienteRequest>();
        [DataMember]
        public List<EntObservacionesExpedienteRequest> ProtocoloObservacionesSeguimiento
        {
            get { return _ProtocoloObservacionesSeguimiento; }
            set { _ProtocoloObservacionesSeguimiento = value; }
        }
        #endregion


        /// <summary>
        /// This field and the three after it are read from DGTDOCUMT through the document join, so
        /// they describe the joined document rather than the protocol. All four are Int32 and only
        /// numeric-checked.
        /// </summary>
        private Field _DocumentoEsFirma = new Field("DOCES_FIR", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Documento Es Firma", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field DocumentoEsFirma
        {
            get { return _DocumentoEsFirma; }
            set { _DocumentoEsFirma = value; }
        }

        private Field _DocumentoEsCompraventa = new Field("DOCES_PRE", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Documento Es CV", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field DocumentoEsCompraventa
        {
            get { return _DocumentoEsCompraventa; }
            set { _DocumentoEsCompraventa = value; }
        }

        private Field _DocumentoEsHipoteca = new Field("DOCES_HIP", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Documento Es Hipoteca", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field DocumentoEsHipoteca
        {
            get { return _DocumentoEsHipoteca; }
            set { _DocumentoEsHipoteca = value; }
        }

        private Field _DocumentoRetencionNoResidentes = new Field("DOCRENORE", DbType.Int32, TipoTablaBD.DGTDOCUMT, "Retención No Residentes", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field DocumentoRetencionNoResidentes
        {
            get { return _DocumentoRetencionNoResidentes; }
            set { _DocumentoRetencionNoResidentes = value; }
        }
        #endregion

        #region MÉTODOS

        /// <summary>
        /// Callers must hold SerializationFormatter permission before the instance is handed to
        /// GenericModel.Serialize. The protected constructor, through SetSerializedValues, is the
        /// matching reader.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.Serialize(info, this);
        }

        /// <summary>
        /// This is a plain downcast that ignores the current instance. A null argument returns
        /// null, and a GenericModel that is not an EntProtocoloRequest throws InvalidCastException.
        /// </summary>
        public EntProtocoloRequest CastBaseType(GenericModel o) {
            return (EntProtocoloRequest)o;
        }

        /// <summary>
        /// The upcast always succeeds because the class derives from GenericModel, and a null
        /// argument stays null. Like CastBaseType, it does not use the current instance.
        /// </summary>
        public GenericModel CastToBaseType(EntProtocoloRequest o) {
            return (GenericModel)o;
        }

        /// <summary>
        /// The boolean constructor calls this method once the relations are registered.
        /// </summary>
        protected override void SetDefaultValues() {
            // Base defaults are applied first, so the five assignments below overwrite whatever
            // the base sets for these fields. Reversing the order would let the base values win.
            base.SetDefaultValues();
            Tarifa.Value = "XXX";
            // The name is fully qualified because, inside this class, the bare name TipoOperacion
            // resolves to the TipoOperacion property rather than the codifier type.
            TipoOperacion.Value = Shared.Tipos.Codificadores.TipoOperacion.Particular;
            // Assigning DBNull.Value rather than C# null keeps these Int32 columns marked as
            // database nulls.
            Juzgado.Value = DBNull.Value;
            Organismo.Value = DBNull.Value;
            CodigoNotario.Value = DBNull.Value;
        }

        #endregion
    }
}
