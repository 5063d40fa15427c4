using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using ServiceCorpme;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.PresentacionRegistro
{
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	[XmlRoot("CORPME-eDoc", Namespace = "", IsNullable = false)]
	public class CORPMEeDoc
	{
		private Datos_PRIVADO itemField;

		private CORPMEeDocDocumentos documentosField;

		private Firma_Datos_MensajeType item1Field;

		private string idField;

		private string versionField;

		private CORPMEeDocTipo_Mensaje tipo_MensajeField;

		private string id_TramiteField;

		private CORPMEeDocTipo_Entidad tipo_EntidadField;

		private CORPMEeDocCodigo_Entidad codigo_EntidadField;

		private string codigo_RetornoField;

		private string descripcion_RetornoField;

		private CORPMEeDocTipo_Registro tipo_RegistroField;

		private string codigo_RegistroField;

		private string canalField;

		private string numero_Secuencia_MensajeField;

		private CORPMEeDocTipo_Registro_Origen tipo_Registro_OrigenField;

		private bool tipo_Registro_OrigenFieldSpecified;

		private string codigo_Registro_OrigenField;

		[XmlAttribute("noNamespaceSchemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string attr = "http://www.registradores.org/schema/eDoc/CORPME_eDoc.xsd";

		[XmlElement("Datos_PRIVADO")]
		public Datos_PRIVADO Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}

		public CORPMEeDocDocumentos Documentos
		{
			get
			{
				return this.documentosField;
			}
			set
			{
				this.documentosField = value;
			}
		}

		[XmlElement("Firma_Datos_Mensaje")]
		public Firma_Datos_MensajeType Item1
		{
			get
			{
				return this.item1Field;
			}
			set
			{
				this.item1Field = value;
			}
		}

		[XmlAttribute(DataType = "ID")]
		public string Id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		[XmlAttribute]
		public string Version
		{
			get
			{
				return this.versionField;
			}
			set
			{
				this.versionField = value;
			}
		}

		[XmlAttribute]
		public CORPMEeDocTipo_Mensaje Tipo_Mensaje
		{
			get
			{
				return this.tipo_MensajeField;
			}
			set
			{
				this.tipo_MensajeField = value;
			}
		}

		[XmlAttribute]
		public string Id_Tramite
		{
			get
			{
				return this.id_TramiteField;
			}
			set
			{
				this.id_TramiteField = value;
			}
		}

		[XmlAttribute]
		public CORPMEeDocTipo_Entidad Tipo_Entidad
		{
			get
			{
				return this.tipo_EntidadField;
			}
			set
			{
				this.tipo_EntidadField = value;
			}
		}

		[XmlAttribute]
		public CORPMEeDocCodigo_Entidad Codigo_Entidad
		{
			get
			{
				return this.codigo_EntidadField;
			}
			set
			{
				this.codigo_EntidadField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Canal
		{
			get
			{
				return this.canalField;
			}
			set
			{
				this.canalField = value;
			}
		}

		[XmlAttribute]
		public string Codigo_Registro
		{
			get
			{
				return this.codigo_RegistroField;
			}
			set
			{
				this.codigo_RegistroField = value;
			}
		}

		[XmlAttribute]
		public CORPMEeDocTipo_Registro Tipo_Registro
		{
			get
			{
				return this.tipo_RegistroField;
			}
			set
			{
				this.tipo_RegistroField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Codigo_Retorno
		{
			get
			{
				return this.codigo_RetornoField;
			}
			set
			{
				this.codigo_RetornoField = value;
			}
		}

		[XmlAttribute]
		public string Descripcion_Retorno
		{
			get
			{
				return this.descripcion_RetornoField;
			}
			set
			{
				this.descripcion_RetornoField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Numero_Secuencia_Mensaje
		{
			get
			{
				return this.numero_Secuencia_MensajeField;
			}
			set
			{
				this.numero_Secuencia_MensajeField = value;
			}
		}

		[XmlAttribute]
		public CORPMEeDocTipo_Registro_Origen Tipo_Registro_Origen
		{
			get
			{
				return this.tipo_Registro_OrigenField;
			}
			set
			{
				this.tipo_Registro_OrigenField = value;
			}
		}

		[XmlIgnore]
		public bool Tipo_Registro_OrigenSpecified
		{
			get
			{
				return this.tipo_Registro_OrigenFieldSpecified;
			}
			set
			{
				this.tipo_Registro_OrigenFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string Codigo_Registro_Origen
		{
			get
			{
				return this.codigo_Registro_OrigenField;
			}
			set
			{
				this.codigo_Registro_OrigenField = value;
			}
		}
	}
}
