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
	public class Datos_PRIVADOEnvio_TramiteObjetosSociedades
	{
		private SociedadType[] sociedadField;

		private string numero_SociedadesField;

		[XmlElement("Sociedad")]
		public SociedadType[] Sociedad
		{
			get
			{
				return this.sociedadField;
			}
			set
			{
				this.sociedadField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Numero_Sociedades
		{
			get
			{
				return this.numero_SociedadesField;
			}
			set
			{
				this.numero_SociedadesField = value;
			}
		}
	}
}
