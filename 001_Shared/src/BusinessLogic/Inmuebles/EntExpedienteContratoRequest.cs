/*
 * Builds one contract row as a set of Field objects, each made from a name string, a DbType, the
 * table value TipoTablaBD.DGTINMCON, a display label and six boolean flags. The class derives from
 * GenericModel and is marked for both [Serializable] and DataContract serialization, with every
 * public property exposed as a DataMember. Validation attributes from Generic.Validation sit on
 * the properties, not on the backing fields, so anything that reads them must go through the
 * properties. No code here reads or changes a Field's contents; the properties only hand out or
 * replace whole Field values.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// A DataMember with no Name keeps its property name when serialized, so renaming a property
    /// here changes the contract seen by whoever sends or receives this type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExpedienteContratoRequest : GenericModel
    {
        
        // FIELDS OF THIS CLASS             
        private Field _Codigo = new Field("CONCODIGO", DbType.Int32, TipoTablaBD.DGTINMCON, "Código", true, true, true, true, false, false);
        /// <summary>
        /// These initializers run on normal construction only; DataContractSerializer and the
        /// formatters used with [Serializable] create instances without running constructors or
        /// field initializers, so after deserialization each Field holds only what was serialized.
        /// </summary>
        private Field _IdExpedienteGCR = new Field("CONCODEXP", DbType.String, TipoTablaBD.DGTINMCON, "Expediente GCR", false, false, false, false, false, false);
        private Field _IdContratoActual = new Field("CONNUMCON", DbType.String, TipoTablaBD.DGTINMCON, "Contrato Actual", false, false, false, false, false, false);
        private Field _IdContratoOrigen = new Field("CODNUMCOR", DbType.String, TipoTablaBD.DGTINMCON, "Contrato Origen", false, false, false, false, false, false);
        private Field _Titularidad = new Field("CONCODTIT", DbType.String, TipoTablaBD.DGTINMCON, "Titularidad", false, false, false, false, false, false);
        /// <summary>
        /// Amounts use DbType.Decimal, counts use DbType.Int32 and dates use DbType.Date, which
        /// carries the date part only.
        /// </summary>
        private Field _ImporteCapitalInicial = new Field("CONCAPINI", DbType.Decimal, TipoTablaBD.DGTINMCON, "Capital Inicial", false, false, false, false, false, false);
        private Field _CapitalPendienteRiesgoDispuesto = new Field("CONCAPPEN", DbType.Decimal, TipoTablaBD.DGTINMCON, "Capital Pendiente Riesgo Dispuesto", false, false, false, false, false, false);
        private Field _ImporteImpagado = new Field("CONIMPAGA", DbType.Decimal, TipoTablaBD.DGTINMCON, "Importe Impagado", false, false, false, false, false, false);
        private Field _FechaFormalizacion = new Field("CONFECFOR", DbType.Date, TipoTablaBD.DGTINMCON, "Fecha Formalización", false, false, false, false, false, false);
        private Field _FechaInicioImpago = new Field("CONFECIMP", DbType.Date, TipoTablaBD.DGTINMCON, "Fecha Formalización", false, false, false, false, false, false);
        private Field _FechaVencimiento = new Field("CONFECVEN", DbType.Date, TipoTablaBD.DGTINMCON, "Fecha Vencimiento", false, false, false, false, false, false);
        private Field _DiasImpago = new Field("CONDIAIMP", DbType.Int32, TipoTablaBD.DGTINMCON, "Dias Impago", false, false, false, false, false, false);
        private Field _CuotasImpagadas = new Field("CONCUOIMP", DbType.Int32, TipoTablaBD.DGTINMCON, "Cuotas Impagadas", false, false, false, false, false, false);
        private Field _CuotasPendientes = new Field("CONCUOPEN", DbType.Int32, TipoTablaBD.DGTINMCON, "Cuotas Pendientes", false, false, false, false, false, false);
        private Field _Interes = new Field("CONINTERE", DbType.Decimal, TipoTablaBD.DGTINMCON, "Cuotas Pendientes", false, false, false, false, false, false);
        private Field _ContratoHipotecario = new Field("CONTIPCON", DbType.String, TipoTablaBD.DGTINMCON, "Cuotas Pendientes", false, false, false, false, false, false);
        private Field _ValorTasacion = new Field("CONVALTAS", DbType.Decimal, TipoTablaBD.DGTINMCON, "Valor Tasacion", false, false, false, false, false, false);
        private Field _ImporteLiquidacion = new Field("CONIMPLIQ", DbType.Decimal, TipoTablaBD.DGTINMCON, "Importe Liquidacion", false, false, false, false, false, false);
        private Field _ImporteLiquidacionIncidentado = new Field("CONVALIMP", DbType.Int32, TipoTablaBD.DGTINMCON, "Importe Liquidacion Incidentado", false, false, false, false, false, false);

        /// <summary>
        /// The constructor body adds nothing; all Field values come from the initializers above,
        /// which run before it.
        /// </summary>
        public EntExpedienteContratoRequest()
        {
        }
        // PROPERTIES FOR THE FIELDS OF THIS CLASS              
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // The setter replaces the whole Field without any check, so null or a Field built with
            // another name string is accepted as given; every property below behaves the same way.
            set
            {                
                _Codigo = value;
            }
        }
        
        /// <summary>
        /// IdExpedienteGCR and IdContratoActual are the only properties with
        /// RequiredFieldValidator, and IdExpedienteGCR is the only one given 30 in
        /// StringLengthValidatorAttribute, where the other string properties give 50.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidatorAttribute(30)]
        public Field IdExpedienteGCR
        {
            get { return _IdExpedienteGCR; }
            set
            {                
                _IdExpedienteGCR = value;
            }
        }
        
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidatorAttribute(50)]
        public Field IdContratoActual
        {
            get { return _IdContratoActual; }
            set
            {                
                _IdContratoActual = value;
            }
        }
        
        /// <summary>
        /// IdContratoOrigen and Titularidad carry only the length attribute, so neither is marked
        /// as required.
        /// </summary>
        [DataMember]
        [StringLengthValidatorAttribute(50)]
        public Field IdContratoOrigen
        {
            get { return _IdContratoOrigen; }
            set
            {                
                _IdContratoOrigen = value;
            }
        }
        
        [DataMember]
        [StringLengthValidatorAttribute(50)]
        public Field Titularidad
        {
            get { return _Titularidad; }
            set
            {                
                _Titularidad = value;
            }
        }
        
        /// <summary>
        /// IsNumericValidator sits on every Decimal and Int32 property except Codigo and
        /// CuotasPendientes, which carry no validator.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteCapitalInicial
        {
            get { return _ImporteCapitalInicial; }
            set
            {                
                _ImporteCapitalInicial = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field CapitalPendienteRiesgoDispuesto
        {
            get { return _CapitalPendienteRiesgoDispuesto; }
            set
            {                
                _CapitalPendienteRiesgoDispuesto = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteImpagado
        {
            get { return _ImporteImpagado; }
            set
            {                
                _ImporteImpagado = value;
            }
        }
        
        /// <summary>
        /// Each of the three Date properties carries DateFormatValidator alone, so none of them is
        /// marked as required.
        /// </summary>
        [DataMember]
        [DateFormatValidator()]
        public Field FechaFormalizacion
        {
            get { return _FechaFormalizacion; }
            set
            {                
                _FechaFormalizacion = value;
            }
        }
        
        [DataMember]
        [DateFormatValidator()]
        public Field FechaInicioImpago
        {
            get { return _FechaInicioImpago; }
            set
            {                
                _FechaInicioImpago = value;
            }
        }
        
        [DataMember]
        [DateFormatValidator()]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set
            {                
                _FechaVencimiento = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field DiasImpago
        {
            get { return _DiasImpago; }
            set
            {                
                _DiasImpago = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field CuotasImpagadas
        {
            get { return _CuotasImpagadas; }
            set
            {                
                _CuotasImpagadas = value;
            }
        }
        
        /// <summary>
        /// CuotasPendientes has no validation attribute at all, unlike DiasImpago and
        /// CuotasImpagadas, so only DataMember applies to it.
        /// </summary>
        [DataMember]
        public Field CuotasPendientes
        {
            get { return _CuotasPendientes; }
            set
            {                
                _CuotasPendientes = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field Interes
        {
            get { return _Interes; }
            set
            {                
                _Interes = value;
            }
        }
        
        /// <summary>
        /// ContratoHipotecario is backed by a String Field, so it gets a length check, not a
        /// numeric one.
        /// </summary>
        [DataMember]
        [StringLengthValidatorAttribute(50)]
        public Field ContratoHipotecario
        {
            get { return _ContratoHipotecario; }
            set
            {                
                _ContratoHipotecario = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field ValorTasacion
        {
            get { return _ValorTasacion; }
            set
            {                
                _ValorTasacion = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteLiquidacion
        {
            get { return _ImporteLiquidacion; }
            set
            {                
                _ImporteLiquidacion = value;
            }
        }
        
        /// <summary>
        /// Backed by an Int32 Field and marked with IsNumericValidator, this property is grouped
        /// with the count properties, not with the Decimal amounts.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteLiquidacionIncidentado
        {
            get { return _ImporteLiquidacionIncidentado; }
            set
            {                
                _ImporteLiquidacionIncidentado = value;
            }
        }
        
    }
    
}
