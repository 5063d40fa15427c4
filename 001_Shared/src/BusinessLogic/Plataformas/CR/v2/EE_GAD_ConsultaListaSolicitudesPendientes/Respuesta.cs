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
	public class Respuesta
	{
		private short numeroRegistrosField;

		private short masDatosField;

		private ListaSolicitudes[] listaSolicitudesField;

		public short numeroRegistros
		{
			get
			{
				return this.numeroRegistrosField;
			}
			set
			{
				this.numeroRegistrosField = value;
			}
		}

		public short masDatos
		{
			get
			{
				return this.masDatosField;
			}
			set
			{
				this.masDatosField = value;
			}
		}

		[XmlElement("ListaSolicitudes")]
		public ListaSolicitudes[] ListaSolicitudes
		{
			get
			{
				return this.listaSolicitudesField;
			}
			set
			{
				this.listaSolicitudesField = value;
			}
		}
	}
}
