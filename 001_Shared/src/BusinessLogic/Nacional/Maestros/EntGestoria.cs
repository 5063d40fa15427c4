/*
 * Describes a gestoría row of the DGTGESTOR table and its bank accounts in two shapes.
 * EntGestoriaModel is a plain data-contract object whose properties name their result columns
 * through DataTableColumnAssignation. EntGestoriaRequest and EntGestoriaCuentaRequest are
 * GenericModel subclasses whose Field members pair each property with a column, DbType, owning
 * table and label, and whose attributes declare validation. The request constructors register
 * inner-join relations, so queries can read municipality, province and employee names from
 * INTMUNICI, INTPROVIN and INTEMPLEA. A gestoría holds its accounts as a list on both sides, and
 * each account refers back to it through CodigoGestoria.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	/// <summary>
	/// Flat carrier for one gestoría row. Only DataMember properties cross a data contract, and
	/// each scalar property names its result column. MUNNOMBRE and PRONOMBRE come from the joined
	/// municipality and province tables, not from DGTGESTOR.
	/// </summary>
	[DataContract]
	public class EntGestoriaModel
    {
        #region Privates

        /// <summary>
        /// Backing fields start at 0 and empty strings, so a newly built model reads no nulls until
        /// a caller assigns one through a setter.
        /// </summary>
        private Int32 _Codigo = 0;
        private String _CodigoDelegacion = "";
        private String _CodigoINEPoblacion = "";
        private String _CodigoINEProvincia = "";
        private String _CodigoPostal = "";
        private String _Nombre = "";
        private String _NIF = "";
        private String _Telefono = "";
        private String _Telefono2 = "";
        private String _Fax = "";
        private String _Direccion = "";
        private String _Email = "";
        private String _Observacion = "";
        private String _PersonaContacto = "";
        private String _Poblacion = "";
        private String _Provincia = "";

        /// <summary>
        /// Starts as an empty list, so accounts can be added at once; the setter replaces the whole
        /// list and accepts null.
        /// </summary>
        private List<EntGestoriaCuentaModel> _GestoriaCuenta = new List<EntGestoriaCuentaModel>();
        #endregion

        #region Constructors

        /// <summary>
        /// Does no work: every default comes from the field initializers, which run before this
        /// body.
        /// </summary>
        public EntGestoriaModel(){
            
        }
        #endregion

        #region Properties

        [DataMember]
        [DataTableColumnAssignation("GESCODINT")]
        public Int32 Codigo
        {
            get{ return _Codigo;}
            set{ _Codigo = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESCODDEL")]
        public String CodigoDelegacion
        {
            get{ return _CodigoDelegacion;}
            set{ _CodigoDelegacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESINEPOB")]
        public String CodigoINEPoblacion
        {
            get{ return _CodigoINEPoblacion;}
            set{ _CodigoINEPoblacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESINEPRO")]
        public String CodigoINEProvincia
        {
            get{ return _CodigoINEProvincia;}
            set{ _CodigoINEProvincia = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESCODPOS")]
        public String CodigoPostal
        {
            get{ return _CodigoPostal;}
            set{ _CodigoPostal = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESNOMBRE")]
        public String Nombre
        {
            get{ return _Nombre;}
            set{ _Nombre = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESNUMNIF")]
        public String NIF
        {
            get{ return _NIF;}
            set{ _NIF = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESNUMTE1")]
        public String Telefono
        {
            get{ return _Telefono;}
            set{ _Telefono = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESNUMTE2")]
        public String Telefono2
        {
            get{ return _Telefono2;}
            set{ _Telefono2 = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESNUMFAX")]
        public String Fax
        {
            get{ return _Fax;}
            set{ _Fax = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESDIRECI")]
        public String Direccion
        {
            get{ return _Direccion;}
            set{ _Direccion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GES_EMAIL")]
        public String Email
        {
            get{ return _Email;}
            set{ _Email = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESOBSERV")]
        public String Observacion
        {
            get{ return _Observacion;}
            set{ _Observacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("GESPERCON")]
        public String PersonaContacto
        {
            get{ return _PersonaContacto;}
            set{ _PersonaContacto = value;}
        }

        /// <summary>
        /// Filled from MUNNOMBRE, a column of INTMUNICI; Provincia below likewise reads PRONOMBRE
        /// from INTPROVIN.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String Poblacion
        {
            get{ return _Poblacion;}
            set{ _Poblacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Provincia
        {
            get{ return _Provincia;}
            set{ _Provincia = value;}
        }

        /// <summary>
        /// Carries no column name, unlike the scalar properties, because the accounts are separate
        /// DGTCUEGES rows that are gathered into a list.
        /// </summary>
        [DataMember]
        public List<EntGestoriaCuentaModel> GestoriaCuenta
        {
            get{ return _GestoriaCuenta;}
            set{ _GestoriaCuenta = value;}
        }
        #endregion
    }

	/// <summary>
	/// Query and validation counterpart of EntGestoriaModel: each property is a Field describing
	/// its column, and the attributes on the properties state the checks for its value.
	/// </summary>
	[Serializable]
	[DataContract]	
	public class EntGestoriaRequest : GenericModel
	{
        #region Privates

        /// <summary>
        /// Codigo is the only gestoría field built with all four leading flags true. The others
        /// pass false for them, and several append two more false arguments, choosing the
        /// ten-argument Field overload over the eight-argument one.
        /// </summary>
        private Field _Codigo = new Field("GESCODINT",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Código",
				true,
				true,
				true,
				true,
				false, false); 	

		
		private Field _CodigoDelegacion = new Field("GESCODDEL",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Código Delegación",
				false,
				false,
				false,
				false); 	

		
		private Field _CodigoINEPoblacion = new Field("GESINEPOB",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Código INE Población",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _CodigoINEProvincia = new Field("GESINEPRO",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Código INE Provincia",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _CodigoPostal = new Field("GESCODPOS",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Código Postal",
				false,
				false,
				false,
				false); 	

		
		private Field _Nombre = new Field("GESNOMBRE",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Nombre",
				false,
				false,
				false,
				false); 	

		
		private Field _NIF = new Field("GESNUMNIF",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "NIF",
				false,
				false,
				false,
				false); 	

		
		private Field _Telefono = new Field("GESNUMTE1",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Teléfono 1",
				false,
				false,
				false,
				false); 	

		
		private Field _Telefono2 = new Field("GESNUMTE2",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Teléfono 2",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _Fax = new Field("GESNUMFAX",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Fax",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _Direccion = new Field("GESDIRECI",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Dirección",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _Email = new Field("GES_EMAIL",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Email",
				false,
				false,
				false,
				false); 	

		
		private Field _Observacion = new Field("GESOBSERV",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Observación",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _PersonaContacto = new Field("GESPERCON",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTGESTOR,
                "Persona Contacto",
				false,
				false,
				false,
				false); 	

		
		/// <summary>
		/// Belongs to INTMUNICI, not DGTGESTOR, so a value only reaches it through the join the
		/// constructor registers; Provincia below does the same with INTPROVIN.
		/// </summary>
		private Field _Poblacion = new Field("MUNNOMBRE",
				DbType.String,
                Shared.Tipos.TipoTablaBD.INTMUNICI,
                "Población",
				false,
				false,
				false,
				false,
				false, false); 	

		
		private Field _Provincia = new Field("PRONOMBRE",
				DbType.String,
                Shared.Tipos.TipoTablaBD.INTPROVIN,
                "Provincia",
				false,
				false,
				false,
				false,
				false, false); 	

        
        /// <summary>
        /// Account requests of this gestoría, empty by default; unlike the Field members it names
        /// no column or table of its own.
        /// </summary>
        private List<EntGestoriaCuentaRequest> _GestoriaCuenta = new List<EntGestoriaCuentaRequest>();
        #endregion

        #region Constructors
		/// <summary>
		/// Fills RelationList, kept by GenericModel, with the foreign-key joins, so a query built
		/// from this request can reach the name columns of the linked tables.
		/// </summary>
		public EntGestoriaRequest() : base()
		{
			#region Campos FK
			// The municipality join matches two column pairs, GESINEPOB to MUNCODINE and GESINEPRO
			// to MUNCODPRV. Each side is built by string.Format, so for example "{0}.{1}" with
			// DGTGESTOR and "GESINEPOB" gives "DGTGESTOR.GESINEPOB".
			List<Condition> cond1 = new List<Condition>();
			cond1.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTGESTOR, "GESINEPOB"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTMUNICI, "MUNCODINE")));
			cond1.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTGESTOR, "GESINEPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTMUNICI, "MUNCODPRV"))); 	
			// Declared as an inner join, so a gestoría whose two INE codes match no INTMUNICI row
			// would not appear in joined results.
			Relation r1 = new Relation(Shared.Tipos.TipoTablaBD.DGTGESTOR, Shared.Tipos.TipoTablaBD.INTMUNICI, RelationType.INNERJOIN, cond1);
			base.RelationList.Add(r1);

			// The province join uses a single condition, GESINEPRO to PROCODINE; it is also an
			// inner join, with the same effect on unmatched codes.
			List<Condition> cond2 = new List<Condition>();
			cond2.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTGESTOR, "GESINEPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTPROVIN, "PROCODINE"))); 	
			Relation r2 = new Relation(Shared.Tipos.TipoTablaBD.DGTGESTOR, Shared.Tipos.TipoTablaBD.INTPROVIN, RelationType.INNERJOIN, cond2);
			base.RelationList.Add(r2);
			#endregion


            
		}

		/// <summary>
		/// Deserialization constructor. The field initializers have already created every Field
		/// before SetSerializedValues fills them from info. The join list built by the
		/// parameterless constructor is not set up on this path.
		/// </summary>
		public EntGestoriaRequest(SerializationInfo info, StreamingContext context)
		{
			SetSerializedValues(info, this);
		}
        #endregion

        #region Properties
		[DataMember]
		public Field Codigo { 
			get{ return _Codigo;}
			set{ _Codigo = value;}
		}

		[DataMember]
		[StringLengthValidator(3)]
		public Field CodigoDelegacion { 
			get{ return _CodigoDelegacion;}
			set{ _CodigoDelegacion = value;}
		}

		/// <summary>
		/// Both INE codes are required here, and they are also the keys the constructor uses to
		/// join INTMUNICI and INTPROVIN.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(4)]
		public Field CodigoINEPoblacion { 
			get{ return _CodigoINEPoblacion;}
			set{ _CodigoINEPoblacion = value;}
		}

		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(2)]
		public Field CodigoINEProvincia { 
			get{ return _CodigoINEProvincia;}
			set{ _CodigoINEProvincia = value;}
		}

		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(10)]
		public Field CodigoPostal { 
			get{ return _CodigoPostal;}
			set{ _CodigoPostal = value;}
		}

		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(250)]
		public Field Nombre { 
			get{ return _Nombre;}
			set{ _Nombre = value;}
		}

		[DataMember]
		[StringLengthValidator(25)]
		public Field NIF { 
			get{ return _NIF;}
			set{ _NIF = value;}
		}

		[DataMember]
		[StringLengthValidator(50)]
		public Field Telefono { 
			get{ return _Telefono;}
			set{ _Telefono = value;}
		}

		[DataMember]
		[StringLengthValidator(50)]
		public Field Telefono2 { 
			get{ return _Telefono2;}
			set{ _Telefono2 = value;}
		}

		[DataMember]
		[StringLengthValidator(50)]
		public Field Fax { 
			get{ return _Fax;}
			set{ _Fax = value;}
		}

		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(1000)]
		public Field Direccion { 
			get{ return _Direccion;}
			set{ _Direccion = value;}
		}

		/// <summary>
		/// Email has no RequiredFieldValidator, so an empty value is not rejected for being
		/// missing. Its EmailValidator and a ComposeValidator using ValidationCompositionType.OR
		/// sit between IniBlockValidator and EndBlockValidator, after a two-argument
		/// StringLengthValidator.
		/// </summary>
		[DataMember]
		[StringLengthValidator(2, 250)]
		[IniBlockValidator(1)]
			[EmailValidator(4)][ComposeValidator(3, ValidationCompositionType.OR)]
		[EndBlockValidator(5)]
		public Field Email { 
			get{ return _Email;}
			set{ _Email = value;}
		}

		[DataMember]
		[StringLengthValidator(2500)]
		public Field Observacion { 
			get{ return _Observacion;}
			set{ _Observacion = value;}
		}

		[DataMember]
		[StringLengthValidator(250)]
		public Field PersonaContacto { 
			get{ return _PersonaContacto;}
			set{ _PersonaContacto = value;}
		}

		[DataMember]
		[StringLengthValidator(75)]
		public Field Poblacion { 
			get{ return _Poblacion;}
			set{ _Poblacion = value;}
		}

		[DataMember]
		[StringLengthValidator(50)]
		public Field Provincia { 
			get{ return _Provincia;}
			set{ _Provincia = value;}
		}

        [DataMember]
        public List<EntGestoriaCuentaRequest> GestoriaCuenta
        {
            get{ return _GestoriaCuenta;}
            set{ _GestoriaCuenta = value;}
        }

		#endregion

		#region Serialization

		/// <summary>
		/// Writes the object through GenericModel.Serialize and requires callers to hold the
		/// SerializationFormatter permission. The SerializationInfo constructor above reads this
		/// output back.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.Serialize(info, this);
		}

		/// <summary>
		/// Plain downcast: an instance of any other GenericModel subclass throws
		/// InvalidCastException, and null comes back as null.
		/// </summary>
		public EntGestoriaRequest CastBaseType(GenericModel o)
		{ 
			return (EntGestoriaRequest)o;
		}

		/// <summary>
		/// Upcast by implicit conversion; the same instance is returned and nothing is copied.
		/// </summary>
		public GenericModel CastToBaseType(EntGestoriaRequest o)
		{
			return o;
		}
		#endregion		

	}


	#region Request: GestoriaCuenta

	/// <summary>
	/// One bank account of a gestoría, stored in DGTCUEGES. CodigoGestoria holds the owning
	/// gestoría's code, and the employee name is read from INTEMPLEA through a join.
	/// </summary>
	[Serializable]
	[DataContract]	
	public class EntGestoriaCuentaRequest : GenericModel
	{
        #region Privates

        /// <summary>
        /// Every account field uses the eight-argument Field overload; Codigo is the only one with
        /// all four flags true.
        /// </summary>
        private Field _Codigo = new Field("CUGCODINT",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "Código",
				true,
				true,
				true,
				true); 	

		
		/// <summary>
		/// Refers the account to its gestoría. Its second and fourth flags are true, yet the
		/// property carries no validator, so nothing here checks that it is set.
		/// </summary>
		private Field _CodigoGestoria = new Field("CUGCODGES",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "Código Gestoría",
				false,
				true,
				false,
				true); 	

		
		private Field _Cuenta = new Field("CUGNUMCUE",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "Cuenta",
				false,
				false,
				false,
				false); 	

		
		private Field _CodigoEmpleado = new Field("CUGCODEML",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "Código Empleado",
				false,
				false,
				false,
				false); 	

		
		/// <summary>
		/// The column text is an expression. string.Format yields "EMLNOMBRE + ' ' + EMLAPELLI AS
		/// EMLNOMAPE", which joins name and surname with a space and returns them under the alias
		/// EMLNOMAPE rather than a stored column.
		/// </summary>
		private Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE") ,
				DbType.String,
                Shared.Tipos.TipoTablaBD.INTEMPLEA,
                "Empleado",
				false,
				false,
				false,
				false); 
		
		private Field _FechaModificacion = new Field("CUGFECMOD",
				DbType.DateTime,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "Fecha Modificación",
				false,
				false,
				false,
				false); 	

		
		private Field _IBAN = new Field("CUGIBABCO",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "IBAN",
				false,
				false,
				false,
				false); 	

		
		private Field _BIC = new Field("CUGBICBCO",
				DbType.String,
                Shared.Tipos.TipoTablaBD.DGTCUEGES,
                "BIC",
				false,
				false,
				false,
				false); 	

        #endregion

        #region Constructors
		/// <summary>
		/// Adds the single join of CUGCODEML to EMLCODIGO in INTEMPLEA. Because it is an inner
		/// join, an account whose employee code has no INTEMPLEA row would drop out of joined
		/// results.
		/// </summary>
		public EntGestoriaCuentaRequest() : base()
		{
			#region Campos FK
			List<Condition> cond1 = new List<Condition>();
			cond1.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTCUEGES, "CUGCODEML"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTEMPLEA, "EMLCODIGO"))); 	
			Relation r1 = new Relation(Shared.Tipos.TipoTablaBD.DGTCUEGES, Shared.Tipos.TipoTablaBD.INTEMPLEA, RelationType.INNERJOIN, cond1);
			base.RelationList.Add(r1);
			#endregion


            
		}

		/// <summary>
		/// Restores field values only, as in EntGestoriaRequest; the employee join is not
		/// registered on this path.
		/// </summary>
		public EntGestoriaCuentaRequest(SerializationInfo info, StreamingContext context)
		{
			SetSerializedValues(info, this);
		}
        #endregion

        #region Properties
		[DataMember]
		public Field Codigo { 
			get{ return _Codigo;}
			set{ _Codigo = value;}
		}

		[DataMember]
		public Field CodigoGestoria { 
			get{ return _CodigoGestoria;}
			set{ _CodigoGestoria = value;}
		}

		/// <summary>
		/// Cuenta is the only required account field and also passes through AccountValidator; IBAN
		/// and BIC below get only length checks.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[AccountValidator]
		public Field Cuenta { 
			get{ return _Cuenta;}
			set{ _Cuenta = value;}
		}

		/// <summary>
		/// The numeric check matches the field's Int32 DbType; the property is not required, so it
		/// may be left empty.
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field CodigoEmpleado { 
			get{ return _CodigoEmpleado;}
			set{ _CodigoEmpleado = value;}
		}

		[DataMember]
		public Field Empleado { 
			get{ return _Empleado;}
			set{ _Empleado = value;}
		}

		[DataMember]
		[DateFormatValidator]
		public Field FechaModificacion { 
			get{ return _FechaModificacion;}
			set{ _FechaModificacion = value;}
		}

		[DataMember]
		[StringLengthValidator(34)]
		public Field IBAN { 
			get{ return _IBAN;}
			set{ _IBAN = value;}
		}

		[DataMember]
		[StringLengthValidator(11)]
		public Field BIC { 
			get{ return _BIC;}
			set{ _BIC = value;}
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Same serialization path as the gestoría request: GenericModel.Serialize, behind a demand
		/// for the SerializationFormatter permission.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.Serialize(info, this);
		}

		/// <summary>
		/// Plain downcast: any other GenericModel subclass throws InvalidCastException, and null
		/// passes through as null.
		/// </summary>
		public EntGestoriaCuentaRequest CastBaseType(GenericModel o)
		{ 
			return (EntGestoriaCuentaRequest)o;
		}

		public GenericModel CastToBaseType(EntGestoriaCuentaRequest o)
		{
			return o;
		}
		#endregion		

	}
	#endregion
}
