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
	[XmlRoot("EE_I_Consulta", Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ConsultaListaSolicitudesPendientes/", IsNullable = false)]
	public class EE_I_Consulta_type
	{
		private string codigoEntidadField;

		private t_tipo_sol tipoSolicitudField;

		private string nifField;

		private string nombreField;

		private string idMensajeField;

		public string codigoEntidad
		{
			get
			{
				return this.codigoEntidadField;
			}
			set
			{
				this.codigoEntidadField = value;
			}
		}

		public t_tipo_sol tipoSolicitud
		{
			get
			{
				return this.tipoSolicitudField;
			}
			set
			{
				this.tipoSolicitudField = value;
			}
		}

		public string nif
		{
			get
			{
				return this.nifField;
			}
			set
			{
				this.nifField = value;
			}
		}

		public string nombre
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

		public string idMensaje
		{
			get
			{
				return this.idMensajeField;
			}
			set
			{
				this.idMensajeField = value;
			}
		}
	}
}
