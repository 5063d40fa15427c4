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
	public class CRRSIType
	{
		private string cODSecUserField;

		private string cODSecTransField;

		private string cODSecEntField;

		private string cODTerminalField;

		private string cODSecIpField;

		private string cODAplField;

		[XmlAttribute]
		public string CODSecUser
		{
			get
			{
				return this.cODSecUserField;
			}
			set
			{
				this.cODSecUserField = value;
			}
		}

		[XmlAttribute]
		public string CODSecTrans
		{
			get
			{
				return this.cODSecTransField;
			}
			set
			{
				this.cODSecTransField = value;
			}
		}

		[XmlAttribute]
		public string CODSecEnt
		{
			get
			{
				return this.cODSecEntField;
			}
			set
			{
				this.cODSecEntField = value;
			}
		}

		[XmlAttribute]
		public string CODTerminal
		{
			get
			{
				return this.cODTerminalField;
			}
			set
			{
				this.cODTerminalField = value;
			}
		}

		[XmlAttribute]
		public string CODSecIp
		{
			get
			{
				return this.cODSecIpField;
			}
			set
			{
				this.cODSecIpField = value;
			}
		}

		[XmlAttribute]
		public string CODApl
		{
			get
			{
				return this.cODAplField;
			}
			set
			{
				this.cODAplField = value;
			}
		}
	}
}
