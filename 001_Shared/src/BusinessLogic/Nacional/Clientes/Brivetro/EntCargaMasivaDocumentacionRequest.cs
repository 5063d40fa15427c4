/*
 * Carries one row of a bulk document-load operation as a set of Field objects, one per value,
 * which GenericModel-based code reads and writes by column name. Each private Field is built with
 * a column name, a DbType, an empty table argument, a display label and four false flags. Each
 * public property hands that Field out or replaces it. Nothing is joined or validated here: the
 * constructor adds no relations, and no property carries a validator attribute. The class is both
 * a WCF data contract and [Serializable], so it can cross service boundaries and also be
 * serialized field by field.
 */
using System;
using System.Data;
using System.Data.Common;

using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    /// <summary>
    /// [DataContract] limits DataContractSerializer to members marked [DataMember], which here are
    /// the Field properties, while [Serializable] serves serializers that work on the private
    /// fields. DataContractSerializer runs neither the constructor nor the field initializers when
    /// it rebuilds an instance, so a Field missing from the incoming data comes back null rather
    /// than as the freshly built Field declared below.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntCargaMasivaDocumentacionRequest : GenericModel
    {
        #region "Variables"

        /// <summary>
        /// Every Field here passes String.Empty as its third argument, where the document-type
        /// request passes a TipoTablaBD value, so none of these columns is tied to a table name.
        /// The column names are the plain property names rather than prefixed database columns.
        /// </summary>
        private Field _ExpBanco = new Field("ExpBanco", DbType.String, String.Empty, "Expediente Banco", false, false, false, false);
        /// <summary>
        /// IdExpediente is declared Int32 while ExpBanco and Expediente are String, so the numeric
        /// id and the two expediente texts are held apart and each has to be set on its own.
        /// </summary>
        private Field _IdExpediente = new Field("IdExpediente", DbType.Int32, String.Empty, "Id Expediente", false, false, false, false);
        private Field _Expediente = new Field("Expediente", DbType.String, String.Empty, "Expediente", false, false, false, false);
        private Field _CodigoCarpeta = new Field("CodigoCarpeta", DbType.Int32, String.Empty, "Código Carpeta", false, false, false, false);
        private Field _Carpeta = new Field("Carpeta", DbType.String, String.Empty, "Carpeta", false, false, false, false);
        private Field _CodigoTipoExpediente = new Field("CodigoTipoExpediente", DbType.Int32, String.Empty, "Código Tipo Expediente", false, false, false, false);
        private Field _TipoExpediente = new Field("TipoExpediente", DbType.String, String.Empty, "Tipo Expediente", false, false, false, false);
        private Field _CodigoTipoDocumento = new Field("CodigoTipoDocumento", DbType.Int32, String.Empty, "Código Tipo Documento", false, false, false, false);
        private Field _TipoDocumento = new Field("TipoDocumento", DbType.String, String.Empty, "Tipo Documento", false, false, false, false);
        /// <summary>
        /// CodigoValorTipoExpediente is DbType.String although the other Codigo fields are Int32,
        /// which matches TPECODVAL, also declared as a string in the document-type request.
        /// </summary>
        private Field _CodigoValorTipoExpediente = new Field("CodigoValorTipoExpediente", DbType.String, String.Empty, "Codigo Valor TipoExpediente", false, false, false, false);
        private Field _IdFichero = new Field("IdFichero", DbType.Int32, String.Empty, "Id Fichero", false, false, false, false);
        private Field _NombreFicheroComprimido = new Field("NombreFicheroComprimido", DbType.String, String.Empty, "Nombre Fichero Comprimido", false, false, false, false);
        private Field _Fichero = new Field("Fichero", DbType.String, String.Empty, "Fichero", false, false, false, false);
        private Field _ExtensionFichero = new Field("ExtensionFichero", DbType.String, String.Empty, "Extensión Fichero", false, false, false, false);
        /// <summary>
        /// The column name given is CodigoDocumento rather than the member name
        /// CodigoDocumentoProtocolo, so anything matching this Field by its column name sees
        /// CodigoDocumento.
        /// </summary>
        private Field _CodigoDocumentoProtocolo = new Field("CodigoDocumento", DbType.Int32, String.Empty, "Código Documento", false, false, false, false);
        private Field _Delegacion = new Field("Delegacion", DbType.String, String.Empty, "Delegación", false, false, false, false);
        private Field _CodigoProcedencia = new Field("CodigoProcedencia", DbType.Int32, String.Empty, "Código Procedencia", false, false, false, false);
        private Field _CodigoProcedenciaSegunProcedencia = new Field("CodigoProcedenciaSegunProcedencia", DbType.Int32, String.Empty, "Código Procedencia según Procedencia", false, false, false, false);
        private Field _Procedencia = new Field("Procedencia", DbType.String, String.Empty, "Procedencia", false, false, false, false);        
        private Field _FechaDocumento = new Field("FechaDocumento", DbType.DateTime, String.Empty, "Fecha Documento", false, false, false, false);
        private Field _FechaNotificacion = new Field("FechaNotificacion", DbType.DateTime, String.Empty, "Fecha Notificación", false, false, false, false);
        /// <summary>
        /// Exportados, ExportarYMarcar, OperacionEmpleado, AsignarTipoExpTipoDoc and EsContratoKT
        /// are independent Boolean Fields. Nothing here ties one to another, so a caller sets
        /// whichever combination it needs.
        /// </summary>
        private Field _Exportados = new Field("Exportados", DbType.Boolean, String.Empty, "Exportados", false, false, false, false);
        private Field _ExportarYMarcar = new Field("ExportarYMarcar", DbType.Boolean, String.Empty, "ExportarYMarcar", false, false, false, false);
        private Field _OperacionEmpleado = new Field("OperacionEmpleado", DbType.Boolean, String.Empty, "Operación Empleado", false, false, false, false);
        private Field _AsignarTipoExpTipoDoc = new Field("AsignarTipoExpTipoDoc", DbType.Boolean, String.Empty, "AsignarTipoExpTipoDoc", false, false, false, false);
        private Field _Descripcion = new Field("Descripcion", DbType.String, String.Empty, "Descripción", false, false, false, false);        
        /// <summary>
        /// ErrDescripcion is a separate string Field from Descripcion, so an error text can travel
        /// with the row without overwriting its description.
        /// </summary>
        private Field _ErrDescripcion = new Field("ErrDescripcion", DbType.String, String.Empty, "ErrDescripcion", false, false, false, false);
        /// <summary>
        /// The member is named Es_ContratoKT while the column name is EsContratoKT, without the
        /// underscore, and the label reads Es Contrato Credito.
        /// </summary>
        private Field _Es_ContratoKT = new Field("EsContratoKT", DbType.Boolean, String.Empty, "Es Contrato Credito", false, false, false, false);

        private Field _NumeroProtocolo = new Field("NumeroProtocolo", DbType.String, String.Empty, "Número Protocolo", false, false, false, false);
        private Field _FechaFirma = new Field("FechaFirma", DbType.DateTime, String.Empty, "Fecha Firma", false, false, false, false);
        private Field _FechaInformeJuridico = new Field("FechaInformeJuridico", DbType.DateTime, String.Empty, "Fecha Informe Juridico", false, false, false, false);
        private Field _FechaTasacion = new Field("FechaTasacion", DbType.DateTime, String.Empty, "Fecha Tasación", false, false, false, false);        
        private Field _DescripcionDocumentoProtocolo = new Field("DescripcionDocumentoProtocolo ", DbType.String, String.Empty, "Descripcion Documento Protocolo ", false, false, false, false);
        private Field _Finca = new Field("Finca", DbType.String, String.Empty, "Finca", false, false, false, false);
        private Field _TipoDocumentoNombreFichero = new Field("TipoDocumentoNombreFichero", DbType.String, String.Empty, "Nombre en Fichero Tipo Documento", false, false, false, false);
        private Field _FechaCargaMasiva = new Field("FechaCargaMasiva", DbType.DateTime, String.Empty, "Fecha Carga Masiva", false, false, false, false);

        #endregion

        /// <summary>
        /// The field initializers above run before this empty body, so a new instance already holds
        /// one Field per member. Unlike the document-type request, it adds nothing to RelationList.
        /// </summary>
        public EntCargaMasivaDocumentacionRequest()
        {
        }

        #region "Propiedades"

        /// <summary>
        /// Each property returns the Field stored in its backing field, and each setter swaps in a
        /// whole Field. No setter checks for null, so assigning null leaves that property returning
        /// null.
        /// </summary>
        [DataMember]
        public Field ExpBanco
        {
            get { return _ExpBanco; }
            set { _ExpBanco = value; }
        }

        [DataMember]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataMember]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        public Field CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        [DataMember]
        public Field Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        [DataMember]
        public Field TipoExpediente
        {
            get { return _TipoExpediente; }
            set { _TipoExpediente = value; }
        }

        [DataMember]
        public Field CodigoTipoExpediente
        {
            get { return _CodigoTipoExpediente; }
            set { _CodigoTipoExpediente = value; }
        }

        [DataMember]
        public Field TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        [DataMember]
        public Field CodigoTipoDocumento
        {
            get { return _CodigoTipoDocumento; }
            set { _CodigoTipoDocumento = value; }
        }

        [DataMember]
        public Field CodigoValorTipoExpediente
        {
            get { return _CodigoValorTipoExpediente; }
            set { _CodigoValorTipoExpediente = value; }
        }

        [DataMember]
        public Field IdFichero
        {
            get { return _IdFichero; }
            set { _IdFichero = value; }
        }

        /// <summary>
        /// NombreFicheroComprimido, Fichero and ExtensionFichero are separate string Fields.
        /// Nothing here derives one from another, so each must be filled in on its own.
        /// </summary>
        [DataMember]
        public Field NombreFicheroComprimido
        {
            get { return _NombreFicheroComprimido; }
            set { _NombreFicheroComprimido = value; }
        }

        [DataMember]
        public Field Fichero
        {
            get { return _Fichero; }
            set { _Fichero = value; }
        }

        [DataMember]
        public Field ExtensionFichero
        {
            get { return _ExtensionFichero; }
            set { _ExtensionFichero = value; }
        }

        [DataMember]
        public Field CodigoDocumentoProtocolo
        {
            get { return _CodigoDocumentoProtocolo; }
            set { _CodigoDocumentoProtocolo = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        public Field CodigoProcedenciaSegunProcedencia
        {
            get { return _CodigoProcedenciaSegunProcedencia; }
            set { _CodigoProcedenciaSegunProcedencia = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public Field FechaDocumento
        {
            get { return _FechaDocumento; }
            set { _FechaDocumento = value; }
        }

        [DataMember]
        public Field FechaNotificacion
        {
            get { return _FechaNotificacion; }
            set { _FechaNotificacion = value; }
        }

        [DataMember]
        public Field Exportados
        {
            get { return _Exportados; }
            set { _Exportados = value; }
        }

        [DataMember]
        public Field ExportarYMarcar
        {
            get { return _ExportarYMarcar; }
            set { _ExportarYMarcar = value; }
        }

        [DataMember]
        public Field AsignarTipoExpTipoDoc
        {
            get { return _AsignarTipoExpTipoDoc; }
            set { _AsignarTipoExpTipoDoc = value; }
        }
        
        [DataMember]
        public Field OperacionEmpleado
        {
            get { return _OperacionEmpleado; }
            set { _OperacionEmpleado = value; }
        }

        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field ErrDescripcion
        {
            get { return _ErrDescripcion; }
            set { _ErrDescripcion = value; }
        }

        /// <summary>
        /// [DataMember] without a Name serializes under the property name, so this travels as
        /// Es_ContratoKT while the Field inside still reports EsContratoKT.
        /// </summary>
        [DataMember]
        public Field Es_ContratoKT
        {
            get { return _Es_ContratoKT; }
            set { _Es_ContratoKT = value; }
        }

        [DataMember]
        public Field FechaCargaMasiva
        {
            get { return _FechaCargaMasiva; }
            set { _FechaCargaMasiva = value; }
        }
        
        #endregion
    }
}
