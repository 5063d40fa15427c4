using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Plataformas.CR
{
	[GeneratedCode("System.Xml", "4.6.1064.2")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ValsaNix.xsd")]
	[XmlRoot("CRGlobalConfiguration", Namespace = "http://tempuri.org/ValsaNix.xsd", IsNullable = false)]
	[DesignerCategory("code")]
	public class CRGlobalConfigurationType
	{
		private string consultaListaEndpointField;

		private string consultaSolicitudEndpointField;

		private string envioEndpointField;

		private string dirEnvioPendienteField;

		private string dirConsultaPendienteField;

		private string dirConsultaProcesadoField;

		private string dirEncargosField;

		private string dirLogConsultaField;

		private string dirLogEnvioField;

		private string dirLogWinSCPField;

		[XmlAttribute]
		public string ConsultaListaEndpoint
		{
			get
			{
				return this.consultaListaEndpointField;
			}
			set
			{
				this.consultaListaEndpointField = value;
			}
		}

		[XmlAttribute]
		public string ConsultaSolicitudEndpoint
		{
			get
			{
				return this.consultaSolicitudEndpointField;
			}
			set
			{
				this.consultaSolicitudEndpointField = value;
			}
		}

		[XmlAttribute]
		public string EnvioEndpoint
		{
			get
			{
				return this.envioEndpointField;
			}
			set
			{
				this.envioEndpointField = value;
			}
		}

		[XmlAttribute]
		public string DirEnvioPendiente
		{
			get
			{
				return this.dirEnvioPendienteField;
			}
			set
			{
				this.dirEnvioPendienteField = value;
			}
		}

		[XmlAttribute]
		public string DirConsultaPendiente
		{
			get
			{
				return this.dirConsultaPendienteField;
			}
			set
			{
				this.dirConsultaPendienteField = value;
			}
		}

		[XmlAttribute]
		public string DirConsultaProcesado
		{
			get
			{
				return this.dirConsultaProcesadoField;
			}
			set
			{
				this.dirConsultaProcesadoField = value;
			}
		}

		[XmlAttribute]
		public string DirEncargos
		{
			get
			{
				return this.dirEncargosField;
			}
			set
			{
				this.dirEncargosField = value;
			}
		}

		[XmlAttribute]
		public string DirLogConsulta
		{
			get
			{
				return this.dirLogConsultaField;
			}
			set
			{
				this.dirLogConsultaField = value;
			}
		}

		[XmlAttribute]
		public string DirLogEnvio
		{
			get
			{
				return this.dirLogEnvioField;
			}
			set
			{
				this.dirLogEnvioField = value;
			}
		}

		[XmlAttribute]
		public string DirLogWinSCP
		{
			get
			{
				return this.dirLogWinSCPField;
			}
			set
			{
				this.dirLogWinSCPField = value;
			}
		}
	}
}
