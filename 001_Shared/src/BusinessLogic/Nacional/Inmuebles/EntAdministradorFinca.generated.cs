/*
 * Describes an administrator record in two shapes. EntAdministradorFincaModel is a flat carrier
 * whose properties are tagged with DataTableColumnAssignation, which names the DGTINMADM,
 * INTPROVIN and INTMUNICI columns they take. EntAdministradorFincaRequest, built on GenericModel,
 * holds one Field per column with its DbType, table and label, and puts validation attributes on
 * the exposed Fields. Its constructor registers joins from DGTINMADM to INTPROVIN and INTMUNICI,
 * the tables the Provincia and Municipio Fields point at. All sixteen columns named by Request
 * Fields also appear in a Model attribute.
 */
using System;
using System.Data;

using System.Collections.Generic;

using System.Runtime.Serialization;

using Generic;
using Generic.ErrorsHandler;
using Generic.ModeledBusiness;

using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	/// <summary>
	/// Only the [DataMember] properties cross a data-contract boundary. The
	/// DataTableColumnAssignation attribute beside each one names the column it corresponds to, for
	/// example ADMNOMBRE for Nombre.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntAdministradorFincaModel
	{
		
		#region Campos Privados
		
		private int _Codigo = 0;
		private string _Nombre = "";
		private string _NIF = "";
		private string _Direccion = "";
		/// <summary>
		/// CodigoProvincia is a string and CodigoMunicipio is an int, which matches the
		/// DbType.String and DbType.Int32 given to the Request Fields for ADMCODPRV and ADMCODMUN.
		/// </summary>
		private string _CodigoProvincia = "";
		private int _CodigoMunicipio = 0;
		private string _CodigoPostal = "";
		private string _Telefono = "";
		private string _Email = "";
		private string _Contacto = "";
		private string _Movil = "";
		private string _Fax = "";
		private string _Observaciones = "";
		private string _EmailSecundario = "";
		private string _Provincia = "";
		private string _Municipio = "";
		#endregion 

		#region Sets Gets

		[DataMember]
		[DataTableColumnAssignation("ADMCODIGO")]
		public int Codigo
		{
			get { return _Codigo; }			
			set{ _Codigo = value; }
		}

		[DataTableColumnAssignation("ADMNOMBRE")]
		[DataMember]
		public string Nombre
		{
			get { return _Nombre; }			
			set{ _Nombre = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMNUMNIF")]
		public string NIF
		{
			get { return _NIF; }			
			set{ _NIF = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMDIRECC")]
		public string Direccion
		{
			get { return _Direccion; }			
			set{ _Direccion = value; }
		}

		[DataTableColumnAssignation("ADMCODPRV")]
		[DataMember]
		public string CodigoProvincia
		{
			get { return _CodigoProvincia; }			
			set{ _CodigoProvincia = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMCODMUN")]
		public int CodigoMunicipio
		{
			get { return _CodigoMunicipio; }			
			set{ _CodigoMunicipio = value; }
		}

		[DataTableColumnAssignation("ADMCODPOS")]
		[DataMember]
		public string CodigoPostal
		{
			get { return _CodigoPostal; }			
			set{ _CodigoPostal = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMTELEFO")]
		public string Telefono
		{
			get { return _Telefono; }			
			set{ _Telefono = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMEMAILS")]
		public string Email
		{
			get { return _Email; }			
			set{ _Email = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMCONTAC")]
		public string Contacto
		{
			get { return _Contacto; }			
			set{ _Contacto = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMTELMOV")]
		public string Movil
		{
			get { return _Movil; }			
			set{ _Movil = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMNUMFAX")]
		public string Fax
		{
			get { return _Fax; }			
			set{ _Fax = value; }
		}

		/// <summary>
		/// Provincia and Municipio take PRONOMBRE and MUNNOMBRE, which the Request's Fields assign
		/// to INTPROVIN and INTMUNICI rather than to DGTINMADM.
		/// </summary>
		[DataTableColumnAssignation("PRONOMBRE")]
		[DataMember]
		public string Provincia
		{
			get { return _Provincia; }			
			set{ _Provincia = value; }
		}

		[DataTableColumnAssignation("MUNNOMBRE")]
		[DataMember]
		public string Municipio
		{
			get { return _Municipio; }			
			set{ _Municipio = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ADMOBSERV")]
		public string Observaciones
		{
			get { return _Observaciones; }			
			set{ _Observaciones = value; }
		}
		
		[DataTableColumnAssignation("ADMEMAIL2")]
		[DataMember]
		public string EmailSecundario
		{
			get { return _EmailSecundario; }			
			set{ _EmailSecundario = value; }
		}
		#endregion

	}

	
	/// <summary>
	/// Inherits from GenericModel and adds to its RelationList. The private Fields are created by
	/// initializers, which C# runs before the base constructor, while the relations are added only
	/// in this class's constructor body.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntAdministradorFincaRequest : GenericModel
	{
		#region Campos Privados
		
		/// <summary>
		/// Each Field records a column name, a DbType, a TipoTablaBD table, a label and a row of
		/// boolean flags whose meaning lies in Field's constructor. Codigo is the only Field with
		/// its first three flags true, and Codigo and Nombre are the only ones with the fourth flag
		/// true.
		/// </summary>
		private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("ADMCODIGO", DbType.String, TipoTablaBD.DGTINMADM, "Código", true, true, true, true, false, false  );
		private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("ADMNOMBRE", DbType.String, TipoTablaBD.DGTINMADM, "Nombre", false, false, false, true  );
		private Generic.ModeledBusiness.Field _NIF = new Generic.ModeledBusiness.Field("ADMNUMNIF", DbType.String, TipoTablaBD.DGTINMADM, "NIF", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Direccion = new Generic.ModeledBusiness.Field("ADMDIRECC", DbType.String, TipoTablaBD.DGTINMADM, "Dirección", false, false, false, false  );
		/// <summary>
		/// These two Fields pass null and a TipoBusqueda value cast to Enum as extra arguments:
		/// Provincia for ADMCODPRV and Municipio for ADMCODMUN. CodigoPostal, Observaciones,
		/// Provincia and Municipio pass two extra false flags instead.
		/// </summary>
		private Generic.ModeledBusiness.Field _CodigoProvincia = new Generic.ModeledBusiness.Field("ADMCODPRV", DbType.String, TipoTablaBD.DGTINMADM, "Código Provincia", false, false, false, false,null,(Enum)TipoBusqueda.Provincia );
		private Generic.ModeledBusiness.Field _CodigoMunicipio = new Generic.ModeledBusiness.Field("ADMCODMUN", DbType.Int32, TipoTablaBD.DGTINMADM, "Código Municipio", false, false, false, false,null,(Enum)TipoBusqueda.Municipio );
		private Generic.ModeledBusiness.Field _CodigoPostal = new Generic.ModeledBusiness.Field("ADMCODPOS", DbType.String, TipoTablaBD.DGTINMADM, "Código Postal", false, false, false, false,false,false  );
		private Generic.ModeledBusiness.Field _Telefono = new Generic.ModeledBusiness.Field("ADMTELEFO", DbType.String, TipoTablaBD.DGTINMADM, "Teléfono", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Email = new Generic.ModeledBusiness.Field("ADMEMAILS", DbType.String, TipoTablaBD.DGTINMADM, "Email", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Contacto = new Generic.ModeledBusiness.Field("ADMCONTAC", DbType.String, TipoTablaBD.DGTINMADM, "Contacto", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Movil = new Generic.ModeledBusiness.Field("ADMTELMOV", DbType.String, TipoTablaBD.DGTINMADM, "Movil", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Fax = new Generic.ModeledBusiness.Field("ADMNUMFAX", DbType.String, TipoTablaBD.DGTINMADM, "Fax", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Observaciones = new Generic.ModeledBusiness.Field("ADMOBSERV", DbType.String, TipoTablaBD.DGTINMADM, "Observaciones", false, false, false, false,false,false  );
		private Generic.ModeledBusiness.Field _EmailSecundario = new Generic.ModeledBusiness.Field("ADMEMAIL2", DbType.String, TipoTablaBD.DGTINMADM, "Email Secundario", false, false, false, false  );
		/// <summary>
		/// PRONOMBRE and MUNNOMBRE are the only Fields placed outside DGTINMADM, and their tables
		/// are exactly the two linked to DGTINMADM in the constructor.
		/// </summary>
		private Generic.ModeledBusiness.Field _Provincia = new Generic.ModeledBusiness.Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false,false,false  );
		private Generic.ModeledBusiness.Field _Municipio = new Generic.ModeledBusiness.Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false,false,false  );
		#endregion

		public EntAdministradorFincaRequest() : base()
		{
			#region Relaciones Hijo - Padre 
			// Builds a Condition that pairs DGTINMADM.ADMCODMUN with INTMUNICI.MUNCODIGO.
			// string.Format on a TipoTablaBD value writes the enum member's name, so each side
			// reads as the table name, a dot and the column. The Relation wraps that list with
			// RelationType.Normal and is added to the inherited RelationList.
			List<Condition> listRelaDGTINMADM_INTMUNICI_MUNCODIGO_ADMCODMUN = new List<Condition>();
			listRelaDGTINMADM_INTMUNICI_MUNCODIGO_ADMCODMUN.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMADM, "ADMCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
			Relation relationDGTINMADM_INTMUNICI_MUNCODIGO_ADMCODMUN = new Relation(TipoTablaBD.DGTINMADM, TipoTablaBD.INTMUNICI, Generic.ModeledBusiness.RelationType.Normal, listRelaDGTINMADM_INTMUNICI_MUNCODIGO_ADMCODMUN );
			RelationList.Add(relationDGTINMADM_INTMUNICI_MUNCODIGO_ADMCODMUN);
			
			// Same pattern for ADMCODPRV against INTPROVIN.PROCODIGO. Each relation holds a single
			// condition, and both start from DGTINMADM.
			List<Condition> listRelaDGTINMADM_INTPROVIN_PROCODIGO_ADMCODPRV = new List<Condition>();
			listRelaDGTINMADM_INTPROVIN_PROCODIGO_ADMCODPRV.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMADM, "ADMCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
			Relation relationDGTINMADM_INTPROVIN_PROCODIGO_ADMCODPRV = new Relation(TipoTablaBD.DGTINMADM, TipoTablaBD.INTPROVIN, Generic.ModeledBusiness.RelationType.Normal, listRelaDGTINMADM_INTPROVIN_PROCODIGO_ADMCODPRV );
			RelationList.Add(relationDGTINMADM_INTPROVIN_PROCODIGO_ADMCODPRV);
			#endregion
			
		}
		#region Sets Gets
		/// <summary>
		/// Codigo is the only Field exposed here without any validation attribute.
		/// </summary>
		[DataMember]
		public Generic.ModeledBusiness.Field Codigo
		{
			get { return _Codigo; }			
			set{ _Codigo = value; }
		}
		
		/// <summary>
		/// Nombre and Email are the only Fields carrying RequiredFieldValidator. The other rules
		/// are length limits such as 150 here and 20 for NIF, which also carries NIFCIFValidator.
		/// </summary>
		[StringLengthValidator( 150 )]
		[DataMember]
		[RequiredFieldValidator]
		public Generic.ModeledBusiness.Field Nombre
		{
			get { return _Nombre; }			
			set{ _Nombre = value; }
		}
		
		[StringLengthValidator( 20 )]
		[NIFCIFValidator]
		[DataMember]
		public Generic.ModeledBusiness.Field NIF
		{
			get { return _NIF; }			
			set{ _NIF = value; }
		}
		
		
		[StringLengthValidator( 150 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Contacto
		{
			get { return _Contacto; }			
			set{ _Contacto = value; }
		}
		
		/// <summary>
		/// Email and EmailSecundario both carry EmailValidator and a limit of 150, but only Email
		/// also carries RequiredFieldValidator.
		/// </summary>
		[EmailValidator]
		[RequiredFieldValidator]
		[DataMember]
		[StringLengthValidator( 150 )]
		public Generic.ModeledBusiness.Field Email
		{
			get { return _Email; }			
			set{ _Email = value; }
		}
		
		[StringLengthValidator( 100 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Telefono
		{
			get { return _Telefono; }			
			set{ _Telefono = value; }
		}
		
		[StringLengthValidator( 100 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Movil
		{
			get { return _Movil; }			
			set{ _Movil = value; }
		}
		
		[StringLengthValidator( 200 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Direccion
		{
			get { return _Direccion; }			
			set{ _Direccion = value; }
		}
		
		[StringLengthValidator( 50 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Fax
		{
			get { return _Fax; }			
			set{ _Fax = value; }
		}
		
		/// <summary>
		/// The limits of 2 on CodigoProvincia and 5 on CodigoPostal apply to string columns.
		/// CodigoMunicipio, an Int32 column, is checked with IsNumericValidator instead of a
		/// length.
		/// </summary>
		[StringLengthValidator( 2 )]
		[DataMember]
		public Generic.ModeledBusiness.Field CodigoProvincia
		{
			get { return _CodigoProvincia; }			
			set{ _CodigoProvincia = value; }
		}
		[StringLengthValidator( 50 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Provincia
		{
			get { return _Provincia; }			
			set{ _Provincia = value; }
		}
		
		[IsNumericValidator]
		[DataMember]
		public Generic.ModeledBusiness.Field CodigoMunicipio
		{
			get { return _CodigoMunicipio; }			
			set{ _CodigoMunicipio = value; }
		}
		[StringLengthValidator( 75 )]
		[DataMember]
		public Generic.ModeledBusiness.Field Municipio
		{
			get { return _Municipio; }			
			set{ _Municipio = value; }
		}
		
		[StringLengthValidator( 5 )]
		[DataMember]
		public Generic.ModeledBusiness.Field CodigoPostal
		{
			get { return _CodigoPostal; }			
			set{ _CodigoPostal = value; }
		}
		
		/// <summary>
		/// Observaciones allows 5000, the largest length limit on this request.
		/// </summary>
		[DataMember]
		[StringLengthValidator( 5000 )]
		public Generic.ModeledBusiness.Field Observaciones
		{
			get { return _Observaciones; }			
			set{ _Observaciones = value; }
		}
		
		[EmailValidator]
		[DataMember]
		[StringLengthValidator( 150 )]
		public Generic.ModeledBusiness.Field EmailSecundario
		{
			get { return _EmailSecundario; }			
			set{ _EmailSecundario = value; }
		}
		#endregion

	}
}
