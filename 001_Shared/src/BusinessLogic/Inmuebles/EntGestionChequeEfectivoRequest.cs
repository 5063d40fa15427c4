/*
 * Describes one cheque or cash request row as a GenericModel, with each Field pairing a column or
 * SQL select expression with its table, DbType and label. The request table's own columns come
 * first, followed by columns and expressions from the management record, property, service,
 * office, delegation, client and employee tables. The constructor fills the inherited RelationList
 * with the joins that bring those tables into the query, under aliases such as USURECOGIDA,
 * EMPRECOGIDA or DGTPERSON3. Several Field expressions name those aliases directly, so an alias
 * has to be renamed in the Field and in its relation together. Each Field is exposed through a
 * [DataMember] property, some of which also carry validation attributes.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Data;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Inmuebles
{
	/// <summary>
	/// The class is both [Serializable] and [DataContract]. With a data contract,
	/// DataContractSerializer writes only [DataMember] members, and every property below has that
	/// attribute, so a new Field needs both a property and the attribute to be sent.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntGestionChequeEfectivoRequest : GenericModel
	{
		/// <summary>
		/// Across all Fields in this class, the FilterOrder values 1 through 21 each occur exactly
		/// once. Only _Codigo passes true in the first three flags; every other Field passes false
		/// there.
		/// </summary>
		private Field _Codigo = new Field("GCECODIGO", DbType.Int32, TipoTablaBD.DGTINMGCE, "Código", true, true, true, true, false, false);
		private Field _CodigoGestion = new Field("GCECODGIN", DbType.Int32, TipoTablaBD.DGTINMGCE, "Código Gestión", false, false, false, true, false, false);
		private Field _Beneficiario = new Field("GCEBENEFI", DbType.String, TipoTablaBD.DGTINMGCE, "Beneficiario", false, false, false, true) { FilterOrder = 18 };
		private Field _DocumentoIdentificativo = new Field("GCENUMNIF", DbType.String, TipoTablaBD.DGTINMGCE, "Documento Identificativo", false, false, false, true) { FilterOrder = 19 };
		/// <summary>
		/// Importe is the only Decimal column; its property adds required and numeric validators.
		/// </summary>
		private Field _Importe = new Field("GCEIMPORT", DbType.Decimal, TipoTablaBD.DGTINMGCE, "Importe", false, false, false, true) { FilterOrder = 16 };
		private Field _Concepto = new Field("GCECONCEP", DbType.String, TipoTablaBD.DGTINMGCE, "Concepto", false, false, false, false) { FilterOrder = 5 };
		/// <summary>
		/// The extra argument is a type from the imported Tipos namespaces, as _Estado and
		/// _MotivoAnulacion pass with TipoEstadoCheque and TipoMotivoAnulacionCheque.
		/// </summary>
		private Field _TipoSolicitud = new Field("GCETIPSOL", DbType.Int32, TipoTablaBD.DGTINMGCE, "Tipo Solicitud", false, false, false, true, typeof(TipoSolicitud)) { FilterOrder = 7 };
		private Field _NumeroCheque = new Field("GCENUMCHE", DbType.String, TipoTablaBD.DGTINMGCE, "Número Cheque", false, false, false, false) { FilterOrder = 17 };
		/// <summary>
		/// Besides this code, the collector's display name and NIF come from the EMPRECOGIDA
		/// employee row reached through it by relation1 and relation3.
		/// </summary>
		private Field _CodigoResponsableRecogida = new Field("GCECODRES", DbType.Int32, TipoTablaBD.DGTINMGCE, "Código Responsable Recogida", false, false, false, false, false, false);
		private Field _FechaSolicitud = new Field("GCEFECSOL", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Solicitud", false, false, false, false) { FilterOrder = 9 };
		private Field _FechaEstimadaCobro = new Field("GCEFECESC", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Estimada Cobro", false, false, false, false, false, false);
		private Field _FechaAprobacion = new Field("GCEFECAPR", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Aprobación", false, false, false, false) { FilterOrder = 11 };
		private Field _CodigoUsuarioAprobacion = new Field("GCECOUAPR", DbType.Int32, TipoTablaBD.DGTINMGCE, "Código Usuario Aprobación", false, false, false, false, false, false);
		private Field _FechaAnulacion = new Field("GCEFECANU", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Anulación", false, false, false, false) { FilterOrder = 13 };
		/// <summary>
		/// The requester code is matched by inner joins in both relation5 and relation6. The
		/// requester therefore needs a user row and an employee row for the request to appear.
		/// </summary>
		private Field _CodigoUsuarioSolicitud = new Field("GCECOUSOL", DbType.Int32, TipoTablaBD.DGTINMGCE, "Código Usuario Solicitud", false, false, false, false, false, false);
		private Field _Facturable = new Field("GCEFACTUR", DbType.Int16, TipoTablaBD.DGTINMGCE, "Facturable", false, false, false, true, false, false);
		/// <summary>
		/// _CodigoOficina and _CodigoProcedenciaOficina hand their DbFieldName to relation13, so
		/// the office join compares both columns. Renaming either column changes the join condition
		/// as well.
		/// </summary>
		private Field _CodigoOficina = new Field("GCECODOFI", DbType.String, TipoTablaBD.DGTINMGCE, "Codigo Oficina", false, false, false, false, false, false);
		/// <summary>
		/// GCECODAPO is joined twice, both times as an inner join: to the bare ADMUSUARIO name in
		/// relation12 and to the alias APODERADO in relation14.
		/// </summary>
		private Field _CodigoApoderado = new Field("GCECODAPO", DbType.Int32, TipoTablaBD.DGTINMGCE, "Codigo Apoderado", false, false, false, true, false, false);
		private Field _CodigoApoderado2 = new Field("GCECODAPD", DbType.Int32, TipoTablaBD.DGTINMGCE, "Codigo Apoderado Dos", false, false, false, false, false, false);
		private Field _CodigoProcedenciaOficina = new Field("GCECODPRO", DbType.Int32, TipoTablaBD.DGTINMGCE, "Codigo Procedencia Oficina", false, false, false, false, false, false);
		private Field _FechaEmision = new Field("GCEFECEMI", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Emisión", false, false, false, false) { FilterOrder = 10 };
		private Field _FechaAutorizacionCliente = new Field("GCEFEAUCL", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Autorización Cliente", false, false, false, false) { FilterOrder = 14 };
		private Field _FechaEnvio = new Field("GCEFECENV", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Envío", false, false, false, false) { FilterOrder = 15 };
		private Field _Estado = new Field("GCEESTADO", DbType.Int32, TipoTablaBD.DGTINMGCE, "Estado", false, false, false, true, typeof(TipoEstadoCheque)) { FilterOrder = 8 };
		private Field _DireccionEnvio = new Field("GCEDIRENV", DbType.String, TipoTablaBD.DGTINMGCE, "Dirección Envío", false, false, false, false, false, false);
		private Field _FechaSolicitudAnulacion = new Field("GCEFESOAN", DbType.DateTime, TipoTablaBD.DGTINMGCE, "Fecha Solicitud Anulación", false, false, false, false) { FilterOrder = 12 };
		private Field _MotivoAnulacion = new Field("GCEMOTANU", DbType.Int32, TipoTablaBD.DGTINMGCE, "Motivo Anulación", false, false, false, false, typeof(TipoMotivoAnulacionCheque));
		/// <summary>
		/// The display name is built in SQL. ISNULL turns a missing first name into '', and because
		/// ' ' + NULL is NULL under SQL Server's default settings, a missing surname adds neither a
		/// space nor text. For first name X and surname NULL the result is 'X'; with surname Y it
		/// is 'X Y'. The EMPRECOGIDA alias exists only because relation3 declares it.
		/// </summary>
		private Field _ResponsableRecogida = new Field("ISNULL(EMPRECOGIDA.EMLNOMBRE,'') + ISNULL(' ' + EMPRECOGIDA.EMLAPELLI, '') AS NombreResponsableRecogida", DbType.String, TipoTablaBD.INTEMPLEA, "Responsable Recogida", false, false, false, false, false, false);
		/// <summary>
		/// Same pattern over EMPAPROBACION. That alias comes from left joins, so a request with no
		/// approver still lists and yields '' here instead of NULL.
		/// </summary>
		private Field _UsuarioAprobacion = new Field("ISNULL(EMPAPROBACION.EMLNOMBRE,'') + ISNULL(' ' + EMPAPROBACION.EMLAPELLI, '') AS NombreUsuarioAprobacion", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Aprobación", false, false, false, false, false, false);
		/// <summary>
		/// EMPSOLICITUD is reached only through inner joins, so this column always has an employee
		/// behind it when the row is listed. It can still be '' if both name parts are NULL.
		/// </summary>
		private Field _UsuarioSolicitud = new Field("ISNULL(EMPSOLICITUD.EMLNOMBRE,'') + ISNULL(' ' + EMPSOLICITUD.EMLAPELLI, '') AS NombreUsuarioSolicitud", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Solicitud", false, false, false, false, false, false);
		/// <summary>
		/// This column is not wrapped in ISNULL, unlike the name expressions, so it comes back NULL
		/// when the collector's employee row has no NIF.
		/// </summary>
		private Field _NIFResponsableRecogida = new Field("EMPRECOGIDA.EMLNUMNIF AS NIFResponsableRecogida", DbType.String, TipoTablaBD.INTEMPLEA, "NIF Responsable Recogida", false, false, false, false, false, false);

		/// <summary>
		/// From here on, the Fields read joined tables and each depends on the relation that brings
		/// its table in. This one reads DGTINMGES, joined from the request on GCECODGIN. It,
		/// _CodigoProcedencia and _CodigoInmueble also pass a TipoBusqueda value after a null
		/// argument.
		/// </summary>
		private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia) { FilterOrder = 2 };
		/// <summary>
		/// SERDESCRI is two joins away from the management record: DGTINMGES to DGTINMGSP on
		/// INGCODGSP (relation8), then DGTINMGSP to DGTINMSER on GSPCODSER (relation9).
		/// </summary>
		private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
		/// <summary>
		/// The description SQL comes from EntInmuebleRequest, which is given both the property and
		/// municipality table names. Those tables enter the query through relation7 (DGTINMUEB) and
		/// relation11 (INTMUNICI, joined from DGTINMUEB).
		/// </summary>
		private Field _Inmueble = new Field(EntInmuebleRequest.GetSQL_InmuebleSinProvincia(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI) + " AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Descripción inmueble", false, false, false, false, false, false);
		private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.String, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
		/// <summary>
		/// PRONOMBRE is qualified with the DGTPROCED table name and aliased as PRONOMBRE. The table
		/// arrives through relation10, an inner join on INMCODPRC.
		/// </summary>
		private Field _Procedencia = new Field(TipoTablaBD.DGTPROCED + ".PRONOMBRE AS PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
		private Field _ReferenciaBanco = new Field("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Referencia Banco", false, false, false, false) { FilterOrder = 3 };
		private Field _CodigoInmueble = new Field("INGCODINM", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Inmueble", false, false, false, false, null, TipoBusqueda.InmuebleV2) { FilterOrder = 6 };
		private Field _Activo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 4 };
		/// <summary>
		/// Reads the EMPAPODERADO alias declared by relation15. That relation hangs off the
		/// APODERADO user alias of relation14, not the bare ADMUSUARIO join of relation12.
		/// </summary>
		private Field _Apoderado = new Field("ISNULL(EMPAPODERADO.EMLNOMBRE,'') + ISNULL(' ' + EMPAPODERADO.EMLAPELLI, '') AS NombreApoderado", DbType.String, TipoTablaBD.INTEMPLEA, "Apoderado", false, false, false, true, false, false);
		/// <summary>
		/// EMPAPODERADODOS comes from left joins, so for a request without a second attorney this
		/// expression evaluates to '' and the row remains.
		/// </summary>
		private Field _Apoderado2 = new Field("ISNULL(EMPAPODERADODOS.EMLNOMBRE,'') + ISNULL(' ' + EMPAPODERADODOS.EMLAPELLI, '') AS NombreApoderadoDos", DbType.String, TipoTablaBD.INTEMPLEA, "Apoderado2", false, false, false, true, false, false);

		/// <summary>
		/// OFINOMBRE comes from DGTOFICIN, which relation13 joins on office code and office
		/// procedencia together.
		/// </summary>
		private Field _NombreOficina = new Field("OFINOMBRE", DbType.String, TipoTablaBD.DGTOFICIN, "Nombre Oficina", false, false, false, false, false, false);

		/// <summary>
		/// Both this Field and the next read EMLAPODPR from two different aliases of INTEMPLEA. The
		/// AS names TIPOAPODERADO and TIPOAPODERADODOS keep the two values apart in the result.
		/// </summary>
		private Field _TipoApoderadoPrincipal = new Field("EMPAPODERADO.EMLAPODPR AS TIPOAPODERADO", DbType.Int32, TipoTablaBD.INTEMPLEA, "Tipo Apoderado", false, false, false, false, false, false);
		/// <summary>
		/// This value is NULL when relation16 or relation17 finds no match, since both are left
		/// joins.
		/// </summary>
		private Field _TipoApoderadoPrincipal2 = new Field("EMPAPODERADODOS.EMLAPODPR AS TIPOAPODERADODOS", DbType.Int32, TipoTablaBD.INTEMPLEA, "Tipo Apoderado 2", false, false, false, false, false, false);

		/// <summary>
		/// DELNOMBRE comes from INTDELEGA through relation18, an inner join on the management
		/// record's INGCODDEL.
		/// </summary>
		private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false, false);

		private Field _CodigoCliente = new Field("INGCODCLI", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Cliente", false, false, false, false, false, false);
		/// <summary>
		/// DGTPERSON3 is the alias under which relation19 joins DGTPERSON on INGCODCLI; the CLIENTE
		/// column is that person's PERNOMBRE.
		/// </summary>
		private Field _Cliente = new Field("DGTPERSON3.PERNOMBRE AS CLIENTE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente", false, false, false, false, false, false);

		/// <summary>
		/// An Int16 flag typed with TipoSiNo. Its name is a bare identifier, not a column with a
		/// table prefix or an AS expression.
		/// </summary>
		private Field _FicheroChequeSubido = new Field("FicheroChequeSubido", DbType.Int16, "", "Fichero Cheque Subido", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 20 };
		private Field _FechaValidezCheque = new Field("FechaValidezCheque", DbType.DateTime, "", "Fecha Validez Cheque", false, false, false, false, false, false);

		/// <summary>
		/// Same shape as _FicheroChequeSubido, and it takes the last FilterOrder, 21.
		/// </summary>
		private Field _FicheroAutorizacionCliente = new Field("FicheroAutorizacionCliente", DbType.Int16, "", "Fichero Autorizacion Cliente", false, false, false, false, typeof(TipoSiNo)) { FilterOrder = 21 };

		/// <summary>
		/// Most relations are inner joins, so a request is listed only when each such joined row
		/// exists. That includes the collection manager, requester, first attorney, office,
		/// delegation and client. For example, a request whose GCECODRES has no matching user is
		/// dropped from the results. The approver and second attorney are left joins.
		/// </summary>
		public EntGestionChequeEfectivoRequest()
		{
			//RELACIÓN GCE-GES: Join de DGTGESTIO con DGTINMCHE por gescodigo = gceCodGestio
			List<Condition> cConditions = new List<Condition>();

			// GCECODGIN must equal INGCODIGO. This inner join to DGTINMGES is the base on which
			// the management-side relations below build: property, service group, delegation and
			// client.
			Condition condition = new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECODGIN", TipoTablaBD.DGTINMGES + "." + "INGCODIGO");
			cConditions.Add(condition);

			Relation relation = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.DGTINMGES, RelationType.INNER, cConditions);
			this.RelationList.Add(relation);

			//RELACIÓN GCE-USU1: Join de DGTINMCHE con ADMUSUARIO por GCECODRES=USUID, para recuperar datos del responsable de recogida
			List<Condition> conditions1 = new List<Condition>();
			// The right side names the alias USURECOGIDA, and the joined-table string in relation1
			// appends the same alias after a space. relation3 repeats that exact string as its
			// left table, so the three spellings must stay identical.
			conditions1.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECODRES", "USURECOGIDA" + "." + "USUID"));
			Relation relation1 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO + " USURECOGIDA", RelationType.INNER, conditions1);
			this.RelationList.Add(relation1);

			//RELACIÓN USU1-EMP: Join del usuario de recogida con INTEMPLEA para recuperar sus datos de empleado
			List<Condition> conditions3 = new List<Condition>();
			// Starts from the USURECOGIDA alias declared in relation1, forming the chain request,
			// then user, then employee. EMPRECOGIDA is the alias that the collector's name and NIF
			// Fields read.
			conditions3.Add(new Condition("USURECOGIDA.UsuId", "EMPRECOGIDA.EmlCodUsu"));
			Relation relation3 = new Relation(TipoTablaBD.ADMUSUARIO + " USURECOGIDA", TipoTablaBD.INTEMPLEA + " EMPRECOGIDA", RelationType.INNER, conditions3);
			this.RelationList.Add(relation3);

			//RELACIÓN GCE-USU2: Join de DGTINMCHE con ADMUSUARIO por GCECOUAPR=USUID, para recuperar datos del aprobador
			List<Condition> conditions2 = new List<Condition>();
			conditions2.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECOUAPR", "USUAPROBACION" + "." + "USUID"));
			// Worked case: with GCECOUAPR NULL, no USUAPROBACION row matches. Its UsuId is then
			// NULL, EMPAPROBACION finds nothing, and NombreUsuarioAprobacion becomes '' through
			// ISNULL.
			Relation relation2 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO + " USUAPROBACION", RelationType.LEFT, conditions2);
			this.RelationList.Add(relation2);

			//RELACIÓN USU2-EMP: Join del usuario aprobador con INTEMPLEA para recuperar sus datos de empleado
			List<Condition> conditions4 = new List<Condition>();
			conditions4.Add(new Condition("USUAPROBACION.UsuId", "EMPAPROBACION.EmlCodUsu"));
			// Also LEFT. An inner join here would never match the NULL USUAPROBACION.UsuId that
			// relation2 preserves, and it would remove unapproved requests.
			Relation relation4 = new Relation(TipoTablaBD.ADMUSUARIO + " USUAPROBACION", TipoTablaBD.INTEMPLEA + " EMPAPROBACION", RelationType.LEFT, conditions4);
			this.RelationList.Add(relation4);

			//RELACIÓN GCE-USU3: Join de DGTINMCHE con ADMUSUARIO por GCECOUSOL=USUID, para recuperar datos del solicitante
			List<Condition> conditions5 = new List<Condition>();
			conditions5.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECOUSOL", "USUSOLICITUD" + "." + "USUID"));
			Relation relation5 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO + " USUSOLICITUD", RelationType.INNER, conditions5);
			this.RelationList.Add(relation5);

			//RELACIÓN USU3-EMP: Join del usuario solicitante con INTEMPLEA para recuperar sus datos de empleado
			List<Condition> conditions6 = new List<Condition>();
			conditions6.Add(new Condition("USUSOLICITUD.UsuId", "EMPSOLICITUD.EmlCodUsu"));
			Relation relation6 = new Relation(TipoTablaBD.ADMUSUARIO + " USUSOLICITUD", TipoTablaBD.INTEMPLEA + " EMPSOLICITUD", RelationType.INNER, conditions6);
			this.RelationList.Add(relation6);

			//RELACIÓN GES-INM: Join de las gestiones con la tabla de inmuebles
			List<Condition> conditions7 = new List<Condition>();
			// Brings in DGTINMUEB from the management record's INGCODINM. relation10 and
			// relation11 then attach procedencia and municipality to this table.
			conditions7.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODINM", TipoTablaBD.DGTINMUEB + "." + "INMCODIGO"));
			Relation relation7 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.INNER, conditions7);
			this.RelationList.Add(relation7);

			//RELACIÓN GES-GSP: Join de las gestiones con la tabla de grupos de servicios procedencia
			List<Condition> conditions8 = new List<Condition>();
			// This relation and relation9 must both stay for _Servicio: relation9 starts from
			// DGTINMGSP, which only this join introduces.
			conditions8.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODGSP", TipoTablaBD.DGTINMGSP + "." + "GSPCODIGO"));
			Relation relation8 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.INNER, conditions8);
			this.RelationList.Add(relation8);

			//RELACIÓN GSP-SER: Join de la tabla de grupos de servicios procedencia con la de servicios para sacarnos la descripción
			List<Condition> conditions9 = new List<Condition>();
			conditions9.Add(new Condition(TipoTablaBD.DGTINMGSP + "." + "GSPCODSER", TipoTablaBD.DGTINMSER + "." + "SERCODIGO"));
			Relation relation9 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.INNER, conditions9);
			this.RelationList.Add(relation9);

			//RELACIÓN INM-PRO: Join de la tabla de inmuebles y procedencias
			List<Condition> conditions10 = new List<Condition>();
			conditions10.Add(new Condition(TipoTablaBD.DGTINMUEB + ".INMCODPRC", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
			Relation relation10 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.INNER, conditions10);
			this.RelationList.Add(relation10);

			//RELACIÓN INM-MUN: Join de la tabla de inmuebles y municipios
			List<Condition> conditions11 = new List<Condition>();
			// Inner join, so a property whose INMCODMUN has no municipality row drops the request
			// from the results.
			conditions11.Add(new Condition(TipoTablaBD.DGTINMUEB + "." + "INMCODMUN", TipoTablaBD.INTMUNICI + "." + "MUNCODIGO"));
			Relation relation11 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.INNER, conditions11);
			this.RelationList.Add(relation11);

			//RELACIÓN APO-USU6: Join de la tabla DGTINMCHE con ADMUSUARIO por el campo apoderado para rescatar los datos de la tabla ADMUSUARIO también
			List<Condition> conditions12 = new List<Condition>();
			// Joins the user table under its bare name on GCECODAPO. relation14 joins the same
			// column again under the alias APODERADO, and that is the instance the attorney Fields
			// reach through EMPAPODERADO.
			conditions12.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECODAPO", "ADMUSUARIO" + "." + "USUID"));
			Relation relation12 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO, RelationType.INNER, conditions12);
			this.RelationList.Add(relation12);

			//RELACIÓN GCE-OFI: Join de DGTINMCHE con oficinas por código de oficina y código de procedencia
			List<Condition> conditions13 = new List<Condition>();
			// Both conditions belong to one relation, so the office code and the office
			// procedencia code must match the same DGTOFICIN row. The left sides come from the
			// Fields' DbFieldName; the right sides OFICODIGO and OFICODPRO are unqualified.
			conditions13.Add(new Condition(_CodigoOficina.DbFieldName, "OFICODIGO"));
			conditions13.Add(new Condition(_CodigoProcedenciaOficina.DbFieldName, "OFICODPRO"));
			Relation relation13 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.DGTOFICIN, RelationType.INNER, conditions13);
			this.RelationList.Add(relation13);

			//RELACION APO-USU7: Join de la tabla DGTINMCHE con ADMUSUARIO por el campo apoderado para rescatar los datos de la tabla ADMUSUARIO también
			List<Condition> conditions14 = new List<Condition>();
			conditions14.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECODAPO", "APODERADO" + "." + "USUID"));
			Relation relation14 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO + " APODERADO", RelationType.INNER, conditions14);
			this.RelationList.Add(relation14);

			//RELACIÓN APO-USU8: Join del usuario APODERADO con INTEMPLEA por UsuId=EmlCodUsu para rescatar sus datos de empleado
			List<Condition> conditions15 = new List<Condition>();
			// Chains from the APODERADO alias to the EMPAPODERADO employee row. Both joins are
			// inner, so the first attorney must have a user and an employee record.
			conditions15.Add(new Condition("APODERADO.UsuId", "EMPAPODERADO.EmlCodUsu"));
			Relation relation15 = new Relation(TipoTablaBD.ADMUSUARIO + " APODERADO", TipoTablaBD.INTEMPLEA + " EMPAPODERADO", RelationType.INNER, conditions15);
			this.RelationList.Add(relation15);

			//RELACIÓN APOD2-USU7: Join de la tabla DGTINMCHE con ADMUSUARIO por el campo apoderado 2 para rescatar los datos de la tabla ADMUSUARIO también
			List<Condition> conditions16 = new List<Condition>();
			// Left join on the second attorney. The user alias here is APODERADONDOS, while the
			// employee alias in relation17, _Apoderado2 and _TipoApoderadoPrincipal2 is
			// EMPAPODERADODOS.
			conditions16.Add(new Condition(TipoTablaBD.DGTINMGCE + "." + "GCECODAPD", "APODERADONDOS" + "." + "USUID"));
			Relation relation16 = new Relation(TipoTablaBD.DGTINMGCE, TipoTablaBD.ADMUSUARIO + " APODERADONDOS", RelationType.LEFT, conditions16);
			this.RelationList.Add(relation16);

			//RELACIÓN APOD2-USU8: Join del usuario APODERADONDOS con INTEMPLEA por UsuId=EmlCodUsu para rescatar sus datos de empleado
			List<Condition> conditions17 = new List<Condition>();
			conditions17.Add(new Condition("APODERADONDOS.UsuId", "EMPAPODERADODOS.EmlCodUsu"));
			// Left like relation16. An inner join here would remove every request that has no
			// second attorney.
			Relation relation17 = new Relation(TipoTablaBD.ADMUSUARIO + " APODERADONDOS", TipoTablaBD.INTEMPLEA + " EMPAPODERADODOS", RelationType.LEFT, conditions17);
			this.RelationList.Add(relation17);

			//RELACIÓN DGTINMGES-DELEGACION: Join de la tabla de gestiones con delegaciones
			List<Condition> conditions18 = new List<Condition>();
			// Inner join, so the management record's INGCODDEL must match a delegation row.
			conditions18.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODDEL", TipoTablaBD.INTDELEGA + "." + "DELCODIGO"));
			Relation relation18 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.INTDELEGA, RelationType.INNER, conditions18);
			this.RelationList.Add(relation18);

			//RELACIÓN DGTINMGES-DGTPERSON
			List<Condition> conditions19 = new List<Condition>();
			// DGTPERSON3 is the alias with which _Cliente qualifies PERNOMBRE. Changing it here
			// requires the same change in that Field.
			conditions19.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODCLI", "DGTPERSON3" + "." + "PERCODIGO"));
			Relation relation19 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTPERSON + " DGTPERSON3", RelationType.INNER, conditions19);
			this.RelationList.Add(relation19);
		}

		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// Required and numeric. This is the GCECODGIN value that relation GCE-GES matches to
		/// INGCODIGO, so it must reference an existing management record for the request to be
		/// listed.
		/// </summary>
		[DataMember]
		[Generic.Validation.RequiredFieldValidator()]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoGestion
		{
			get { return _CodigoGestion; }
			set { _CodigoGestion = value; }
		}

		[DataMember]
		[Generic.Validation.RequiredFieldValidator()]
		[Generic.Validation.IsNumericValidator()]
		public Field TipoSolicitud
		{
			get { return _TipoSolicitud; }
			set { _TipoSolicitud = value; }
		}

		/// <summary>
		/// The length limits passed to StringLengthValidator are 250 here and for Concepto, 25 for
		/// DocumentoIdentificativo, and 100 for NumeroCheque and DireccionEnvio.
		/// </summary>
		[DataMember]
		[Generic.Validation.StringLengthValidator(250)]
		[Generic.Validation.RequiredFieldValidator()]
		public Field Beneficiario
		{
			get { return _Beneficiario; }
			set { _Beneficiario = value; }
		}

		[DataMember]
		[Generic.Validation.RequiredFieldValidator()]
		[Generic.Validation.StringLengthValidator(25)]
		public Field DocumentoIdentificativo
		{
			get { return _DocumentoIdentificativo; }
			set { _DocumentoIdentificativo = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		[Generic.Validation.RequiredFieldValidator()]
		public Field Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}

		[DataMember]
		[Generic.Validation.StringLengthValidator(250)]
		public Field Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}

		[DataMember]
		[Generic.Validation.StringLengthValidator(100)]
		public Field NumeroCheque
		{
			get { return _NumeroCheque; }
			set { _NumeroCheque = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoResponsableRecogida
		{
			get { return _CodigoResponsableRecogida; }
			set { _CodigoResponsableRecogida = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaEstimadaCobro
		{
			get { return _FechaEstimadaCobro; }
			set { _FechaEstimadaCobro = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaSolicitud
		{
			get { return _FechaSolicitud; }
			set { _FechaSolicitud = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaAprobacion
		{
			get { return _FechaAprobacion; }
			set { _FechaAprobacion = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoUsuarioAprobacion
		{
			get { return _CodigoUsuarioAprobacion; }
			set { _CodigoUsuarioAprobacion = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaAnulacion
		{
			get { return _FechaAnulacion; }
			set { _FechaAnulacion = value; }
		}

		/// <summary>
		/// The Field behind this property is an SQL expression with an AS alias rather than a plain
		/// column. The same holds for UsuarioAprobacion, UsuarioSolicitud, NIFResponsableRecogida
		/// and the attorney names.
		/// </summary>
		[DataMember]
		public Field ResponsableRecogida
		{
			get { return _ResponsableRecogida; }
			set { _ResponsableRecogida = value; }
		}

		[DataMember]
		public Field UsuarioAprobacion
		{
			get { return _UsuarioAprobacion; }
			set { _UsuarioAprobacion = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoUsuarioSolicitud
		{
			get { return _CodigoUsuarioSolicitud; }
			set { _CodigoUsuarioSolicitud = value; }
		}

		[DataMember]
		public Field UsuarioSolicitud
		{
			get { return _UsuarioSolicitud; }
			set { _UsuarioSolicitud = value; }
		}

		[DataMember]
		public Field NIFResponsableRecogida
		{
			get { return _NIFResponsableRecogida; }
			set { _NIFResponsableRecogida = value; }
		}

		[DataMember]
		public Field CodigoGrupoServicioProcedencia
		{
			get { return _CodigoGrupoServicioProcedencia; }
			set { _CodigoGrupoServicioProcedencia = value; }
		}

		[DataMember]
		public Field Servicio
		{
			get { return _Servicio; }
			set { _Servicio = value; }
		}

		[DataMember]
		public Field Inmueble
		{
			get { return _Inmueble; }
			set { _Inmueble = value; }
		}

		/// <summary>
		/// These compact properties follow the same get/set pattern as the longer ones and expose
		/// joined-table Fields.
		/// </summary>
		[DataMember]
		public Field CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }
		[DataMember]
		public Field Procedencia { get => _Procedencia; set => _Procedencia = value; }

		[DataMember]
		public Field ReferenciaBanco { get => _ReferenciaBanco; set => _ReferenciaBanco = value; }
		[DataMember]
		public Field CodigoInmueble { get => _CodigoInmueble; set => _CodigoInmueble = value; }
		[DataMember]
		public Field Activo { get => _Activo; set => _Activo = value; }

		[Generic.Validation.RequiredFieldValidator()]
		[Generic.Validation.IsNumericValidator()]
		[DataMember]
		public Field Facturable
		{
			get { return _Facturable; }
			set { _Facturable = value; }
		}

		/// <summary>
		/// The column is DbType.String, but the property is validated as numeric. It is also a join
		/// key in relation13, so its value must match an OFICODIGO.
		/// </summary>
		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoOficina
		{
			get { return _CodigoOficina; }
			set { _CodigoOficina = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoApoderado
		{
			get { return _CodigoApoderado; }
			set { _CodigoApoderado = value; }
		}

		[DataMember]
		public Field Apoderado
		{
			get { return _Apoderado; }
			set { _Apoderado = value; }
		}
		[DataMember]
		public Field NombreOficina
		{
			get { return _NombreOficina; }
			set { _NombreOficina = value; }
		}

		/// <summary>
		/// Optional in validation, and the left join on GCECODAPD keeps the row listed when no
		/// matching user or employee exists.
		/// </summary>
		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoApoderado2
		{
			get { return _CodigoApoderado2; }
			set { _CodigoApoderado2 = value; }
		}

		/// <summary>
		/// Paired with CodigoOficina in the office join. Both must match one DGTOFICIN row, or the
		/// inner join drops the request.
		/// </summary>
		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field CodigoProcedenciaOficina
		{
			get { return _CodigoProcedenciaOficina; }
			set { _CodigoProcedenciaOficina = value; }
		}


		[DataMember]
		public Field Apoderado2
		{
			get { return _Apoderado2; }
			set { _Apoderado2 = value; }
		}


		/// <summary>
		/// Reads EMLAPODPR of the first attorney's employee row through the inner EMPAPODERADO
		/// join, so it is present whenever the request is listed.
		/// </summary>
		[DataMember]
		public Field TipoApoderadoPrincipal
		{
			get { return _TipoApoderadoPrincipal; }
			set { _TipoApoderadoPrincipal = value; }
		}

		[DataMember]
		public Field TipoApoderadoPrincipal2
		{
			get { return _TipoApoderadoPrincipal2; }
			set { _TipoApoderadoPrincipal2 = value; }
		}

		[DataMember]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}

		[DataMember]
		public Field FicheroChequeSubido
		{
			get { return _FicheroChequeSubido; }
			set { _FicheroChequeSubido = value; }
		}

		[DataMember]
		public Field FechaValidezCheque
		{
			get { return _FechaValidezCheque; }
			set { _FechaValidezCheque = value; }
		}

		[DataMember]
		[Generic.Validation.IsNumericValidator()]

		public Field CodigoCliente
		{
			get { return _CodigoCliente; }
			set { _CodigoCliente = value; }
		}

		[DataMember]
		public Field Cliente
		{
			get { return _Cliente; }
			set { _Cliente = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaEmision
		{
			get { return _FechaEmision; }
			set { _FechaEmision = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaAutorizacionCliente
		{
			get { return _FechaAutorizacionCliente; }
			set { _FechaAutorizacionCliente = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaEnvio
		{
			get { return _FechaEnvio; }
			set { _FechaEnvio = value; }
		}

		/// <summary>
		/// Required and numeric. The underlying Field carries TipoEstadoCheque and FilterOrder 8.
		/// </summary>
		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		[Generic.Validation.RequiredFieldValidator()]
		public Field Estado
		{
			get { return _Estado; }
			set { _Estado = value; }
		}

		[DataMember]
		public Field FicheroAutorizacionCliente
		{
			get { return _FicheroAutorizacionCliente; }
			set { _FicheroAutorizacionCliente = value; }
		}

		/// <summary>
		/// Limited to 100 characters and not required, so a request can be saved with no delivery
		/// address.
		/// </summary>
		[DataMember]
		[Generic.Validation.StringLengthValidator(100)]
		public Field DireccionEnvio
		{
			get { return _DireccionEnvio; }
			set { _DireccionEnvio = value; }
		}

		[DataMember]
		[Generic.Validation.DateFormatValidator()]
		public Field FechaSolicitudAnulacion
		{
			get { return _FechaSolicitudAnulacion; }
			set { _FechaSolicitudAnulacion = value; }
		}

		/// <summary>
		/// Numeric-checked only and not required, so it may be empty even when FechaAnulacion or
		/// FechaSolicitudAnulacion is set; nothing in this class ties them together.
		/// </summary>
		[DataMember]
		[Generic.Validation.IsNumericValidator()]
		public Field MotivoAnulacion
		{
			get { return _MotivoAnulacion; }
			set { _MotivoAnulacion = value; }
		}
	}
}
