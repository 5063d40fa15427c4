using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Plataformas.CR.v2.Common
{
	[GeneratedCode("System.Xml", "4.6.1064.2")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.ruralserviciosinformaticos.com/XSD/BD/CommonType_BD/")]
	[XmlRoot(Namespace = "http://www.ruralserviciosinformaticos.com/XSD/BD/CommonType_BD/", IsNullable = true)]
	public class DatosFirmaOTP
	{
		private t_firmaOTP firmaField;

		private string referenciaOTPField;

		private string otpField;

		public t_firmaOTP firma
		{
			get
			{
				return this.firmaField;
			}
			set
			{
				this.firmaField = value;
			}
		}

		public string referenciaOTP
		{
			get
			{
				return this.referenciaOTPField;
			}
			set
			{
				this.referenciaOTPField = value;
			}
		}

		public string otp
		{
			get
			{
				return this.otpField;
			}
			set
			{
				this.otpField = value;
			}
		}
	}
}
