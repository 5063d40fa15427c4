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
	public class CORPMEeDocDocumentos
	{
		private DocumentoType[] documentoField;

		private string numero_DocumentosField;

		[XmlElement("Documento")]
		public DocumentoType[] Documento
		{
			get
			{
				return this.documentoField;
			}
			set
			{
				this.documentoField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Numero_Documentos
		{
			get
			{
				return this.numero_DocumentosField;
			}
			set
			{
				this.numero_DocumentosField = value;
			}
		}
	}
}
