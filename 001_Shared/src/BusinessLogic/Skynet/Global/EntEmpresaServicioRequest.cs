/*
 * Describes a service company query for the GenericModel machinery: each private Field pairs an
 * SQL column or expression with its table, label and flags, and the public properties expose those
 * fields under validation attributes. The constructor adds the joins the computed fields read:
 * Direccion, then TipoVia and Municipio for the full address, Persona for name and document
 * number, and TipoEmpresaServicio for the type name. Child requests for current accounts and
 * contacts are carried as lists. The IDireccionRel and IPersonaRel members report this entity's
 * type and the database names of its Nombre and Id fields.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Shared.Tipos;
using Shared.Tipos.Skynet.Persona;
using Shared.Tipos.Skynet.Direccion;
using Generic.Validation;
using Generic.Interfaces;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Skynet.Global
{
	/// <summary>
	/// Entidad para La tabla 'EmpresaServicio' del esquema '_SYSTEM_.'
	/// </summary>
	[Serializable()]
	[DataContract()]
	public partial class EntEmpresaServicioRequest : GenericModel, IDireccionRel, IPersonaRel, IDocumentacion
	{
		
		/// <summary>
		/// Builds the request for a service company, with file attachments on and auditing on for
		/// the name, drop date and address. The optional address, with its street type and
		/// municipality, and the optional person are left joined; the company type join is inner.
		/// </summary>
		public EntEmpresaServicioRequest() : base()
		{
			HasFiles = true;
			Auditar = true;
			Nombre.Auditar = true;
			FechaBaja.Auditar = true;
			IdDireccion.Auditar = true;
			// Joins EmpresaServicio.IdDireccion to ClienteOperativo.Id. No field reads ClienteOperativo,
			// and the join is left on its key, so it neither drops nor repeats a company; the address
			// itself comes from the Direccion join that follows.
			List<Condition> conditions = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.EmpresaServicio, "IdDireccion"),
					string.Format("{0}.{1}", TipoTablaBD.ClienteOperativo, "Id"))};

			Relation relation = new Relation(TipoTablaBD.EmpresaServicio, TipoTablaBD.ClienteOperativo,
				RelationType.LEFT_JOIN, conditions);
			this.RelationList.Add(relation);

			// Left join, so a company with no address, or whose IdDireccion matches no Direccion
			// row, still appears with null address columns.
			List<Condition> conditions1 = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.EmpresaServicio, "IdDireccion"),
					string.Format("{0}.{1}", TipoTablaBD.Direccion, "Id"))};

			Relation relation1 = new Relation(TipoTablaBD.EmpresaServicio, TipoTablaBD.Direccion,
				RelationType.LEFT_JOIN, conditions1);
			this.RelationList.Add(relation1);

			// This and the next condition read Direccion columns, so both relations come after the
			// Direccion relation. Both are left joins, so an address lacking a street type or
			// municipality is still kept.
			List<Condition> conditions2 = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"),
					string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id"))};

			Relation relation2 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia,
				RelationType.LEFT_JOIN, conditions2);
			this.RelationList.Add(relation2);

			List<Condition> conditions3 = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"),
					string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id"))};

			Relation relation3 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio,
				RelationType.LEFT_JOIN, conditions3);
			this.RelationList.Add(relation3);

			// Left join on IdPersona, a nullable int in the model, so a company with no person
			// linked is kept with an empty person name.
			List<Condition> conditions4 = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.EmpresaServicio, "IdPersona"),
					string.Format("{0}.{1}", TipoTablaBD.Persona, "Id"))};

			Relation relation4 = new Relation(TipoTablaBD.EmpresaServicio, TipoTablaBD.Persona,
				RelationType.LEFT_JOIN, conditions4);
			this.RelationList.Add(relation4);

			// Inner join, unlike all the others: a company whose IdTipoEmpresaServicio matches no
			// TipoEmpresaServicio row is dropped from results.
			List<Condition> conditions5 = new List<Condition> {
			new Condition(string.Format("{0}.{1}", TipoTablaBD.EmpresaServicio, "IdTipoEmpresaServicio"),
					string.Format("{0}.{1}", TipoTablaBD.TipoEmpresaServicio, "Id"))};

			Relation relation5 = new Relation(TipoTablaBD.EmpresaServicio, TipoTablaBD.TipoEmpresaServicio,
				RelationType.INNER_JOIN, conditions5);
			this.RelationList.Add(relation5);
		}

		#region Private Properties

		#region Id
		private Field _Id =
			new Field("EmpresaServicio.Id", DbType.Int32,
				TipoTablaBD.EmpresaServicio, "Id",
				true, true, true, true, false, false);
		#endregion
		#region Nombre
		/// <summary>
		/// FilterOrder ranks this field second. The values run 1 to 6 over IdTipoEmpresaServicio,
		/// Nombre, IdDireccion, Telefono, Fax and Email, and no other field in this class sets one.
		/// </summary>
		private Field _Nombre =
			new Field("EmpresaServicio.Nombre", DbType.String,
				TipoTablaBD.EmpresaServicio, "Nombre",
				false, false, false, true) {FilterOrder = 2};
		#endregion

		#region IdDireccion
		/// <summary>
		/// Built with the overload that takes a TipoBusqueda, SkyNetDireccion here;
		/// IdTipoEmpresaServicio below uses the same overload with SkynetTipoEmpresaServicio.
		/// </summary>
		private Field _IdDireccion =
			new Field("EmpresaServicio.IdDireccion", DbType.Int32,
				TipoTablaBD.EmpresaServicio, "Dirección",
				false, false, false, false, null, TipoBusqueda.SkyNetDireccion) {FilterOrder = 3};
		#endregion
		#region IdPersona
		private Field _IdPersona =
			new Field("EmpresaServicio.IdPersona", DbType.Int32,
				TipoTablaBD.EmpresaServicio, "Persona",
				false, false, false, false, false, false);
		#endregion

		#region Telefono
		private Field _Telefono =
			new Field("EmpresaServicio.Telefono", DbType.String,
				TipoTablaBD.EmpresaServicio, "Teléfono",
				false, false, false, false) {FilterOrder = 4};
		#endregion
		#region Fax
		private Field _Fax =
			new Field("EmpresaServicio.Fax", DbType.String,
				TipoTablaBD.EmpresaServicio, "Fax",
				false, false, false, false) {FilterOrder = 5};
		#endregion
		#region Email
		private Field _Email =
			new Field("EmpresaServicio.Email", DbType.String,
				TipoTablaBD.EmpresaServicio, "Email",
				false, false, false, false) {FilterOrder = 6};
		#endregion
		#region FechaBaja
		private Field _FechaBaja =
			new Field("EmpresaServicio.FechaBaja", DbType.DateTime,
				TipoTablaBD.EmpresaServicio, "FechaBaja",
				false, false, false, true, false, false);
		#endregion
		#region IdTipoEmpresaServicio
		/// <summary>
		/// Its SQL name has no table prefix, unlike the other EmpresaServicio columns; FilterOrder
		/// 1 puts it first of the six ordered fields.
		/// </summary>
		private Field _IdTipoEmpresaServicio =
			new Field("IdTipoEmpresaServicio", DbType.Int32,
				TipoTablaBD.EmpresaServicio, "Código Tipo Empresa Servicio",
				false, false, false, true, null, TipoBusqueda.SkynetTipoEmpresaServicio) {FilterOrder = 1};
		#endregion
		#region DireccionCompleta
		/// <summary>
		/// The SQL expression comes from EntDireccionRequest, given the Direccion, TipoVia and
		/// Municipio table names, the three tables the constructor left joins. Removing one of
		/// those relations would leave any reference to that table in the expression unresolved.
		/// </summary>
		private Field _DireccionCompleta =
			new Field(string.Concat(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio), " AS DireccionCompleta"), DbType.String,
				TipoTablaBD.Direccion, "Direccion Completa", false, false, false, false, false, false);
		#endregion
		#region Persona
		/// <summary>
		/// Full-name expression from EntPersonaRequest over the left-joined Persona, aliased
		/// NombrePersona to match the column the model's Persona property reads.
		/// </summary>
		private Field _Persona =
			new Field(string.Concat(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona), " AS NombrePersona"), DbType.String,
				TipoTablaBD.Persona, "Nombre Persona", false, false, false, false, false, false);
		#endregion
		#region CIFPersona
		/// <summary>
		/// The linked person's NumeroDocumentoIdentificativo, returned as column CIFPersona, the
		/// name the model property of the same name reads.
		/// </summary>
		private Field _CIFPersona =
			new Field(string.Concat(TipoTablaBD.Persona, ".NumeroDocumentoIdentificativo AS CIFPersona"), DbType.String,
				TipoTablaBD.Persona, "CIF Persona",
				false, false, false, false, false, false);
		#endregion
		#region MunicipioDireccion
		/// <summary>
		/// Aliased Municipio so the result column matches the one the model reads.
		/// </summary>
		private Field _MunicipioDireccion =
			new Field(string.Concat(TipoTablaBD.Municipio, ".Nombre AS Municipio"), DbType.String,
				TipoTablaBD.Municipio, "Municipio Direccion",
				false, false, false, false, false, false);
		#endregion
		#region TipoEmpresaServicio
		/// <summary>
		/// Aliased TipoEmpresaServicio, the column the model's TipoEmpresaServicio property reads;
		/// it comes from the one inner-joined table.
		/// </summary>
		private Field _TipoEmpresaServicio =
			new Field("TipoEmpresaServicio.Nombre AS TipoEmpresaServicio", DbType.String,
				TipoTablaBD.TipoEmpresaServicio, "Tipo Empresa Servicio",
				false, false, false, false, false, false);
		#endregion
		#region CuentasCorrientes
		/// <summary>
		/// Child requests for the company's current-account links; like Contactos below, the list
		/// starts empty and has no Field or join of its own in this class.
		/// </summary>
		private List<EntEmpresaServicioCuentaCorrienteRequest> _CuentasCorrientes = new List<EntEmpresaServicioCuentaCorrienteRequest>();
		#endregion
		#region Contactos
		private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();
		#endregion
		



		#endregion
		#region Public Properties

		#region Id
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		#endregion

		#region Nombre
		/// <summary>
		/// Required and at most 100 characters; the constructor also turns auditing on for it.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(100)]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		#endregion

		#region DireccionCompleta
		[DataMember]
		public Field DireccionCompleta
		{
			get { return _DireccionCompleta; }
			set { _DireccionCompleta = value; }
		}
		#endregion

		#region Persona
		[DataMember]
		public Field Persona
		{
			get { return _Persona; }
			set { _Persona = value; }
		}
		#endregion

		#region IdDireccion
		/// <summary>
		/// Only checked to be numeric, not required, in line with the left join on Direccion that
		/// keeps companies without an address.
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field IdDireccion
		{
			get { return _IdDireccion; }
			set { _IdDireccion = value; }
		}
		#endregion
		#region IdPersona
		[DataMember]
		public Field IdPersona
		{
			get { return _IdPersona; }
			set { _IdPersona = value; }
		}
		#endregion
		#region Telefono
		/// <summary>
		/// Telefono and Fax are limited to 20 characters; Email is limited to 100 and must also
		/// pass EmailValidator.
		/// </summary>
		[DataMember]
		[StringLengthValidator(20)]
		public Field Telefono
		{
			get { return _Telefono; }
			set { _Telefono = value; }
		}
		#endregion

		#region Fax
		[DataMember]
		[StringLengthValidator(20)]
		public Field Fax
		{
			get { return _Fax; }
			set { _Fax = value; }
		}
		#endregion

		#region Email
		[DataMember]
		[StringLengthValidator(100)]
		[EmailValidator]
		public Field Email
		{
			get { return _Email; }
			set { _Email = value; }
		}
		#endregion

		#region FechaBaja
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		#endregion

		#region CIFPersona
		[DataMember]
		public Field CIFPersona
		{
			get { return _CIFPersona; }
			set { _CIFPersona = value; }
		}
		#endregion
		#region MunicipioDireccion
		[DataMember]
		public Field MunicipioDireccion
		{
			get { return _MunicipioDireccion; }
			set { _MunicipioDireccion = value; }
		}
		#endregion
		

		#region CuentasCorrientes
		[DataMember]
		public List<EntEmpresaServicioCuentaCorrienteRequest> CuentasCorrientes { get { return _CuentasCorrientes; } set { _CuentasCorrientes = value; } }
		#endregion
		#region IdTipoEmpresaServicio
		/// <summary>
		/// Required and numeric; the constructor's inner join on this id also drops rows whose type
		/// is not found.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdTipoEmpresaServicio
		{
			get { return _IdTipoEmpresaServicio; }
			set { _IdTipoEmpresaServicio = value; }
		}
		#endregion
		#region TipoEmpresaServicio
		[DataMember]
		public Field TipoEmpresaServicio
		{
			get { return _TipoEmpresaServicio; }
			set { _TipoEmpresaServicio = value; }
		}
		#endregion
		#region Contactos
		[DataMember]
		public List<EntContactoRequest> Contactos { get { return _Contactos; } set { _Contactos = value; } }
		#endregion
		#endregion						
		#region Interfaz IDireccionRel		
		/// <summary>
		/// DireccionMemberName and DireccionMemberId return the DbFieldName of Nombre and Id. The
		/// IPersonaRel members below return the same pair and differ only in which TipoObjeto enum
		/// supplies EmpresaServicio.
		/// </summary>
		public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType { get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.EmpresaServicio; } }
		public string DireccionMemberName { get { return Nombre.DbFieldName; } }
		public string DireccionMemberId { get { return Id.DbFieldName; } }
		#endregion
		#region Interfaz IPersonaRel		
		public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType { get { return Shared.Tipos.Skynet.Persona.TipoObjeto.EmpresaServicio; } }
		public string PersonaMemberName { get { return Nombre.DbFieldName; } }
		public string PersonaMemberId { get { return Id.DbFieldName; } }
		#endregion
	}
}
