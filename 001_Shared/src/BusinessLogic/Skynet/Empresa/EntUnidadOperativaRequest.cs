/*
 * Holds the column map and join setup for one UnidadOperativa record on top of GenericModel. Each
 * property wraps a Field that ties a SQL column or select expression to a DbType, a source table
 * and a label. The constructor appends the Relation joins that expressions on other tables depend
 * on. Those joins run through ClienteOperativo, Servicio, Empresa, the Belralor lookups, three
 * copies of Usuario/Persona and CondicionPagoUO. The four static alias strings at the end tie the
 * join targets to the select expressions that read from them. Child request lists sit beside the
 * scalar fields, and validator attributes declare per-field rules.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Shared.BusinessLogic.Gen;
using Shared.BusinessLogic.Skynet; 
using Shared.BusinessLogic.Skynet.Global; 
using Shared.Tipos.Skynet;

namespace Shared.BusinessLogic.Skynet.Empresa
{
	/// <summary>
	/// Every Field is created by an instance field initializer, and those initializers run before
	/// the constructor body. That is why the constructor can set Auditar on them directly. With
	/// [Serializable] and [DataContract], a serializer that skips constructors and initializers
	/// (DataContractSerializer and BinaryFormatter both do) leaves the Auditar flags, the relations
	/// added below and any list not present in the payload unset.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntUnidadOperativaRequest: GenericModel, IDocumentacion
	{
		/// <summary>
		/// Builds the join metadata in fourteen blocks of the same shape. Each block makes a
		/// one-condition list equating a key column to an Id column, wraps it in a HasOne Relation
		/// from a source table to a target table, and appends it to base.RelationList. Every
		/// condition string is built with string.Format as "{table}.{column}" from a TipoTablaBD
		/// member or an alias.
		/// </summary>
		public EntUnidadOperativaRequest ()
		{
			this.HasFiles = true; 
			this.Auditar = true; 
			// Auditing is switched on here for exactly seven fields: Nombre, FechaBaja, FechaAlta,
			// IdUsuarioResponsable, IdResponsableSecundario, IdServicio and TipologiaProyecto.
			// Every other Field keeps whatever Auditar value the Field constructor leaves. Putting
			// another field under audit means adding a line like these.
			this.Nombre.Auditar = true; 
			this.FechaBaja.Auditar = true; 
			this.FechaAlta.Auditar = true; 
			this.IdUsuarioResponsable.Auditar = true; 
			this.IdResponsableSecundario.Auditar = true;
			this.IdServicio.Auditar = true;
			this.TipologiaProyecto.Auditar = true;  
			#region relaciones

			// Joins UnidadOperativa.IdClienteOperativo to ClienteOperativo.Id. The
			// ClienteOperativo display field selects ClienteOperativo.Nombre through this join.
			// The ClienteComercial join further down also starts from ClienteOperativo, so it
			// depends on this one.
			List < Condition > conditionListClienteOperativo = new List < Condition > (); 
			conditionListClienteOperativo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdClienteOperativo"), string.Format("{0}.{1}", TipoTablaBD.ClienteOperativo, "Id"))); 
			Relation relationClienteOperativo = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.ClienteOperativo, RelationType.HasOne, conditionListClienteOperativo); 
			base.RelationList.Add(relationClienteOperativo); 

			// The Servicio join backs the Servicio and ServicioDescripcionAbreviada fields. It is
			// also the source table of the LineaNegocio join below.
			List < Condition > conditionListServicio = new List < Condition > (); 
			conditionListServicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdServicio"), string.Format("{0}.{1}", TipoTablaBD.Servicio, "Id"))); 
			Relation relationServicio = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.Servicio, RelationType.HasOne, conditionListServicio); 
			base.RelationList.Add(relationServicio); 
 
			// Supplies Empresa.Nombre and Empresa.CIF, which the Empresa and CIFEmpresa fields
			// select.
			List < Condition > conditionListEmpresa = new List < Condition > (); 
			conditionListEmpresa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdEmpresa"), string.Format("{0}.{1}", TipoTablaBD.Empresa, "Id"))); 
			Relation relationEmpresa = new Relation(TipoTablaBD.UnidadOperativa, TipoTablaBD.Empresa, RelationType.HasOne, conditionListEmpresa); 
			base.RelationList.Add(relationEmpresa);

			// The two Belralor lookup joins let TipoFacturacionBelralor.Nombre and
			// TipoClienteBelralor.Nombre be selected as display columns. Each is keyed by the
			// matching Id column of UnidadOperativa.
			List < Condition > conditionListTipoFacturacionBelralor = new List < Condition > ();
			conditionListTipoFacturacionBelralor.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdTipoFacturacionBelralor"), string.Format("{0}.{1}", TipoTablaBD.TipoFacturacionBelralor, "Id"))); 
			Relation relationTipoFacturacionBelralor = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.TipoFacturacionBelralor, RelationType.HasOne, conditionListTipoFacturacionBelralor); 
			base.RelationList.Add(relationTipoFacturacionBelralor); 

			List < Condition > conditionListTipoClienteBelralor = new List < Condition > (); 
			conditionListTipoClienteBelralor.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdTipoClienteBelralor"), string.Format("{0}.{1}", TipoTablaBD.TipoClienteBelralor, "Id"))); 
			Relation relationTipoClienteBelralor = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.TipoClienteBelralor, RelationType.HasOne, conditionListTipoClienteBelralor); 
			base.RelationList.Add(relationTipoClienteBelralor);  

			// This is a second-level join: its source is ClienteOperativo, not UnidadOperativa.
			// The target is written as the table name, a space, then the alias ClienteComercialCC.
			// The condition, the ClienteComercial field and the IdClienteComercial field all name
			// that alias rather than the table, so the four places must change together.
			List < Condition > conditionListCliente = new List < Condition > (); 
			conditionListCliente.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteOperativo, "IdClienteComercial"), string.Format("{0}.{1}", "ClienteComercialCC", "Id"))); 
			Relation relationCliente = new Relation(TipoTablaBD.ClienteOperativo, TipoTablaBD.ClienteComercial + " "+ "ClienteComercialCC", RelationType.HasOne, conditionListCliente); 
			base.RelationList.Add(relationCliente); 
 
			// Same pattern as the ClienteComercial join. It starts from Servicio and targets
			// LineaNegocio under the alias LineaNegocioLN, which the LineaNegocio and
			// IdLineaNegocio expressions read.
			List < Condition > conditionListLineaNegocio = new List < Condition > (); 
			conditionListLineaNegocio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Servicio, "IdLineaNegocio"), string.Format("{0}.{1}", "LineaNegocioLN", "Id"))); 
			Relation relationLineaNegocio = new Relation(TipoTablaBD.Servicio, TipoTablaBD.LineaNegocio + " " + "LineaNegocioLN", RelationType.HasOne, conditionListLineaNegocio); 
			base.RelationList.Add(relationLineaNegocio); 

			// The main responsible user is joined without an alias. Plain Usuario and Persona
			// therefore name this path, and the UsuarioResponsable field builds its name
			// expression on plain TipoTablaBD.Persona.
			List < Condition > conditionListUser = new List < Condition > (); 
			conditionListUser.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdUsuarioResponsable"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id"))); 
			Relation relationUsuario = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.Usuario, RelationType.HasOne, conditionListUser); 
			base.RelationList.Add(relationUsuario); 

			// Reaches Persona from the unaliased Usuario through Usuario.IdPersona.
			List < Condition > conditionListPersona = new List < Condition > (); 
			conditionListPersona.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id"))); 
			Relation relationPersona = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Persona, RelationType.HasOne, conditionListPersona); 
			base.RelationList.Add(relationPersona);

			// Usuario is joined a second time for IdResponsableSecundario. SQL needs a distinct
			// alias for each repeated join of one table, so the target is the table name plus " AS
			// UsuarioSecundario", and the condition refers to the alias.
			List < Condition > conditionListUserSecundario = new List < Condition > ();
			conditionListUserSecundario.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdResponsableSecundario"), string.Format("{0}.{1}", AliasTablaUsuario, "Id")));
			Relation relationUsuarioSecundario = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.Usuario+" AS "+ AliasTablaUsuario, RelationType.HasOne, conditionListUserSecundario);
			base.RelationList.Add(relationUsuarioSecundario);

			// The source here is the alias string, not a TipoTablaBD member, so this join only
			// makes sense once the UsuarioSecundario join above has introduced that alias. Its
			// Persona copy is named PersonaSecundaria for the ResponsableSecundario field.
			List<Condition> conditionListPersonaSecundaria = new List < Condition >();
			conditionListPersonaSecundaria.Add(new Condition(string.Format("{0}.{1}", AliasTablaUsuario, "IdPersona"), string.Format("{0}.{1}", AliasTablaPersona, "Id")));
			Relation relationPersonaSecundaria = new Relation(AliasTablaUsuario, TipoTablaBD.Persona + " AS " +AliasTablaPersona, RelationType.HasOne, conditionListPersonaSecundaria);
			base.RelationList.Add(relationPersonaSecundaria);

			// A third copy of Usuario/Persona, keyed by IdResponsableComercial, is aliased
			// UsuarioComercial and PersonaComercial. It feeds the ResponsableComercial name field.
			List < Condition > conditionListUserComercial = new List < Condition >(); 
			conditionListUserComercial.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdResponsableComercial"), string.Format("{0}.{1}", AliasTablaUsuarioComercial, "Id")));
			Relation relationUsuarioComercial = new Relation(TipoTablaBD.UnidadOperativa,TipoTablaBD.Usuario+" AS "+ AliasTablaUsuarioComercial, RelationType.HasOne, conditionListUserComercial); 
			base.RelationList.Add(relationUsuarioComercial); 

			List < Condition > conditionListPersonaComercial = new List < Condition >(); 
			conditionListPersonaComercial.Add(new Condition(string.Format("{0}.{1}", AliasTablaUsuarioComercial, "IdPersona"), string.Format("{0}.{1}", AliasTablaPersonaComercial, "Id")));
			Relation relationPersonaComercial = new Relation(AliasTablaUsuarioComercial, TipoTablaBD.Persona + " AS " +AliasTablaPersonaComercial, RelationType.HasOne, conditionListPersonaComercial); 
			base.RelationList.Add(relationPersonaComercial);

			// Unlike the other joins, the key runs back from the child table: UnidadOperativa.Id
			// matches CondicionPagoUO.IdUnidadOperativa. The joined row is therefore the
			// CondicionPagoUO row that points at this unit. CondicionPago, PlazoPago and
			// MetodoPago read from it.
			List<Condition> conditionListCondicionPagoUO = new List<Condition>();
			conditionListCondicionPagoUO.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id"), string.Format("{0}.{1}", TipoTablaBD.CondicionPagoUO, "IdUnidadOperativa")));
			Relation relationListCondicionPagoUO = new Relation(TipoTablaBD.UnidadOperativa, TipoTablaBD.CondicionPagoUO, RelationType.HasOne, conditionListCondicionPagoUO);
			base.RelationList.Add(relationListCondicionPagoUO);

			#endregion
		}
		#region fields properties 
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		} 
		/// <summary>
		/// The primary key is the only Field here built with its first four flags all true. Every
		/// other Field passes false for the first three.
		/// </summary>
		private Field _Id = new Field("UnidadOperativa.Id", DbType.Int32, TipoTablaBD.UnidadOperativa, "Id", true, true, true, true) { FilterOrder = 11 };

		[StringLengthValidator(100)]
		[RequiredFieldValidator]
		[DataMember]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		} 
		/// <summary>
		/// FilterOrder is set in the initializer of each field that has one. Nombre starts the
		/// sequence at 1 and DescripcionAbreviada follows at 2.
		/// </summary>
		private Field _Nombre = new Field("UnidadOperativa.Nombre", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre", false, false, false, true) { FilterOrder = 1 };

		[RequiredFieldValidator]
		[DataMember]
		[StringLengthValidator(4)]
		public Field DescripcionAbreviada
		{
			get { return _DescripcionAbreviada; }
			set { _DescripcionAbreviada = value; }
		}
		/// <summary>
		/// The validators declare this value as required with a limit of 4 characters. Its Field
		/// call ends with false, true, where most plain columns end with false, false.
		/// </summary>
		private Field _DescripcionAbreviada = new Field("UnidadOperativa.DescripcionAbreviada", DbType.String, TipoTablaBD.UnidadOperativa, "DescripcionAbreviada", false, false, false, true, false, true) { FilterOrder = 2 };

		[RequiredFieldValidator]
		[DataMember]
		public Field IdClienteOperativo
		{
			get { return _IdClienteOperativo; }
			set { _IdClienteOperativo = value; }
		}
		/// <summary>
		/// Lookup keys pass null and then a TipoBusqueda where plain columns pass false, false.
		/// This one and IdServicio are the only two that add a further true argument. The readable
		/// name is not stored here; it comes from the ClienteOperativo display field through the
		/// join.
		/// </summary>
		private Field _IdClienteOperativo = new Field("UnidadOperativa.IdClienteOperativo", DbType.Int32, TipoTablaBD.UnidadOperativa, "IdCliente Operativo", false, false, false, true, null, TipoBusqueda.SkyNetClienteOperativo, true) { FilterOrder = 3 };

		[RequiredFieldValidator]
		[DataMember]
		public Field IdServicio
		{
			get { return _IdServicio; }
			set { _IdServicio = value; }
		}
		private Field _IdServicio = new Field("UnidadOperativa.IdServicio", DbType.Int32, TipoTablaBD.UnidadOperativa, "IdServicio", false, false, false, true, null, TipoBusqueda.SkyNetServicio, true) { FilterOrder = 4 };

		[RequiredFieldValidator]
		[DataMember]
		public Field IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		} 
		/// <summary>
		/// Required like IdClienteOperativo and IdServicio, but it is built without their trailing
		/// true argument.
		/// </summary>
		private Field _IdEmpresa = new Field("UnidadOperativa.IdEmpresa", DbType.Int32, TipoTablaBD.UnidadOperativa, "IdEmpresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa) { FilterOrder = 6 };

		[DataMember]
		public Field IdTipoFacturacionBelralor
		{
			get { return _IdTipoFacturacionBelralor; }
			set { _IdTipoFacturacionBelralor = value; }
		}
		/// <summary>
		/// The two Belralor keys carry no validator attributes beyond DataMember. Their display
		/// names come from the Belralor joins set up in the constructor.
		/// </summary>
		private Field _IdTipoFacturacionBelralor = new Field("UnidadOperativa.IdTipoFacturacionBelralor", DbType.Int32, TipoTablaBD.UnidadOperativa, "Tipo Facturacion Belralor", false, false, false, true, null, TipoBusqueda.SkynetTipoFacturacionBelralor) { FilterOrder = 8 };

		[DataMember]
		public Field IdTipoClienteBelralor
		{
			get { return _IdTipoClienteBelralor; }
			set { _IdTipoClienteBelralor = value; }
		}
		private Field _IdTipoClienteBelralor = new Field("UnidadOperativa.IdTipoClienteBelralor", DbType.Int32, TipoTablaBD.UnidadOperativa, "Tipo Cliente Belralor", false, false, false, true, null, TipoBusqueda.SkynetTipoClienteBelralor) { FilterOrder = 9 };

		[DataMember]
		[IsNumericValidator]
		public Field IdUsuarioResponsable
		{
			get { return _IdUsuarioResponsable; }
			set { _IdUsuarioResponsable = value; }
		}
		/// <summary>
		/// Only IsNumericValidator is declared here, with no RequiredFieldValidator. Its fourth
		/// flag is false, whereas the required lookup keys above pass true. This key drives the
		/// unaliased Usuario/Persona join.
		/// </summary>
		private Field _IdUsuarioResponsable = new Field("UnidadOperativa.IdUsuarioResponsable", DbType.Int32, TipoTablaBD.UnidadOperativa, "Usuario Responsable", false, false, false, false, null, TipoBusqueda.SkynetUsuario) { FilterOrder = 10 };

		[DataMember]
		[IsNumericValidator]
		public Field IdResponsableSecundario
		{
			get { return _IdResponsableSecundario; }
			set { _IdResponsableSecundario = value; }
		}
		/// <summary>
		/// Drives the UsuarioSecundario/PersonaSecundaria alias joins. It is built the same way as
		/// IdUsuarioResponsable.
		/// </summary>
		private Field _IdResponsableSecundario = new Field("UnidadOperativa.IdResponsableSecundario", DbType.Int32, TipoTablaBD.UnidadOperativa, "Responsable Secundario", false, false, false, false, null, TipoBusqueda.SkynetUsuario) { FilterOrder = 12 };

		[StringLengthValidator(30)]
		[DataMember]
		public Field UsuarioSMS
		{
			get { return _UsuarioSMS; }
			set { _UsuarioSMS = value; }
		}
		/// <summary>
		/// The three SMS fields use labels without the SMS suffix: "Usuario", "Contraseña" and
		/// "Remitente". Their declared length limits are 30, 50 and 15.
		/// </summary>
		private Field _UsuarioSMS = new Field("UnidadOperativa.UsuarioSMS", DbType.String, TipoTablaBD.UnidadOperativa, "Usuario", false, false, false, false, false, false);

		[StringLengthValidator(50)]
		[DataMember]
		public Field ContrasenaSMS
		{
			get { return _ContrasenaSMS; }
			set { _ContrasenaSMS = value; }
		}
		private Field _ContrasenaSMS = new Field("UnidadOperativa.ContrasenaSMS", DbType.String, TipoTablaBD.UnidadOperativa, "Contraseña", false, false, false, false, false, false);

		[StringLengthValidator(15)]
		[DataMember]
		public Field RemitenteSMS
		{
			get { return _RemitenteSMS; }
			set { _RemitenteSMS = value; }
		}
		private Field _RemitenteSMS = new Field("UnidadOperativa.RemitenteSMS", DbType.String, TipoTablaBD.UnidadOperativa, "Remitente", false, false, false, false, false, false);

		[DataMember]
		public Field ClienteOperativo
		{
			get { return _ClienteOperativo; }
			set { _ClienteOperativo = value; }
		} 
		/// <summary>
		/// Display columns from joined tables use an "Alias.Column AS Name" expression, so the
		/// result column takes the property's name. The table argument names the table being read.
		/// </summary>
		private Field _ClienteOperativo = new Field("ClienteOperativo.Nombre AS ClienteOperativo", DbType.String, TipoTablaBD.ClienteOperativo, "ClienteOperativo", false, false, false, true, false, false);  
 
		[DataMember]
		public Field ClienteComercial
		{
			get { return _ClienteComercial; }
			set { _ClienteComercial = value; }
		} 
		/// <summary>
		/// Reads through ClienteComercialCC, the alias given in the relation, while its table
		/// argument is still TipoTablaBD.ClienteComercial.
		/// </summary>
		private Field _ClienteComercial = new Field("ClienteComercialCC.Nombre AS ClienteComercial", DbType.String, TipoTablaBD.ClienteComercial, "ClienteComercial", false, false, false, true, false, false); 

		[DataMember]
		public Field Servicio
		{
			get { return _Servicio; }
			set { _Servicio = value; }
		} 
		private Field _Servicio = new Field("Servicio.Nombre AS Servicio", DbType.String, TipoTablaBD.Servicio, "Servicio", false, false, false, true, false, false);  

		[DataMember]
		public Field LineaNegocio
		{
			get { return _LineaNegocio; }
			set { _LineaNegocio = value; }
		} 
		/// <summary>
		/// Reads through the LineaNegocioLN alias, which is reached from Servicio rather than
		/// directly from UnidadOperativa.
		/// </summary>
		private Field _LineaNegocio = new Field("LineaNegocioLN.Nombre AS LineaNegocio", DbType.String, TipoTablaBD.LineaNegocio, "LineaNegocio", false, false, false, true, false, false); 
  
		[DataMember]
		[DateFormatValidator]
		public Field FechaAlta
		{
			get { return _FechaAlta; }
			set { _FechaAlta = value; }
		} 
		/// <summary>
		/// The two dates are DateTime columns checked by DateFormatValidator. Both are on the
		/// audited list set in the constructor.
		/// </summary>
		private Field _FechaAlta = new Field("UnidadOperativa.FechaAlta", DbType.DateTime, TipoTablaBD.UnidadOperativa, "FechaAlta", false, false, false, false, false, false); 

		[DataMember]
		[DateFormatValidator]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		} 
		private Field _FechaBaja = new Field("UnidadOperativa.FechaBaja", DbType.DateTime, TipoTablaBD.UnidadOperativa, "FechaBaja", false, false, false, false, false, false);

		[IsNumericValidator]
		[RequiredFieldValidator]
		[DataMember]
		public Field SinActividad
		{
			get { return _SinActividad; }
			set { _SinActividad = value; }
		} 
		/// <summary>
		/// A required Int32 checked with IsNumericValidator. It is one of several numeric columns
		/// here that pair RequiredFieldValidator with a fourth flag of true.
		/// </summary>
		private Field _SinActividad = new Field("UnidadOperativa.SinActividad", DbType.Int32, TipoTablaBD.UnidadOperativa, "Sin Actividad", false, false, false, true, false, false);
  
		[DataMember]
		public Field ResponsableComercial
		{
			get { return _ResponsableComercial; }
			set { _ResponsableComercial = value; }
		}
		/// <summary>
		/// GetSQL_NOMBRECOMPLETO receives the PersonaComercial alias, and the SQL string it returns
		/// is suffixed with " AS ResponsableComercial". The three name fields differ only in which
		/// Persona instance they pass: PersonaComercial here, plain TipoTablaBD.Persona for
		/// UsuarioResponsable, and PersonaSecundaria for ResponsableSecundario.
		/// </summary>
		private Field _ResponsableComercial = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(AliasTablaPersonaComercial) + " AS ResponsableComercial", DbType.String, TipoTablaBD.Persona, "Nombre Responsable Comercial", false, false, false, false, false, false); 
 
		[DataMember]
		public Field UsuarioResponsable
		{
			get { return _UsuarioResponsable; }
			set { _UsuarioResponsable = value; }
		} 
		private Field _UsuarioResponsable = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS UsuarioResponsable", DbType.String, TipoTablaBD.Persona, "Nombre Usuario Responsable", false, false, false, false, false, false); 

		[DataMember]
		public Field ResponsableSecundario
		{
			get { return _ResponsableSecundario; }
			set { _ResponsableSecundario = value; }
		} 
		private Field _ResponsableSecundario = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(AliasTablaPersona) + " AS ResponsableSecundario", DbType.String, TipoTablaBD.Persona, "Nombre Responsable Secundario", false, false, false, false, false, false); 
 
		[DataMember]
		public Field Empresa
		{
			get { return _Empresa; }
			set { _Empresa = value; }
		} 
		private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Servicio, "Empresa", false, false, false, true, false, false);

		[DataMember]
		public Field TipoFacturacionBelralor
		{
			get { return _TipoFacturacionBelralor; }
			set { _TipoFacturacionBelralor = value; }
		} 
		private Field _TipoFacturacionBelralor = new Field("TipoFacturacionBelralor.Nombre AS TipoFacturacionBelralor", DbType.String, TipoTablaBD.TipoFacturacionBelralor, "TipoFacturacionBelralor", false, false, false, true, false, false);

		[DataMember]
		public Field TipoClienteBelralor
		{
			get { return _TipoClienteBelralor; }
			set { _TipoClienteBelralor = value; }
		} 
		private Field _TipoClienteBelralor = new Field("TipoClienteBelralor.Nombre AS TipoClienteBelralor", DbType.String, TipoTablaBD.TipoClienteBelralor, "TipoClienteBelralor", false, false, false, true, false, false);

		[DataMember]
		public List < EntProductoUnidadOperativaRequest > Productos
		{
			get { return _Productos; }
			set { _Productos = value; }
		} 
		/// <summary>
		/// Child collections start empty, so callers can add items without a null check. The public
		/// setter can still replace them, including with null.
		/// </summary>
		private List < EntProductoUnidadOperativaRequest > _Productos = new List < EntProductoUnidadOperativaRequest > (); 

		[DataMember]
		public List < EntContactoRequest > Contactos
		{
			get { return _Contactos; }
			set { _Contactos = value; }
		} 
		private List < EntContactoRequest > _Contactos = new List < EntContactoRequest > ();

		[DataMember]
		public Field ServicioDescripcionAbreviada
		{
			get { return _ServicioDescripcionAbreviada; }
			set { _ServicioDescripcionAbreviada = value; }
		} 
		/// <summary>
		/// Its label repeats "Servicio", the same label the Servicio field uses. Only the
		/// expression and the property name tell the two apart.
		/// </summary>
		private Field _ServicioDescripcionAbreviada = new Field("Servicio.DescripcionAbreviada AS ServicioDescripcionAbreviada", DbType.String, TipoTablaBD.Servicio, "Servicio", false, false, false, true, false, false);  

		[DataMember]
		public Field RequiereClienteFacturacion
		{
			get { return _RequiereClienteFacturacion; }
			set { _RequiereClienteFacturacion = value; }
		} 
		/// <summary>
		/// Passes typeof(TipoSiNo) where lookup keys pass null, and null where they pass a
		/// TipoBusqueda. TipologiaProyecto and BU follow the same pattern with
		/// TipoTipologiaProyecto and TipoBU.
		/// </summary>
		private Field _RequiereClienteFacturacion = new Field("UnidadOperativa.RequiereClienteFacturacion", DbType.Int32, TipoTablaBD.UnidadOperativa, "Requiere Cliente Facturacion", false, false, false, true, typeof(TipoSiNo), null) { FilterOrder = 7 }; 

		[StringLengthValidator(500)]
		[DataMember]
		public Field ObservacionesPieFactura
		{
			get { return _ObservacionesPieFactura; }
			set { _ObservacionesPieFactura = value; }
		} 
		private Field _ObservacionesPieFactura = new Field("UnidadOperativa.ObservacionesPieFactura", DbType.String, TipoTablaBD.UnidadOperativa, "Observaciones Pie Factura", false, false, false, false, false, false); 
  
		[DataMember]
		public List<EntCuentaContableConceptoUORequest> Cuentas
		{
			get { return _Cuentas; }
			set { _Cuentas = value; }
		}
		private List<EntCuentaContableConceptoUORequest> _Cuentas = new List<EntCuentaContableConceptoUORequest>();

		[DataMember]
		public List<EntTipoAplicacionUORequest> TiposAplicacion
		{
			get { return _TiposAplicacion; }
			set { _TiposAplicacion = value; }
		}
		private List<EntTipoAplicacionUORequest> _TiposAplicacion = new List<EntTipoAplicacionUORequest>();

		[DataMember]
		public List<EntUnidadOperativaNotarioHomologadoRequest> NotariosHomologados
		{
			get { return _NotariosHomologados; }
			set { _NotariosHomologados = value; }
		} 
		private List<EntUnidadOperativaNotarioHomologadoRequest> _NotariosHomologados = new List<EntUnidadOperativaNotarioHomologadoRequest>();

		[DataMember]
		public Field IdProducto
		{
			get { return _IdProducto; }
			set { _IdProducto = value; }
		}
		/// <summary>
		/// The expression is a bare "IdProducto" with no table prefix, and no relation in this
		/// class joins a product table. It still carries a SkyNetProducto lookup and FilterOrder 5.
		/// </summary>
		private Field _IdProducto = new Field("IdProducto", DbType.Int32, "", "Producto", false, false, false, false, null, TipoBusqueda.SkyNetProducto) { FilterOrder = 5 }; 

		[DataMember]
		public Field Producto
		{
			get { return _Producto; }
			set { _Producto = value; }
		} 
		/// <summary>
		/// Also a bare name with no table prefix. Unlike IdProducto it declares no lookup and no
		/// FilterOrder.
		/// </summary>
		private Field _Producto = new Field("Producto", DbType.Int32, "", "Nombre Producto", false, false, false, false, false, false); 
  
		[DataMember]
		[IsNumericValidator]
		public Field ResponsabilidadHipotecariaDefecto
		{
			get { return _ResponsabilidadHipotecariaDefecto; }
			set { _ResponsabilidadHipotecariaDefecto = value; }
		} 
		/// <summary>
		/// Int32 value checked by IsNumericValidator, with the short label "RH por defecto".
		/// </summary>
		private Field _ResponsabilidadHipotecariaDefecto = new Field("UnidadOperativa.ResponsabilidadHipotecariaDefecto", DbType.Int32, TipoTablaBD.UnidadOperativa, "RH por defecto", false, false, false, false, false, false);
  
		[StringLengthValidator(100)]
		[DataMember]
		public Field DenominacionSocial
		{
			get { return _DenominacionSocial; }
			set { _DenominacionSocial = value; }
		} 
		private Field _DenominacionSocial = new Field("UnidadOperativa.DenominacionSocial", DbType.String, TipoTablaBD.UnidadOperativa, "Denominación Social", false, false, false, false, false, false); 
  
		[StringLengthValidator(100)]
		[RequiredFieldValidator]
		[DataMember]
		public Field NombreComercial
		{
			get { return _NombreComercial; }
			set { _NombreComercial = value; }
		} 
		/// <summary>
		/// NombreComercial is required with a limit of 100. DenominacionSocial above has the same
		/// limit but no RequiredFieldValidator.
		/// </summary>
		private Field _NombreComercial = new Field("UnidadOperativa.NombreComercial", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Comercial", false, false, false, false, false, false);

		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field VisibleWeb
		{
			get { return _VisibleWeb; }
			set { _VisibleWeb = value; }
		} 
		/// <summary>
		/// VisibleWeb, DobleAutenticacion and ConsultaExpedienteCatastral are required Int32
		/// values. Each is validated as numeric and built with a fourth flag of true.
		/// </summary>
		private Field _VisibleWeb = new Field("UnidadOperativa.VisibleWeb", DbType.Int32, TipoTablaBD.UnidadOperativa, "Visible Web", false, false, false, true, false, false); 
  
		[StringLengthValidator(100)]
		[DataMember]
		public Field CodigoBanco
		{
			get { return _CodigoBanco; }
			set { _CodigoBanco = value; }
		}
		private Field _CodigoBanco = new Field("UnidadOperativa.CodigoBanco", DbType.String, TipoTablaBD.UnidadOperativa, "Código Banco", false, false, false, false, false, false); 
  
		[DataMember]
		public List<EntUnidadOperativaActosGastosBancoRequest> ActosGastosBanco
		{
			get { return _ActosGastosBanco; }
			set { _ActosGastosBanco = value; }
		} 
		private List<EntUnidadOperativaActosGastosBancoRequest> _ActosGastosBanco = new List<EntUnidadOperativaActosGastosBancoRequest>(); 
  
		[DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field DobleAutenticacion
		{
			get { return _DobleAutenticacion; }
			set { _DobleAutenticacion = value; }
		} 
		private Field _DobleAutenticacion = new Field("UnidadOperativa.DobleAutenticacion", DbType.Int32, TipoTablaBD.UnidadOperativa, "Doble Autenticación", false, false, false, true, false, false); 
  
		[DataMember]
		[IsNumericValidator]
		public Field HayFondosParaPagos
		{
			get { return _HayFondosParaPagos; }
			set { _HayFondosParaPagos = value; }
		} 
		/// <summary>
		/// The property name and the column differ: HayFondosParaPagos maps to
		/// UnidadOperativa.FondosPagos as Int16. Renaming the property does not change the column,
		/// because the column name lives only in the expression string.
		/// </summary>
		private Field _HayFondosParaPagos = new Field("UnidadOperativa.FondosPagos", DbType.Int16, TipoTablaBD.UnidadOperativa, "Hay Fondos Para Pagos", false, false, false, false, false, false); 
  
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field ConsultaExpedienteCatastral
		{
			get { return _ConsultaExpedienteCatastral; }
			set { _ConsultaExpedienteCatastral = value; }
		} 
		/// <summary>
		/// The property is ConsultaExpedienteCatastral, but the column in the expression is
		/// ConsultarExpedienteCatastral.
		/// </summary>
		private Field _ConsultaExpedienteCatastral = new Field("UnidadOperativa.ConsultarExpedienteCatastral", DbType.Int32, TipoTablaBD.UnidadOperativa, "Consulta Expediente Catastral", false, false, false, true, false, false); 

		[DataMember]
		public Field CIFEmpresa
		{
			get { return _CIFEmpresa; }
			set { _CIFEmpresa = value; }
		} 
		/// <summary>
		/// Read from the Empresa join, keyed by UnidadOperativa.IdEmpresa.
		/// </summary>
		private Field _CIFEmpresa = new Field("Empresa.CIF AS CIFEmpresa", DbType.String, TipoTablaBD.Empresa, "CIF Empresa", false, false, false, false, false, false);

		[DataMember]
		[StringLengthValidator(10)]
		public Field CodigoPresupuestarioXRT
		{
			get { return _CodigoPresupuestarioXRT; }
			set { _CodigoPresupuestarioXRT = value; }
		} 
		private Field _CodigoPresupuestarioXRT = new Field("UnidadOperativa.CodigoPresupuestarioXRT", DbType.String, TipoTablaBD.UnidadOperativa, "Código Presupuestario XRT", false, false, false, false, false, false); 

		[IsNumericValidator]
		[DataMember]
		public Field TipoCertificadoFacturaE
		{
			get { return _TipoCertificadoFacturaE; }
			set { _TipoCertificadoFacturaE = value; }
		}
		/// <summary>
		/// An Int16 column, like HayFondosParaPagos. Every other numeric column here is Int32.
		/// </summary>
		private Field _TipoCertificadoFacturaE = new Field("UnidadOperativa.TipoCertificadoFacturaE", DbType.Int16, TipoTablaBD.UnidadOperativa, "Tipo Certificado Factura E", false, false, false, false, false, false);

		[DataMember]
		[StringLengthValidator(100)]
		public Field PwdCertificadoFacturaE
		{
			get { return _PwdCertificadoFacturaE; }
			set { _PwdCertificadoFacturaE = value; }
		}
		private Field _PwdCertificadoFacturaE = new Field("UnidadOperativa.PwdCertificadoFacturaE", DbType.String, TipoTablaBD.UnidadOperativa, "PWD Certificado Factura E", false, false, false, false, false, false);

		[DataMember, IsNumericValidator]
		public Field TipologiaProyecto
		{
			get { return _TipologiaProyecto; }
			set { _TipologiaProyecto = value; }
		}
		/// <summary>
		/// Audited, tied to the TipoTipologiaProyecto enum type, and given FilterOrder 13.
		/// </summary>
		private Field _TipologiaProyecto = new Field("UnidadOperativa.TipologiaProyecto", DbType.Int32, TipoTablaBD.UnidadOperativa, "Tipologia Proyecto", false, false, false, false, typeof(TipoTipologiaProyecto), null) { FilterOrder = 13 };

		[DataMember]
		public List<EntUnidadOperativaOportunidadVentaRequest> OportunidadVenta
		{
			get { return _OportunidadVenta; }
			set { _OportunidadVenta = value; }
		}
		private List<EntUnidadOperativaOportunidadVentaRequest> _OportunidadVenta = new List<EntUnidadOperativaOportunidadVentaRequest>();
		#region Status

		[DataMember]
		public Field IdClienteComercial
		{
			get { return _IdClienteComercial; }
			set { _IdClienteComercial = value; }
		}
		/// <summary>
		/// The value comes from the second-level ClienteComercialCC alias rather than from a column
		/// of UnidadOperativa. It therefore depends on both the ClienteOperativo join and the
		/// ClienteComercial join.
		/// </summary>
		private Field _IdClienteComercial = new Field("ClienteComercialCC.Id AS IdClienteComercial", DbType.Int32, TipoTablaBD.ClienteComercial, "IdClienteComercial", false, false, false, false, null, TipoBusqueda.SkyNetClienteComercial) { FilterOrder = 14 }; 
  
		[DataMember]
		public Field IdLineaNegocio
		{
			get { return _IdLineaNegocio; }
			set { _IdLineaNegocio = value; }
		} 
		/// <summary>
		/// Read through LineaNegocioLN, the alias that the constructor attaches to Servicio.
		/// </summary>
		private Field _IdLineaNegocio = new Field("LineaNegocioLN.Id AS IdLineaNegocio ", DbType.Int32, TipoTablaBD.LineaNegocio, "IdLineaNegocio", false, false, false, false, null, TipoBusqueda.SkyNetLineaNegocio) { FilterOrder = 15 };

		[IsNumericValidator]
		[DataMember]
		public Field IdResponsableComercial
		{
			get { return _IdResponsableComercial; }
			set { _IdResponsableComercial = value; }
		} 
		/// <summary>
		/// Stored on UnidadOperativa and used as the key of the UsuarioComercial join. Unlike the
		/// other two responsible-user keys it passes no TipoBusqueda and is not on the audited
		/// list.
		/// </summary>
		private Field _IdResponsableComercial = new Field("UnidadOperativa.IdResponsableComercial", DbType.Int32, TipoTablaBD.UnidadOperativa, "Responsable Comercial", false, false, false, true, false, false);

		[IsNumericValidator]
		[RequiredFieldValidator]
		[DataMember]
		public Field SuplidosaCliente2
		{
			get { return _SuplidosaCliente2; }
			set { _SuplidosaCliente2 = value; }
		}
		/// <summary>
		/// The column in the expression is Suplidos2cliente, while the property is
		/// SuplidosaCliente2. The label reads "Suplidos a 2º cliente".
		/// </summary>
		private Field _SuplidosaCliente2 = new Field("UnidadOperativa.Suplidos2cliente", DbType.Int32, TipoTablaBD.UnidadOperativa, "Suplidos a 2º cliente", false, false, false, true, false, false);

		[IsNumericValidator]
		[DataMember]
		public Field BU
		{
			get { return _BU; }
			set { _BU = value; }
		}
		/// <summary>
		/// Tied to the TipoBU enum type in the same slot that RequiereClienteFacturacion uses for
		/// TipoSiNo.
		/// </summary>
		private Field _BU = new Field("UnidadOperativa.BU", DbType.Int32, TipoTablaBD.UnidadOperativa, "BU", false, false, false, false, typeof(TipoBU), null) { FilterOrder = 14 };

		[StringLengthValidator(50)]
		[DataMember]
		public Field CICA
		{
			get { return _CICA; }
			set { _CICA = value; }
		}
		/// <summary>
		/// Built with only eight constructor arguments, fewer than any other Field in the class.
		/// The declared length limit is 50.
		/// </summary>
		private Field _CICA = new Field("UnidadOperativa.CICA", DbType.String, TipoTablaBD.UnidadOperativa, "CICA", false, false, false, false);
		[DataMember]
		public Field ActivaFinanzas
		{
			get { return _ActivaFinanzas; }
			set { _ActivaFinanzas = value; }
		}
		/// <summary>
		/// From here down, most expressions are bare column names without the "UnidadOperativa."
		/// prefix, although the table argument still names UnidadOperativa. ActivaFinanzas is the
		/// only Boolean DbType in the class.
		/// </summary>
		private Field _ActivaFinanzas = new Field("ActivaFinanzas", DbType.Boolean, TipoTablaBD.UnidadOperativa, "ActivaFinanzas", false, false, false, false, false, false);

		[DataMember]
		public Field CodigoAgenteComercial
		{
			get { return _CodigoAgenteComercial; }
			set { _CodigoAgenteComercial = value; }
		}
		private Field _CodigoAgenteComercial = new Field("CodigoAgenteComercial", DbType.Int32, TipoTablaBD.UnidadOperativa, "CodigoAgenteComercial", false, false, false, false, false, false);

		[DataMember]
		public Field AreaComercial
		{
			get { return _AreaComercial; }
			set { _AreaComercial = value; }
		}
		private Field _AreaComercial = new Field("AreaComercial", DbType.String, TipoTablaBD.UnidadOperativa, "AreaComercial", false, false, false, false, false, false);

		[DataMember]
		public Field CodigoClienteComercialSAP
		{
			get { return _CodigoClienteComercialSAP; }
			set { _CodigoClienteComercialSAP = value; }
		}
		private Field _CodigoClienteComercialSAP = new Field("CodigoClienteComercialSAP", DbType.Int32, TipoTablaBD.UnidadOperativa, "CodigoClienteComercialSAP", false, false, false, false, false, false);

		[DataMember]
		public Field ClienteComercialSAP
		{
			get { return _ClienteComercialSAP; }
			set { _ClienteComercialSAP = value; }
		}
		private Field _ClienteComercialSAP = new Field("ClienteComercialSAP", DbType.String, TipoTablaBD.UnidadOperativa, "ClienteComercialSAP", false, false, false, false, false, false);

		[DataMember]
		public Field ProyectoSAP
		{
			get { return _ProyectoSAP; }
			set { _ProyectoSAP = value; }
		}
		private Field _ProyectoSAP = new Field("ProyectoSAP", DbType.String, TipoTablaBD.UnidadOperativa, "ProyectoSAP", false, false, false, false, false, false);

		[DataMember]
		public Field CentroBeneficioSAP
		{
			get { return _CentroBeneficioSAP; }
			set { _CentroBeneficioSAP = value; }
		}
		private Field _CentroBeneficioSAP = new Field("CentroBeneficioSAP", DbType.Int32, TipoTablaBD.UnidadOperativa, "CentroBeneficioSAP", false, false, false, false, false, false);

		[DataMember]
		public Field CentroCosteSAP
		{
			get { return _CentroCosteSAP; }
			set { _CentroCosteSAP = value; }
		}
		private Field _CentroCosteSAP = new Field("CentroCosteSAP", DbType.Int32, TipoTablaBD.UnidadOperativa, "CentroCosteSAP", false, false, false, false, false, false);

		[DataMember]
		public Field CuentaDevengadoWIP
		{
			get { return _CuentaDevengadoWIP; }
			set { _CuentaDevengadoWIP = value; }
		}
		private Field _CuentaDevengadoWIP = new Field("CuentaDevengadoWIP", DbType.String, TipoTablaBD.UnidadOperativa, "CuentaDevengadoWIP", false, false, false, false, false, false);

		[DataMember]
		public Field CuentaCostesWIP
		{
			get { return _CuentaCostesWIP; }
			set { _CuentaCostesWIP = value; }
		}
		private Field _CuentaCostesWIP = new Field("CuentaCostesWIP", DbType.String, TipoTablaBD.UnidadOperativa, "CuentaCostesWIP", false, false, false, false, false, false);

		[DataMember]
		public Field CuentaAjusteIA
		{
			get { return _CuentaAjusteIA; }
			set { _CuentaAjusteIA = value; }
		}
		private Field _CuentaAjusteIA = new Field("CuentaAjusteIA", DbType.String, TipoTablaBD.UnidadOperativa, "CuentaAjusteIA", false, false, false, false, false, false);

		[DataMember]
		public Field IdCondicionPagoUO
		{
			get { return _IdCondicionPagoUO; }
			set { _IdCondicionPagoUO = value; }
		}
		/// <summary>
		/// A bare column name on UnidadOperativa. The CondicionPagoUO join itself is keyed by
		/// UnidadOperativa.Id, not by this value.
		/// </summary>
		private Field _IdCondicionPagoUO = new Field("IdCondicionPagoUO", DbType.Int32, TipoTablaBD.UnidadOperativa, "IdCondicionPagoUO", false, false, false, false, false, false);

		[DataMember]
		public Field CondicionPago
		{
			get { return _CondicionPago; }
			set { _CondicionPago = value; }
		}
		/// <summary>
		/// CondicionPago, PlazoPago and MetodoPago all read the row that the constructor's reverse
		/// CondicionPagoUO join selects.
		/// </summary>
		private Field _CondicionPago = new Field("CondicionPagoUO.Nombre AS CondicionPago ", DbType.String, TipoTablaBD.CondicionPagoUO, "Nombre", false, false, false, false, false, false);

		[DataMember]
		public Field PlazoPago
		{
			get { return _PlazoPago; }
			set { _PlazoPago = value; }
		}
		private Field _PlazoPago = new Field("CondicionPagoUO.IdPlazoPago AS PlazoPago ", DbType.Int32, TipoTablaBD.CondicionPagoUO, "IdPlazoPago", false, false, false, false, false, false);

		[DataMember]
		public Field MetodoPago
		{
			get { return _MetodoPago; }
			set { _MetodoPago = value; }
		}
		private Field _MetodoPago = new Field("CondicionPagoUO.IdMetodoPago AS MetodoPago ", DbType.Int32, TipoTablaBD.CondicionPagoUO, "IdMetodoPago", false, false, false, false, false, false);
		#endregion
		#endregion
		#region alias
		/// <summary>
		/// Each alias is used in three places: a relation target built as table + " AS " + alias,
		/// the join condition that follows it, and a Field expression. Changing a value here keeps
		/// all three in step within this class. Being static, they are assigned before any instance
		/// field initializer reads them, even though they are declared last.
		/// </summary>
		private static string AliasTablaUsuario = "UsuarioSecundario";
		private static string AliasTablaPersona = "PersonaSecundaria";
		private static string AliasTablaUsuarioComercial = "UsuarioComercial";
		private static string AliasTablaPersonaComercial = "PersonaComercial";
		#endregion
	}
}
