/*
 * Holds one Noticia record as plain mutable state: each property reads and writes its own backing
 * field with no checks, and each public property carries a DataMember mark plus a
 * DataTableColumnAssignation tag with a NOT-prefixed string. The class is marked both Serializable
 * and DataContract, so both binary and data contract serializers can handle it. The XmlInclude
 * names Bitmap for XmlSerializer alongside the Object-typed image slot. No call order is required,
 * and any property may be set at any time.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness ;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[Serializable()]
	[DataContract()]
	[System.Xml.Serialization.XmlInclude(typeof(System.Drawing.Bitmap))]	//is needed to more flexibility on images
	public class EntNoticiaModel
	{
		/// <summary>
		/// Strings start empty and DateTimes start at DateTime.MinValue, so a new instance holds no
		/// null except _Imagen. DataContractSerializer does not run field initializers, so these
		/// defaults apply only to instances built with new.
		/// </summary>
		private Int32 _Id = 0;
		private Int32 _CodigoEmpresa = 0;
		private Int32 _CodigoDelegacion = 0;
		private DateTime _FechaDesde = DateTime.MinValue;
		private DateTime _FechaHasta = DateTime.MinValue;
		private String _Descripcion = "";
		private String _Titulo = "";
		private String _Resumen = "";
		private DateTime _FechaAltaBD = DateTime.MinValue;
		private DateTime _FechaModBD = DateTime.MinValue;
		private String _Usuario = "";
		/// <summary>
		/// Typed Object, so any value, a Bitmap or anything else, can be stored here; nothing in
		/// the class checks or converts it.
		/// </summary>
		private Object _Imagen = null;
        private string _CodigoPublicacion = "";
        private string _Fuente = "";
        private DateTime _FechaPublicacion=DateTime.MinValue;
        private int _Idioma = 0;


		public EntNoticiaModel() 
		{
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTCODIGO")]
		public Int32 Id
		{
			
			get { return _Id; }
			set {_Id = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTCODEMP")]
		public Int32 CodigoEmpresa
		{
			
			get { return _CodigoEmpresa; }
			set {_CodigoEmpresa = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTCODDEL")]
		public Int32 CodigoDelegacion
		{
			
			get { return _CodigoDelegacion; }
			set {_CodigoDelegacion = value;}
		}

		/// <summary>
		/// FechaDesde and FechaHasta are stored independently; nothing here requires FechaDesde to
		/// fall on or before FechaHasta.
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("NOTFCADDE")]
		public DateTime FechaDesde
		{
			
			get { return _FechaDesde; }
			set {_FechaDesde = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTFCADHA")]
		public DateTime FechaHasta
		{
			
			get { return _FechaHasta; }
			set {_FechaHasta = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTDESCRI")]
		public String Descripcion
		{
			
			get { return _Descripcion; }
			set {_Descripcion = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTTITULO")]
		public String Titulo
		{
			
			get { return _Titulo; }
			set {_Titulo = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTDESRES")]
		public String Resumen
		{
			
			get { return _Resumen; }
			set {_Resumen = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTALTABD")]
		public DateTime FechaAltaBD
		{
			
			get { return _FechaAltaBD; }
			set {_FechaAltaBD = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTMODBD")]
		public DateTime FechaModBD
		{
			
			get { return _FechaModBD; }
			set {_FechaModBD = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTUSUARIO")]
		public String Usuario
		{
			
			get { return _Usuario; }
			set {_Usuario = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("NOTIMAGEN")]
		public Object Imagen
		{
			
			get { return _Imagen; }
			set {_Imagen = value;}
		}

        [DataMember()]
        [DataTableColumnAssignation("NOTCODPUB")]
        public string CodigoPublicacion
        {

            get { return _CodigoPublicacion; }
            set { _CodigoPublicacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("NOTFUENTE")]
        public string Fuente
        {

            get { return _Fuente; }
            set { _Fuente = value; }
        }
        /// <summary>
        /// FechaPublicacion is kept apart from FechaDesde, FechaAltaBD and FechaModBD; setting any
        /// one of them never touches the others.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTFECPUB")]
        public DateTime FechaPublicacion
        {

            get { return _FechaPublicacion; }
            set { _FechaPublicacion = value; }
        }

        /// <summary>
        /// Idioma is a bare int that defaults to 0; the class gives no meaning to its values and
        /// accepts any integer.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NOTIDIOMA")]
        public int Idioma
        {

            get { return _Idioma; }
            set { _Idioma = value; }
        }

	}
}
