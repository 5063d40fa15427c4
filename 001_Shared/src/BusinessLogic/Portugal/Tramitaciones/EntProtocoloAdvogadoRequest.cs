using System;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Exceptions;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{    
    /// <summary>
    /// Entidad de peticion para operaciones sobre Protocolo de Asesor en Portugal
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntProtocoloAdvogadoRequest : GenericModel
    {
        #region DECLARATIONS
        /// <summary>
        /// CodigoProtocolo and Delegacion form the key of PDGADVOGA. CodigoProtocolo is an identity
        /// column, so the database assigns it.
        /// </summary>
        private Field _CodigoProtocolo = new Field(columnDB: "ADVCODPRO",
                                                   dbTypeColumnDB: DbType.Int32,
                                                   tableDB: "PDGADVOGA",
                                                   friendlyName: "Código",
                                                   isForm: false,
                                                   isKey: true,
                                                   isIdentity: true,
                                                   isKeyOrLikeFilter: true);

        /// <summary>
        /// Delegacion is the branch part of the key and is limited by its validator to three
        /// characters.
        /// </summary>
        private Field _Delegacion = new Field(columnDB: "ADVDELEGA",
                                              dbTypeColumnDB: DbType.String,
                                              tableDB: "PDGADVOGA",
                                              friendlyName: "Delegación",
                                              isForm: false,
                                              isKey: true,
                                              isIdentity: false,
                                              isKeyOrLikeFilter: true);

        /// <summary>
        /// The ADVAEX columns hold the external adviser's milestones: final process, sending to the
        /// responsible party, invoice, payment and client documentation. The ADVARE columns hold
        /// the responsible party's own final-process date and bank-dispatch date.
        /// </summary>
        private Field _FechaExtFinalProceso = new Field(columnDB: "ADVAEXDFP",
                                                        dbTypeColumnDB: DbType.DateTime,
                                                        tableDB: "PDGADVOGA",
                                                        friendlyName: "Fecha Final Proceso Externo",
                                                        isForm: false,
                                                        isKey: false,
                                                        isIdentity: false,
                                                        isKeyOrLikeFilter: false);

        private Field _FechaExtEnvioResponsable = new Field(columnDB: "ADVAEXDEA",
                                                            dbTypeColumnDB: DbType.DateTime,
                                                            tableDB: "PDGADVOGA",
                                                            friendlyName: "Fecha Envio Responsable",
                                                            isForm: false,
                                                            isKey: false,
                                                            isIdentity: false,
                                                            isKeyOrLikeFilter: false);

        private Field _FechaExtFactura = new Field(columnDB: "ADVAEXDFA",
                                                   dbTypeColumnDB: DbType.DateTime,
                                                   tableDB: "PDGADVOGA",
                                                   friendlyName: "Fecha Factura",
                                                   isForm: false,
                                                   isKey: false,
                                                   isIdentity: false,
                                                   isKeyOrLikeFilter: false);

        private Field _FechaExtPago = new Field(columnDB: "ADVAEXDPA",
                                                dbTypeColumnDB: DbType.DateTime,
                                                tableDB: "PDGADVOGA",
                                                friendlyName: "Fecha Pago",
                                                isForm: false,
                                                isKey: false,
                                                isIdentity: false,
                                                isKeyOrLikeFilter: false);

        private Field _FechaExtDocumentacionCliente = new Field(columnDB: "ADVAEXDDC",
                                                                dbTypeColumnDB: DbType.DateTime,
                                                                tableDB: "PDGADVOGA",
                                                                friendlyName: "Fecha Documentacion Cliente",
                                                                isForm: false,
                                                                isKey: false,
                                                                isIdentity: false,
                                                                isKeyOrLikeFilter: false);

        private Field _FechaRespFinalProceso = new Field(columnDB: "ADVAREDFP",
                                                         dbTypeColumnDB: DbType.DateTime,
                                                         tableDB: "PDGADVOGA",
                                                         friendlyName: "Fecha Final Proceso Responsable",
                                                         isForm: false,
                                                         isKey: false,
                                                         isIdentity: false,
                                                         isKeyOrLikeFilter: false);

        private Field _FechaRespEnvioBanco = new Field(columnDB: "ADVAREDEB",
                                                       dbTypeColumnDB: DbType.DateTime,
                                                       tableDB: "PDGADVOGA",
                                                       friendlyName: "Fecha Envio Banco Responsable",
                                                       isForm: false,
                                                       isKey: false,
                                                       isIdentity: false,
                                                       isKeyOrLikeFilter: false);

        #endregion

        #region CTOR

        public EntProtocoloAdvogadoRequest()
        {
        }          
        
        /// <summary>
        /// Carga una entidad (System.Runtime.Serialization.SerializationInfo)
        /// </summary>
        protected EntProtocoloAdvogadoRequest(SerializationInfo info, StreamingContext context)
        {
            // Values are rebuilt from SerializationInfo by the base helper, so a Field added to
            // this class is only restored if that helper picks it up.
            SetSerializedValues(info, this);
        }
        #endregion



        #region PROPERTIES
        /// <summary>
        /// Campo Delegacion de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Campo CodigoProtocolo de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProtocolo
        {
            // Unlike Delegacion, CodigoProtocolo has no required validator. This allows it to be
            // left empty on insert, when the identity column supplies the value.
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        /// Campo FechaExtFinalProceso de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtFinalProceso
        {
            get { return _FechaExtFinalProceso; }
            set { _FechaExtFinalProceso = value; }
        }
        /// <summary>
        /// Campo FechaExtEnvioResponsable de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtEnvioResponsable
        {
            get { return _FechaExtEnvioResponsable; }
            set { _FechaExtEnvioResponsable = value; }
        }
        /// <summary>
        /// Campo FechaExtFactura de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtFactura
        {
            get { return _FechaExtFactura; }
            set { _FechaExtFactura = value; }
        }
        /// <summary>
        /// Campo FechaExtPago de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtPago
        {
            get { return _FechaExtPago; }
            set { _FechaExtPago = value; }
        }
        /// <summary>
        /// Campo FechaExtDocumentacionCliente de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtDocumentacionCliente
        {
            get { return _FechaExtDocumentacionCliente; }
            set { _FechaExtDocumentacionCliente = value; }
        }
        /// <summary>
        /// Campo FechaRespFinalProceso de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaRespFinalProceso
        {
            get { return _FechaRespFinalProceso; }
            set { _FechaRespFinalProceso = value; }
        }
        /// <summary>
        /// Campo FechaRespEnvioBanco de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaRespEnvioBanco
        {
            get { return _FechaRespEnvioBanco; }
            set { _FechaRespEnvioBanco = value; }
        }     
        #endregion
    }
}
