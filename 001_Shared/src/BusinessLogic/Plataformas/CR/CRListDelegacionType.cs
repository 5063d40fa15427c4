using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Plataformas.CR
{
	[GeneratedCode("System.Xml", "4.6.1064.2")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/ValsaNix.xsd")]
	[XmlRoot(Namespace = "http://tempuri.org/ValsaNix.xsd", IsNullable = true)]
	public class CRListDelegacionType
	{
		private List<CRDelegacionType> delegacionField;

		[XmlElement("Delegacion", Order = 0)]
		public List<CRDelegacionType> Delegacion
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

		public CRListDelegacionType()
		{
			this.delegacionField = new List<CRDelegacionType>();
		}
	}
}
