/*
 * Describes the advisor protocol table PDGADVOGA for the generic model layer. Each Field names a
 * column, database type, table, label and key flags, and the public properties add validation
 * attributes. The key is made of CodigoProtocolo and Delegacion. No relation to another table is
 * defined, and every field belongs to PDGADVOGA. Instances come either from the parameterless
 * constructor or from the serialization constructor, which passes the SerializationInfo to
 * SetSerializedValues.
 */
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
        /// Key field and the only one flagged isAutoincrement. EntProtocoloAdvogadoModel maps the
        /// same column ADVCODPRO, but as a decimal.
        /// </summary>
        private Field _CodigoProtocolo = new Field(column: "ADVCODPRO",
                                                   dbType: DbType.Int32,
                                                   table: "PDGADVOGA",
                                                   label: "Código",
                                                   isKey: true,
                                                   isAutoincrement: true);

        /// <summary>
        /// Second key field; the same code under two delegations identifies two different
        /// protocols.
        /// </summary>
        private Field _Delegacion = new Field(column: "ADVDELEGA",
                                              dbType: DbType.String,
                                              table: "PDGADVOGA",
                                              label: "Delegación",
                                              isKey: true,
                                              isAutoincrement: false);

        /// <summary>
        /// First of seven DateTime fields. The five with the ADVAEX column prefix have Ext property
        /// names, and the two with the ADVAREDprefix have Resp names. All are non-key columns of
        /// PDGADVOGA.
        /// </summary>
        private Field _FechaExtFinalProceso = new Field(column: "ADVAEXDFP",
                                                        dbType: DbType.DateTime,
                                                        table: "PDGADVOGA",
                                                        label: "Fecha Final Proceso Externo",
                                                        isKey: false,
                                                        isAutoincrement: false);

        /// <summary>
        /// The label reads "Fecha Envio Responsable", but the column prefix ADVAEX and the property
        /// name place it among the Ext dates.
        /// </summary>
        private Field _FechaExtEnvioResponsable = new Field(column: "ADVAEXDEA",
                                                            dbType: DbType.DateTime,
                                                            table: "PDGADVOGA",
                                                            label: "Fecha Envio Responsable",
                                                            isKey: false,
                                                            isAutoincrement: false);

        private Field _FechaExtFactura = new Field(column: "ADVAEXDFA",
                                                   dbType: DbType.DateTime,
                                                   table: "PDGADVOGA",
                                                   label: "Fecha Factura",
                                                   isKey: false,
                                                   isAutoincrement: false);

        private Field _FechaExtPago = new Field(column: "ADVAEXDPA",
                                                dbType: DbType.DateTime,
                                                table: "PDGADVOGA",
                                                label: "Fecha Pago",
                                                isKey: false,
                                                isAutoincrement: false);

        private Field _FechaExtDocumentacionCliente = new Field(column: "ADVAEXDDC",
                                                                dbType: DbType.DateTime,
                                                                table: "PDGADVOGA",
                                                                label: "Fecha Documentacion Cliente",
                                                                isKey: false,
                                                                isAutoincrement: false);

        /// <summary>
        /// Start of the two ADVARE dates, whose labels end in "Responsable" and "Banco
        /// Responsable".
        /// </summary>
        private Field _FechaRespFinalProceso = new Field(column: "ADVAREDFP",
                                                         dbType: DbType.DateTime,
                                                         table: "PDGADVOGA",
                                                         label: "Fecha Final Proceso Responsable",
                                                         isKey: false,
                                                         isAutoincrement: false);

        private Field _FechaRespEnvioBanco = new Field(column: "ADVAREDEB",
                                                       dbType: DbType.DateTime,
                                                       table: "PDGADVOGA",
                                                       label: "Fecha Envio Banco Responsable",
                                                       isKey: false,
                                                       isAutoincrement: false);

        #endregion

        #region CTOR

        /// <summary>
        /// The field initializers already define every column, so the empty body adds nothing, not
        /// even a relation.
        /// </summary>
        public EntProtocoloAdvogadoRequest()
        {
        }          
        
        /// <summary>
        /// Carga una entidad (System.Runtime.Serialization.SerializationInfo)
        /// </summary>
        protected EntProtocoloAdvogadoRequest(SerializationInfo info, StreamingContext context)
        {
            // Passes the serialized data and this instance to the inherited SetSerializedValues;
            // the fields are default-initialized before this runs.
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
            // Delegacion is required, has a length argument of 3 and is the only property marked
            // IsBranchProperty, the same set of attributes used by Delegacion in
            // EntProcesoRequest.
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
            // CodigoProtocolo is validated only as numeric and carries no RequiredFieldValidator,
            // while Delegacion carries both required and length checks.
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
            // The setter swaps the whole Field, so its column, table and key flags change along
            // with the value; the other properties behave the same way.
            set { _FechaExtFinalProceso = value; }
        }
        /// <summary>
        /// Campo FechaExtEnvioResponsable de la entidad EntProtocoloAdvogadoRequest 
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaExtEnvioResponsable
        {
            // Every date property carries only DateFormatValidator, so none of them is required.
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
            // Last property in the class. Like the other dates, it is serialized as a data member
            // through its Field.
            get { return _FechaRespEnvioBanco; }
            set { _FechaRespEnvioBanco = value; }
        }     
        #endregion
    }
}
