using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Plataformas.CR
{
	[GeneratedCode("System.Xml", "4.6.1064.2")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/ValsaNix.xsd")]
	[XmlRoot(Namespace = "http://tempuri.org/ValsaNix.xsd", IsNullable = true)]
	public class CREntidadType
	{
		private string nIFField;

		private string codigoField;

		private string nombreField;

		[XmlAttribute]
		public string NIF
		{
			get
			{
				return this.nIFField;
			}
			set
			{
				this.nIFField = value;
			}
		}

		[XmlAttribute]
		public string Codigo
		{
			get
			{
				return this.codigoField;
			}
			set
			{
				this.codigoField = value;
			}
		}

		[XmlAttribute]
		public string Nombre
		{
			get
			{
				return this.nombreField;
			}
			set
			{
				this.nombreField = value;
			}
		}
	}
}
