using Shared.BusinessLogic.Plataformas.CR.v2.Common;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ConsultaListaSolicitudesPendientes
{
	[GeneratedCode("System.Xml", "4.6.1064.2")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ConsultaListaSolicitudesPendientes/")]
	[XmlRoot("EE_O_SolicitudesPendientes", Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ConsultaListaSolicitudesPendientes/", IsNullable = false)]
	public class EE_O_SolicitudesPendientes_type
	{
		private short codigoRetornoField;

		private Respuesta respuestaField;

		private Error_type erroresField;

		public short codigoRetorno
		{
			get
			{
				return this.codigoRetornoField;
			}
			set
			{
				this.codigoRetornoField = value;
			}
		}

		public Respuesta Respuesta
		{
			get
			{
				return this.respuestaField;
			}
			set
			{
				this.respuestaField = value;
			}
		}

		public Error_type Errores
		{
			get
			{
				return this.erroresField;
			}
			set
			{
				this.erroresField = value;
			}
		}
	}
}
