/*
 * Holds one row of document-export data: delegation, file id, case, protocol id, number, file,
 * category and description, plus an Ok flag and an Error text for the outcome. Each value sits in
 * a private field behind a plain get/set property with no checks. Every property is a DataMember,
 * so all of them serialize, and all but Ok and Error name a column through
 * DataTableColumnAssignation.
 */
namespace Shared.BusinessLogic.Robotizacion.Cosmos
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class has [DataContract], DataContractSerializer writes only the DataMember
    /// properties. [Serializable] lets formatters that honor it copy the private fields directly.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExportacionDocumentacionModel
    {
        #region Constructores
        /// <summary>
        /// Does nothing; the starting values come from the field initializers below.
        /// </summary>
        public EntExportacionDocumentacionModel()
        {
        }
        #endregion

        #region Campos
        /// <summary>
        /// These initializers give "" and 0 only to instances built with new.
        /// DataContractSerializer skips constructors and initializers, so a member absent from a
        /// received payload stays null (strings) or 0.
        /// </summary>
        private string _Delegacion = "";
        private int _IdFichero = 0;
        private string _Expediente = "";
        private int _IdProtocolo = 0;
        private string _NumCosmos = "";
        private string _Fichero = "";
        private string _Categoria = "";
        private string _Descripcion = "";
        private bool _Ok = false;
        private string _Error = "";
        #endregion
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdFichero")]
        public int IdFichero
        {
            get { return _IdFichero; }
            set { _IdFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProtocolo")]
        public int IdProtocolo
        {
            get { return _IdProtocolo; }
            set { _IdProtocolo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumCosmos")]
        public string NumCosmos
        {
            get { return _NumCosmos; }
            set { _NumCosmos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Fichero")]
        public string Fichero
        {
            get { return _Fichero; }
            set { _Fichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Categoria")]
        public string Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Ok and Error have no column attribute, unlike the properties above, but they still
        /// serialize as DataMembers.
        /// </summary>
        [DataMember]
        public bool Ok
        {
            get { return _Ok; }
            set { _Ok = value; }
        }

        [DataMember]
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }
        #endregion
    }
}
