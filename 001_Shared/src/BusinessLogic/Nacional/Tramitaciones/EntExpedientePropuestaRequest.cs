/*
 * Maps the DGTPROBAN table for the GenericModel layer. Each private Field is built once per
 * instance with a column name, a DbType, the table, a display label and four boolean flags. Each
 * public property hands its Field out for DataContract serialization, and validator attributes on
 * the property state the rules for its value. Column mapping lives only in the Field initializers
 * and validation only in the attributes, so changing a column means checking both places. The
 * constructor adds no relation, so the model refers to DGTPROBAN alone, and callers read or
 * replace whole Field objects through the properties.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [global::System.Serializable]
    [DataContract]
    public class EntExpedientePropuestaRequest : global::Generic.ModeledBusiness.GenericModel
    {
        
        /// <summary>
        /// Every Field here passes false as its first flag. Delegacion and Codigo are the only ones
        /// with the second flag true, Codigo alone also sets the third, and the fourth is true only
        /// for these two and CodigoExpediente. EntExpedienteRelacionadoRequest and
        /// EntExpedienteSeguroRequest give their Delegacion and Codigo the same flag pattern, so a
        /// change here breaks that match.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _Delegacion = new global::Generic.ModeledBusiness.Field("PRBDELEGA", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Delegación", false, true, false, true);
        
        /// <summary>
        /// Codigo is declared DbType.Int32 over PRBCODINT, and its property below carries no
        /// validator attributes.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _Codigo = new global::Generic.ModeledBusiness.Field("PRBCODINT", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Codigo", false, true, true, true);
        
        /// <summary>
        /// FechaCreacion and FechaEntrada open the run of DbType.DateTime columns; every date Field
        /// here has all four flags false and pairs with a DateFormatValidator on its property.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _FechaCreacion = new global::Generic.ModeledBusiness.Field("PRBFECREC", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Creación", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEntrada = new global::Generic.ModeledBusiness.Field("PRBFECENT", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Entrada", false, false, false, false);
        
        /// <summary>
        /// CodigoExpediente is the one Field besides Delegacion and Codigo with the fourth flag
        /// true, and with Delegacion it is the only property in this class marked
        /// RequiredFieldValidator.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _CodigoExpediente = new global::Generic.ModeledBusiness.Field("PRBCODEXP", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Expediente", false, false, false, true);
        
        /// <summary>
        /// CodigoUsuario, CodigoCanal, CodigoProtocolo, CodigoFincaRegistral and TutorAsignado are
        /// Int32 columns whose properties carry IsNumericValidator and nothing stricter.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _CodigoUsuario = new global::Generic.ModeledBusiness.Field("PRBUSUCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Usuario", false, false, false, false);
        
        /// <summary>
        /// CodigoRetraso is a DbType.String column despite its name, and its property applies
        /// StringLengthValidator(4) rather than a numeric check; CodificadorVehiculo and Segmento
        /// follow the same String plus length-4 pattern.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _CodigoRetraso = new global::Generic.ModeledBusiness.Field("PRBCODRET", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Retraso", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _CodigoCanal = new global::Generic.ModeledBusiness.Field("PRBCODCAN", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Canal", false, false, false, false);
        
        /// <summary>
        /// TasacionPedidaPorNosotros, Digitalizacion and NoHacerTasacion are the three DbType.Int16
        /// columns, and each property pairs them with IsNumericValidator.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _TasacionPedidaPorNosotros = new global::Generic.ModeledBusiness.Field("PRBTAXNOS", DbType.Int16, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Tasación Pedida Por Nosotros", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _CodigoProtocolo = new global::Generic.ModeledBusiness.Field("PRBPROTOC", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Protocolo", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _CodigoFincaRegistral = new global::Generic.ModeledBusiness.Field("PRBFINREG", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Código Finca Registral", false, false, false, false);
        
        /// <summary>
        /// Observaciones, CarenciasDocumentales and CarenciasDocumentalesIniciales are the String
        /// columns whose properties take StringLengthValidator(5000).
        /// </summary>
        private global::Generic.ModeledBusiness.Field _Observaciones = new global::Generic.ModeledBusiness.Field("PRBOBSERV", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Observaciones", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _TutorAsignado = new global::Generic.ModeledBusiness.Field("PRBTUTASI", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Tutor Asignado", false, false, false, false);
        
        /// <summary>
        /// FechaValidacionOperacion through FechaCierreActa are separate DateTime columns with
        /// identical settings; nothing in this class orders or relates one date to another.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _FechaValidacionOperacion = new global::Generic.ModeledBusiness.Field("PRBVALOPE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Validación Operación", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaRecepcionOferta = new global::Generic.ModeledBusiness.Field("PRBRECOFE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Recepción Oferta", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEnvioOferta = new global::Generic.ModeledBusiness.Field("PRBENVOFE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Envío Oferta", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEntregaOferta = new global::Generic.ModeledBusiness.Field("PRBENTOFE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Entrega Oferta", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEntregaActa = new global::Generic.ModeledBusiness.Field("PRBENTACT", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Entrega Acta", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEmisionCertificado = new global::Generic.ModeledBusiness.Field("PRBEMICER", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Emisión Certificado", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEnervacion = new global::Generic.ModeledBusiness.Field("PRBENERVA", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Enervación", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaCierreActa = new global::Generic.ModeledBusiness.Field("PRBCIEACT", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Cierre Acta", false, false, false, false);
        
        /// <summary>
        /// Digitalizacion (PRBDIGITA, Int16) and FechaDigitalizacion (PRBFECDIG, DateTime) are
        /// separate columns, so setting one leaves the other's Field untouched.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _Digitalizacion = new global::Generic.ModeledBusiness.Field("PRBDIGITA", DbType.Int16, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaDigitalizacion = new global::Generic.ModeledBusiness.Field("PRBFECDIG", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Digitalización", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaOferta = new global::Generic.ModeledBusiness.Field("PRBFECOFE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Oferta", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _CodificadorVehiculo = new global::Generic.ModeledBusiness.Field("PRBCODVEH", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Codificador Vehículo", false, false, false, false);
        
        /// <summary>
        /// CarenciasDocumentales (PRBCARDOC) and CarenciasDocumentalesIniciales (PRBCARDOA) are
        /// distinct columns with similar labels and the same 5000 length rule, so swapping the two
        /// Field initializers would point each property at the other column.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _CarenciasDocumentales = new global::Generic.ModeledBusiness.Field("PRBCARDOC", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Carencias Documentales", false, false, false, false);
        
        /// <summary>
        /// FechaEntregaDocumentacion (PRBFENDOC) and FechaEntregaDocumentacionRestante (PRBFEDFAL)
        /// are two separate date columns with the same flags.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _FechaEntregaDocumentacion = new global::Generic.ModeledBusiness.Field("PRBFENDOC", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Entrega Documentación", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _FechaEntregaDocumentacionRestante = new global::Generic.ModeledBusiness.Field("PRBFEDFAL", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Entrega Documentación Restante", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _CarenciasDocumentalesIniciales = new global::Generic.ModeledBusiness.Field("PRBCARDOA", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Carencias Documentales Iniciales", false, false, false, false);
        
        private global::Generic.ModeledBusiness.Field _Segmento = new global::Generic.ModeledBusiness.Field("PRBCODSGM", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Segmento", false, false, false, false);
        
        /// <summary>
        /// FechaFirmaPropuesta maps PRBFFIPGE; like the other dates, it sets no flags.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _FechaFirmaPropuesta = new global::Generic.ModeledBusiness.Field("PRBFFIPGE", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTPROBAN, "Fecha Firma Propuesta", false, false, false, false);

        /// <summary>
        /// NoHacerTasacion is the last Int16 column, and its column name PRBTAS_NO is passed to the
        /// Field exactly as written.
        /// </summary>
        private global::Generic.ModeledBusiness.Field _NoHacerTasacion = new global::Generic.ModeledBusiness.Field("PRBTAS_NO", DbType.Int16, Shared.Tipos.TipoTablaBD.DGTPROBAN, "No Hacer Tasación", false, false, false, false);
        
        /// <summary>
        /// The empty constructor adds nothing to RelationList, in contrast with
        /// EntExpedienteSeguroRequest, which registers a second table there.
        /// </summary>
        public EntExpedientePropuestaRequest()
        {}
        
        /// <summary>
        /// Delegacion is the only property here that combines RequiredFieldValidator,
        /// IsBranchProperty and a length rule, and StringLengthValidator(3) is the smallest length
        /// argument in the class.
        /// </summary>
        [global::Generic.Validation.RequiredFieldValidator()]
        [global::Generic.ModeledBusiness.IsBranchProperty()]
        [DataMember()]
        [global::Generic.Validation.StringLengthValidator(3)]
        public global::Generic.ModeledBusiness.Field Delegacion
        {
            get
            {
                return _Delegacion; 
            }
            // The setter stores the given Field in place of the one from the initializer, so the
            // column name, DbType, table and flags in effect are those of the assigned Field.
            set
            {
                _Delegacion= value; 
            }
        }
        
        /// <summary>
        /// Codigo carries only DataMember; none of the validator attributes used elsewhere in this
        /// class apply to it.
        /// </summary>
        [DataMember()]
        public global::Generic.ModeledBusiness.Field Codigo
        {
            get
            {
                return _Codigo; 
            }
            set
            {
                _Codigo= value; 
            }
        }
        
        /// <summary>
        /// FechaCreacion is a DateTime column but is not marked required, so under the attributes
        /// shown a request may leave it unset.
        /// </summary>
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaCreacion
        {
            get
            {
                return _FechaCreacion; 
            }
            set
            {
                _FechaCreacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEntrada
        {
            get
            {
                return _FechaEntrada; 
            }
            set
            {
                _FechaEntrada= value; 
            }
        }
        
        /// <summary>
        /// CodigoExpediente carries both RequiredFieldValidator and IsNumericValidator, which makes
        /// it the only required numeric property here.
        /// </summary>
        [global::Generic.Validation.RequiredFieldValidator()]
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoExpediente
        {
            get
            {
                return _CodigoExpediente; 
            }
            set
            {
                _CodigoExpediente= value; 
            }
        }
        
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoUsuario
        {
            get
            {
                return _CodigoUsuario; 
            }
            set
            {
                _CodigoUsuario= value; 
            }
        }
        
        [global::Generic.Validation.StringLengthValidator(4)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoRetraso
        {
            get
            {
                return _CodigoRetraso; 
            }
            set
            {
                _CodigoRetraso= value; 
            }
        }
        
        /// <summary>
        /// CodigoCanal maps PRBCODCAN as Int32 and, like the other numeric codes, is not required.
        /// </summary>
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoCanal
        {
            get
            {
                return _CodigoCanal; 
            }
            set
            {
                _CodigoCanal= value; 
            }
        }
        
        /// <summary>
        /// The Field is DbType.Int16, whose range is -32768 to 32767; IsNumericValidator is the
        /// only attribute rule on it.
        /// </summary>
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field TasacionPedidaPorNosotros
        {
            get
            {
                return _TasacionPedidaPorNosotros; 
            }
            set
            {
                _TasacionPedidaPorNosotros= value; 
            }
        }
        
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoProtocolo
        {
            get
            {
                return _CodigoProtocolo; 
            }
            set
            {
                _CodigoProtocolo= value; 
            }
        }
        
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodigoFincaRegistral
        {
            get
            {
                return _CodigoFincaRegistral; 
            }
            set
            {
                _CodigoFincaRegistral= value; 
            }
        }
        
        /// <summary>
        /// Observaciones is given StringLengthValidator(5000), against 250 for the Observaciones of
        /// EntExpedienteSeguroRequest.
        /// </summary>
        [global::Generic.Validation.StringLengthValidator(5000)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field Observaciones
        {
            get
            {
                return _Observaciones; 
            }
            set
            {
                _Observaciones= value; 
            }
        }
        
        /// <summary>
        /// TutorAsignado is an Int32 column, checked only with IsNumericValidator and not required.
        /// </summary>
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field TutorAsignado
        {
            get
            {
                return _TutorAsignado; 
            }
            set
            {
                _TutorAsignado= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaValidacionOperacion
        {
            get
            {
                return _FechaValidacionOperacion; 
            }
            set
            {
                _FechaValidacionOperacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaRecepcionOferta
        {
            get
            {
                return _FechaRecepcionOferta; 
            }
            set
            {
                _FechaRecepcionOferta= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEnvioOferta
        {
            get
            {
                return _FechaEnvioOferta; 
            }
            set
            {
                _FechaEnvioOferta= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEntregaOferta
        {
            get
            {
                return _FechaEntregaOferta; 
            }
            set
            {
                _FechaEntregaOferta= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEntregaActa
        {
            get
            {
                return _FechaEntregaActa; 
            }
            set
            {
                _FechaEntregaActa= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEmisionCertificado
        {
            get
            {
                return _FechaEmisionCertificado; 
            }
            set
            {
                _FechaEmisionCertificado= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEnervacion
        {
            get
            {
                return _FechaEnervacion; 
            }
            set
            {
                _FechaEnervacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaCierreActa
        {
            get
            {
                return _FechaCierreActa; 
            }
            set
            {
                _FechaCierreActa= value; 
            }
        }
        
        /// <summary>
        /// Digitalizacion is validated as numeric, while the companion FechaDigitalizacion below is
        /// validated as a date.
        /// </summary>
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field Digitalizacion
        {
            get
            {
                return _Digitalizacion; 
            }
            set
            {
                _Digitalizacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaDigitalizacion
        {
            get
            {
                return _FechaDigitalizacion; 
            }
            set
            {
                _FechaDigitalizacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaOferta
        {
            get
            {
                return _FechaOferta; 
            }
            set
            {
                _FechaOferta= value; 
            }
        }
        
        /// <summary>
        /// CodificadorVehiculo is a String column with StringLengthValidator(4) and no numeric
        /// check.
        /// </summary>
        [global::Generic.Validation.StringLengthValidator(4)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CodificadorVehiculo
        {
            get
            {
                return _CodificadorVehiculo; 
            }
            set
            {
                _CodificadorVehiculo= value; 
            }
        }
        
        [global::Generic.Validation.StringLengthValidator(5000)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CarenciasDocumentales
        {
            get
            {
                return _CarenciasDocumentales; 
            }
            set
            {
                _CarenciasDocumentales= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEntregaDocumentacion
        {
            get
            {
                return _FechaEntregaDocumentacion; 
            }
            set
            {
                _FechaEntregaDocumentacion= value; 
            }
        }
        
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaEntregaDocumentacionRestante
        {
            get
            {
                return _FechaEntregaDocumentacionRestante; 
            }
            set
            {
                _FechaEntregaDocumentacionRestante= value; 
            }
        }
        
        /// <summary>
        /// CarenciasDocumentalesIniciales shares the 5000 length argument with
        /// CarenciasDocumentales but reads its own PRBCARDOA column.
        /// </summary>
        [global::Generic.Validation.StringLengthValidator(5000)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field CarenciasDocumentalesIniciales
        {
            get
            {
                return _CarenciasDocumentalesIniciales; 
            }
            set
            {
                _CarenciasDocumentalesIniciales= value; 
            }
        }
        
        /// <summary>
        /// Segmento is a String column (PRBCODSGM) with StringLengthValidator(4) and is not
        /// required.
        /// </summary>
        [global::Generic.Validation.StringLengthValidator(4)]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field Segmento
        {
            get
            {
                return _Segmento; 
            }
            set
            {
                _Segmento= value; 
            }
        }
        
        /// <summary>
        /// FechaFirmaPropuesta follows the same DateFormatValidator-only pattern as the other
        /// dates.
        /// </summary>
        [global::Generic.Validation.DateFormatValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field FechaFirmaPropuesta
        {
            get
            {
                return _FechaFirmaPropuesta; 
            }
            set
            {
                _FechaFirmaPropuesta= value; 
            }
        }
        
        /// <summary>
        /// NoHacerTasacion, like TasacionPedidaPorNosotros, is an Int16 column with only
        /// IsNumericValidator, and neither is required.
        /// </summary>
        [global::Generic.Validation.IsNumericValidator()]
        [DataMember()]
        public global::Generic.ModeledBusiness.Field NoHacerTasacion
        {
            get
            {
                return _NoHacerTasacion; 
            }
            set
            {
                _NoHacerTasacion= value; 
            }
        }
	}
}
