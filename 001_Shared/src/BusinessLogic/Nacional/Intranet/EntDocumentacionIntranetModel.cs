/*
 * Carries one intranet document record as a data contract, with plain typed properties instead of
 * Field descriptors. Most properties name a source column through DataTableColumnAssignation,
 * mostly with the DOC prefix, while TipoDocumento, TipoFichero and Categoriafichero take TDO, TFI
 * and CAF columns. Documento and GUID are not tied to any column. GetFilename combines a
 * configured base path, the month of AltaBD and identifying fields into a .zip file path.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Intranet
{
    [DataContract]
    public class EntDocumentacionIntranetModel
    {

        /// <summary>
        /// Defaults avoid most nulls: strings start as "", numbers as 0 and the two non-nullable
        /// dates as DateTime.MinValue, while the byte array, the GUID and the two nullable dates
        /// start null.
        /// </summary>
        private int _Codigo = 0;
        private string _NombreDocumento = "";
        private string _Titulo = "";
        private string _Descripcion = "";
        private int _CodigoTipoDocumento = 0;
        private string _Entidad = "";
        private int _CodigoEntidad = 0;
        private string _ListaDocumento = "";
        /// <summary>
        /// Tamaño is a long, so sizes beyond Int32 range fit; its column name DOCTAMAÑO keeps the
        /// ñ.
        /// </summary>
        private long _Tamaño = 0;
        private int _CodigoDocumento = 0;
        /// <summary>
        /// Privado, NivelPrivacidad and Bloqueado are plain ints rather than bools, so any integer
        /// the column holds is kept.
        /// </summary>
        private int _Privado = 0;
        private int _NivelPrivacidad = 0;
        private int _Bloqueado = 0;
        private int _UsuarioBloqueado = 0;
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _Usuario = "";
        private int _CodigoTipoFichero = 0;
        private int _CodigoSubTipoFichero = 0;
        private int _Formato = 0;
        /// <summary>
        /// FechaEnvioBanco and FechaCaptura are nullable, so a missing value stays null instead of
        /// falling back to DateTime.MinValue as AltaBD does.
        /// </summary>
        private DateTime? _FechaEnvioBanco = null;
        private DateTime? _FechaCaptura = null;
        private string _TipoDocumento = "";
        private string _TipoFichero = "";
        private string _Categoriafichero = "";

        private byte[] _Documento;

        private string _GUID;

        public EntDocumentacionIntranetModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCNOMBRE")]
        public string NombreDocumento
        {
            get { return _NombreDocumento; }
            set { _NombreDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCTITULO")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCODTDO")]
        public int CodigoTipoDocumento
        {
            get { return _CodigoTipoDocumento; }
            set { _CodigoTipoDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCENTIDA")]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCENTIID")]
        public int CodigoEntidad
        {
            get { return _CodigoEntidad; }
            set { _CodigoEntidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCTRLIS")]
        public string ListaDocumento
        {
            get { return _ListaDocumento; }
            set { _ListaDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCTAMAÑO")]
        public long Tamaño
        {
            get { return _Tamaño; }
            set { _Tamaño = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCPRIVAD")]
        public int Privado
        {
            get { return _Privado; }
            set { _Privado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCNIVELP")]
        public int NivelPrivacidad
        {
            get { return _NivelPrivacidad; }
            set { _NivelPrivacidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCBLOQUE")]
        public int Bloqueado
        {
            get { return _Bloqueado; }
            set { _Bloqueado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCBLOUSU")]
        public int UsuarioBloqueado
        {
            get { return _UsuarioBloqueado; }
            set { _UsuarioBloqueado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TDONOMBRE")]
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        /// <summary>
        /// Documento has no column attribute, so its bytes travel only through the data contract
        /// and this setter.
        /// </summary>
        [DataMember]
        public byte[] Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCODTFI")]
        public int CodigoTipoFichero
        {
            get { return _CodigoTipoFichero; }
            set { _CodigoTipoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCCODCAF")]
        public int CodigoSubTipoFichero
        {
            get { return _CodigoSubTipoFichero; }
            set { _CodigoSubTipoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCFORMAT")]
        public int Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TFIDESCRI")]
        public string TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAFDESCRI")]
        public string Categoriafichero
        {
            get { return _Categoriafichero; }
            set { _Categoriafichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCFECENV")]
        public DateTime? FechaEnvioBanco
        {
            get { return _FechaEnvioBanco; }
            set { _FechaEnvioBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DOCFECHACAPTURA")]
        public DateTime? FechaCaptura
        {
            get { return _FechaCaptura; }
            set { _FechaCaptura = value; }
        }

        [DataMember]
        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        /// <summary>
        /// Obtiene el filename de la documentación
        /// </summary>
        public string GetFilename()
        {
            // Throws a plain Exception before building anything when the base path setting is null
            // or empty.
            string nombrefile, path;
            if (string.IsNullOrEmpty(Generic.Configuracion.Path_Documentacion_NET)) throw new Exception("Falta configurar el path de documentación .NET");

            // The subfolder is the year and month of AltaBD, four and two digits joined by a
            // hyphen and ending in a backslash; a record still at the DateTime.MinValue default
            // gets the folder for that value.
            nombrefile = this.AltaBD.ToString("yyyy") + "-" + this.AltaBD.ToString("MM") + "\\";

            path = Generic.Configuracion.Path_Documentacion_NET;
            // Adds a separator only when the base lacks a trailing backslash, so "root" and
            // "root\" both give "root\YYYY-MM\"; a base ending in "/" still gets a backslash
            // appended.
            if (path.EndsWith("\\"))
                path += nombrefile;
            else
                path += "\\" + nombrefile;

            // The name is Entidad_CodigoEntidad_Codigo, then the original extension, then .zip:
            // Entidad "EXP", CodigoEntidad 12, Codigo 345 and NombreDocumento "informe.pdf" give
            // "EXP_12_345.pdf.zip", while a name without extension gives "EXP_12_345.zip". Entidad
            // and NombreDocumento must not be null, since ToString is called on them.
            path += string.Format("{0}_{1}_{2}{3}.zip"
                                    , this.Entidad.ToString()
                                    , this.CodigoEntidad.ToString()
                                    , this.Codigo.ToString()
                                    , System.IO.Path.GetExtension(this.NombreDocumento.ToString()));

            // Only the path string is built; the folder and file are neither checked nor created.
            return path;
        }
    }
}
