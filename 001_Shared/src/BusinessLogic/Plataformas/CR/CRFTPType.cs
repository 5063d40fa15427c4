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
	public class CRFTPType
	{
		private string userField;

		private string passwordField;

		private string uRLField;

		private int portField;

		private bool portFieldSpecified;

		private string protocolField;

		private string rutaField;

		[XmlAttribute]
		public string User
		{
			get
			{
				return this.userField;
			}
			set
			{
				this.userField = value;
			}
		}

		[XmlAttribute]
		public string Password
		{
			get
			{
				return this.passwordField;
			}
			set
			{
				this.passwordField = value;
			}
		}

		[XmlAttribute]
		public string URL
		{
			get
			{
				return this.uRLField;
			}
			set
			{
				this.uRLField = value;
			}
		}

		[XmlAttribute]
		public int Port
		{
			get
			{
				return this.portField;
			}
			set
			{
				this.portField = value;
			}
		}

		[XmlIgnore]
		public bool PortSpecified
		{
			get
			{
				return this.portFieldSpecified;
			}
			set
			{
				this.portFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string Protocol
		{
			get
			{
				return this.protocolField;
			}
			set
			{
				this.protocolField = value;
			}
		}

		[XmlAttribute]
		public string Ruta
		{
			get
			{
				return this.rutaField;
			}
			set
			{
				this.rutaField = value;
			}
		}
	}
}
