/*
 * Holds one stored file as a flat, serializable record: its metadata, the names of its category,
 * subcategory and extension, an optional content buffer and a GUID. Each property only reads or
 * writes its backing field, with no logic. Most properties carry a DataTableColumnAssignation
 * naming the column they pair with, and DataMember marks which ones take part in data contract
 * serialization. These column names match the Field names and aliases declared in
 * EntFicheroRequest.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntFicheroModel
    {
        #region Atributos
        /// <summary>
        /// Raw file content, null until assigned. Like _GUID, it is exposed through a property that
        /// carries no column name.
        /// </summary>
        private byte[] _Documento;
        private string _GUID;
        /// <summary>
        /// The defaults give a known empty state: zero ids, empty strings, and DateTime.MinValue
        /// for FechaAlta, because a non-nullable DateTime cannot be null.
        /// </summary>
        private int _Id = 0;
        private string _Titulo = "";
        private string _NombreFichero = "";
        private string _Descripcion = "";
        /// <summary>
        /// IdCategoria, IdSubcategoria, IdFicheroRelacionado, FechaEnvio and Estado are nullable
        /// and start as null. This keeps "not set" distinct from a real zero or MinValue.
        /// </summary>
        private Nullable<int> _IdCategoria = null;
        private Nullable<int> _IdSubcategoria = null;
        private int _IdEntidad = 0;
        private int _IdEntidadRelacionada = 0;
        private string _Usuario = "";
        private DateTime _FechaAlta = DateTime.MinValue;
        private int _IdExtension = 0;
        private Nullable<int> _IdFicheroRelacionado = null;
        private Nullable<DateTime> _FechaEnvio = null;
        private Nullable<int> _Estado = null;
        /// <summary>
        /// Display names from the joined category, subcategory and extension rows.
        /// EntFicheroRequest aliases each joined Nombre column to exactly these names.
        /// </summary>
        private string _Categoria = "";
        private string _Subcategoria = "";
        private string _Extension = "";
        #endregion
        #region Constructores
        public EntFicheroModel() { }
        #endregion
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [DataTableColumnAssignation("Titulo")]
        public string Titulo { get { return _Titulo; } set { _Titulo = value; } }
        [DataMember]
        [DataTableColumnAssignation("NombreFichero")]
        public string NombreFichero { get { return _NombreFichero; } set { _NombreFichero = value; } }
        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdCategoria")]
        public Nullable<int> IdCategoria { get { return _IdCategoria; } set { _IdCategoria = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdSubcategoria")]
        public Nullable<int> IdSubcategoria { get { return _IdSubcategoria; } set { _IdSubcategoria = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdEntidad")]
        public int IdEntidad { get { return _IdEntidad; } set { _IdEntidad = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdEntidadRelacionada")]
        public int IdEntidadRelacionada { get { return _IdEntidadRelacionada; } set { _IdEntidadRelacionada = value; } }
        [DataMember]
        [DataTableColumnAssignation("Usuario")]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaAlta")]
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        [DataMember]
        [DataTableColumnAssignation("Categoria")]
        public string Categoria { get { return _Categoria; } set { _Categoria = value; } }
        [DataMember]
        [DataTableColumnAssignation("Subcategoria")]
        public string Subcategoria { get { return _Subcategoria; } set { _Subcategoria = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdExtension")]
        public int IdExtension { get { return _IdExtension; } set { _IdExtension = value; } }
        [DataMember]
        [DataTableColumnAssignation("Extension")]
        public string Extension { get { return _Extension; } set { _Extension = value; } }
        /// <summary>
        /// Content takes part in data contract serialization but is given no column name, so it is
        /// not tied to any tabular column.
        /// </summary>
        [DataMember]
        public byte[] Documento { get { return _Documento; } set { _Documento = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdFicheroRelacionado")]
        public Nullable<int> IdFicheroRelacionado { get { return _IdFicheroRelacionado; } set { _IdFicheroRelacionado = value; } }
        [DataMember]
        public string GUID { get { return _GUID; } set { _GUID = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaEnvio")]
        public Nullable<DateTime> FechaEnvio { get { return _FechaEnvio; } set { _FechaEnvio = value; } }
        /// <summary>
        /// The column name is FVIESTADO, not Estado. Renaming the property leaves the column
        /// pairing unchanged, and pointing it at another column means editing the attribute.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FVIESTADO")]
        public Nullable<int> Estado { get { return _Estado; } set { _Estado = value; } }
        #endregion
    }
}
