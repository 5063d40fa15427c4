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
	[XmlRoot("CREntityConfiguration", Namespace = "http://tempuri.org/ValsaNix.xsd", IsNullable = false)]
	public class CREntityConfigurationType
	{
		private CREntidadType entidadField;

		private List<CRDelegacionType> delegacionesField;

		private CRRSIType rSIField;

		private CRFTPType fTPField;

		private string mailNovedadesField;

		[XmlElement(Order = 0)]
		public CREntidadType Entidad
		{
			get
			{
				return this.entidadField;
			}
			set
			{
				this.entidadField = value;
			}
		}

		[XmlArray(Order = 1)]
		[XmlArrayItem("Delegacion", IsNullable = false)]
		public List<CRDelegacionType> Delegaciones
		{
			get
			{
				return this.delegacionesField;
			}
			set
			{
				this.delegacionesField = value;
			}
		}

		[XmlElement(Order = 2)]
		public CRRSIType RSI
		{
			get
			{
				return this.rSIField;
			}
			set
			{
				this.rSIField = value;
			}
		}

		[XmlElement(Order = 3)]
		public CRFTPType FTP
		{
			get
			{
				return this.fTPField;
			}
			set
			{
				this.fTPField = value;
			}
		}

		[XmlAttribute]
		public string MailNovedades
		{
			get
			{
				return this.mailNovedadesField;
			}
			set
			{
				this.mailNovedadesField = value;
			}
		}

		public CREntityConfigurationType()
		{
			this.fTPField = new CRFTPType();
			this.rSIField = new CRRSIType();
			this.delegacionesField = new List<CRDelegacionType>();
			this.entidadField = new CREntidadType();
		}
	}
}
