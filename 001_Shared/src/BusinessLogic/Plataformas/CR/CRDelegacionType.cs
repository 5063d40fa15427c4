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
	public class CRDelegacionType
	{
		private string delegacionField;

		[XmlAttribute]
		public string Delegacion
		{
			get
			{
				return this.delegacionField;
			}
			set
			{
				this.delegacionField = value;
			}
		}
	}
}
