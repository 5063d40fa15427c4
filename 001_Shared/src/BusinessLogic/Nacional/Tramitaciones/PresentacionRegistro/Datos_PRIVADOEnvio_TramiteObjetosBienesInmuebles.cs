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
	public class Datos_PRIVADOEnvio_TramiteObjetosBienesInmuebles
	{
		private Bien_InmuebleType[] bien_InmuebleField;

		private string numero_InmueblesField;

		[XmlElement("Bien_Inmueble")]
		public Bien_InmuebleType[] Bien_Inmueble
		{
			get
			{
				return this.bien_InmuebleField;
			}
			set
			{
				this.bien_InmuebleField = value;
			}
		}

		[XmlAttribute(DataType = "integer")]
		public string Numero_Inmuebles
		{
			get
			{
				return this.numero_InmueblesField;
			}
			set
			{
				this.numero_InmueblesField = value;
			}
		}
	}
}
