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
	public class Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles
	{
		private Bien_MuebleType[] bien_MuebleField;

		private string numero_MueblesField;

		[XmlElement("Bien_Mueble")]
		public Bien_MuebleType[] Bien_Mueble
		{
			get
			{
				return this.bien_MuebleField;
			}
			set
			{
				this.bien_MuebleField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Numero_Muebles
		{
			get
			{
				return this.numero_MueblesField;
			}
			set
			{
				this.numero_MueblesField = value;
			}
		}
	}
}
