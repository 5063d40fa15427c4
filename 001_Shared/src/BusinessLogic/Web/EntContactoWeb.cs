/*
 * Describes a web contact form as a GenericModel whose fourteen properties each wrap a
 * Generic.ModeledBusiness.Field instead of a raw value. Validation rules are declared only as
 * Generic.Validation attributes on the properties, and the class itself holds no checking code.
 * Only Telefono, Fax, CodigoPostal, EMail, TemaConsulta and Comentarios carry such attributes. The
 * remaining properties have none.
 */
namespace Shared.BusinessLogic.Web {
	public class EntContactoWeb : Generic.ModeledBusiness.GenericModel {

		/// <summary>
		/// Each backing Field is created up front, so every property returns a usable object before
		/// anything is assigned. A setter swaps the whole Field object rather than its contents, so
		/// assigning null leaves that property null.
		/// </summary>
		Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Apellidos = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Direccion = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Telefono = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Fax = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _EMail = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Empresa = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _Ciudad = new Generic.ModeledBusiness.Field();
		Generic.ModeledBusiness.Field _CodigoPostal = new Generic.ModeledBusiness.Field();
        Generic.ModeledBusiness.Field _TemaConsulta = new Generic.ModeledBusiness.Field();
        Generic.ModeledBusiness.Field _Banco = new Generic.ModeledBusiness.Field();
        Generic.ModeledBusiness.Field _FechaFirma = new Generic.ModeledBusiness.Field();
        Generic.ModeledBusiness.Field _LocalidadFirma = new Generic.ModeledBusiness.Field();
        Generic.ModeledBusiness.Field _Comentarios = new Generic.ModeledBusiness.Field();


		public Generic.ModeledBusiness.Field Nombre {
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		public Generic.ModeledBusiness.Field Apellidos {
			get { return _Apellidos; }
			set { _Apellidos = value; }
		}
		public Generic.ModeledBusiness.Field Direccion {
			get { return _Direccion; }
			set { _Direccion = value; }
		}
		/// <summary>
		/// Telefono, Fax and CodigoPostal carry the numeric check but no required check, so whether
		/// an empty value passes is left entirely to IsNumericValidator.
		/// </summary>
		[Generic.Validation.IsNumericValidator()]
		public Generic.ModeledBusiness.Field Telefono {
			get { return _Telefono; }
			set { _Telefono = value; }
		}
		[Generic.Validation.IsNumericValidator()]
		public Generic.ModeledBusiness.Field Fax {
			get { return _Fax; }
			set { _Fax = value; }
		}
		/// <summary>
		/// EMail has the richest rule set: a required check and an email-format check, together
		/// with IniBlockValidator and EndBlockValidator attributes and a ComposeValidator whose
		/// composition type is the enum's default value. The numeric arguments are handed to those
		/// attributes as written.
		/// </summary>
		[Generic.Validation.RequiredFieldValidator(2)]
        [Generic.Validation.IniBlockValidator(1)]
        [Generic.Validation.EmailValidator(5)]
        [Generic.Validation.ComposeValidator(3, default(Generic.Validation.ValidationCompositionType))]
        [Generic.Validation.EndBlockValidator(5)]
		public Generic.ModeledBusiness.Field EMail {
			get { return _EMail; }
			set { _EMail = value; }
		}
		public Generic.ModeledBusiness.Field Empresa {
			get { return _Empresa; }
			set { _Empresa = value; }
		}
		public Generic.ModeledBusiness.Field Ciudad {
			get { return _Ciudad; }
			set { _Ciudad = value; }
		}
		[Generic.Validation.IsNumericValidator()]
		public Generic.ModeledBusiness.Field CodigoPostal {
			get { return _CodigoPostal; }
			set { _CodigoPostal = value; }
		}

        /// <summary>
        /// TemaConsulta and Comentarios use RequiredFieldValidator with no argument, unlike the
        /// RequiredFieldValidator(2) on EMail.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field TemaConsulta {
            get { return _TemaConsulta; }
            set { _TemaConsulta = value; }
        }

        public Generic.ModeledBusiness.Field Banco {
            get { return _Banco; }
            set { _Banco = value; }
        }

        public Generic.ModeledBusiness.Field FechaFirma {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        public Generic.ModeledBusiness.Field LocalidadFirma {
            get { return _LocalidadFirma; }
            set { _LocalidadFirma = value; }
        }

        [Generic.Validation.RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }
	}
}
