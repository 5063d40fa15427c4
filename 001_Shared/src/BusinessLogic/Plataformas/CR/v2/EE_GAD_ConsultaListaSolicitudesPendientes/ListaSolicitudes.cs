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
	[XmlRoot(Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ConsultaListaSolicitudesPendientes/", IsNullable = true)]
	public class ListaSolicitudes
	{
		private string referenciaSolicitudField;

		private t_tipo_accion tipoAccionField;

		private string idMensajeField;

		public string referenciaSolicitud
		{
			get
			{
				return this.referenciaSolicitudField;
			}
			set
			{
				this.referenciaSolicitudField = value;
			}
		}

		public t_tipo_accion tipoAccion
		{
			get
			{
				return this.tipoAccionField;
			}
			set
			{
				this.tipoAccionField = value;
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
