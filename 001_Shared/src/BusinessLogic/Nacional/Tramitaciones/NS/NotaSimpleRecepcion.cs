/*
 * Models the reception of a simple note in two forms. EntRecepcionNotaSimpleRequest is a
 * GenericModel whose Fields use the property name as column name and an empty string as table.
 * EntRecepcionNotaSimpleModel receives the same values as plain CLR properties. The request's
 * constructor registers a relation between the DGTTIPNOT and INTPROVEE tables in the inherited
 * RelationList. Every DataTableColumnAssignation string in the Model equals both its property name
 * and the first argument of the matching Field, so a rename has to be made in all three places.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
		// -----------------------------------------------------------
		//     						MODELO
		// -----------------------------------------------------------
		#region MODELO

		//................................................. Real
		[DataContract]
		public class EntRecepcionNotaSimpleRequest : GenericModel
		{
				// Constructor
				public EntRecepcionNotaSimpleRequest()
				{
						// Datos de la operacion
						List<Condition> list = new List<Condition>(); list.Add(new Condition(TipoTablaBD.DGTTIPNOT + ".TINCODPRV", TipoTablaBD.INTPROVEE + ".PRVCODIGO"));
						// The condition is built by prefixing each column with its table constant,
						// which pairs the qualified column TINCODPRV of DGTTIPNOT with PRVCODIGO
						// of INTPROVEE. The Relation then links the two tables with
						// RelationType.inner using that single condition.
						Relation rel = new Relation(TipoTablaBD.DGTTIPNOT, TipoTablaBD.INTPROVEE, RelationType.inner, list);
						// RelationList comes from GenericModel and the constructor appends to it,
						// so each instance created with new holds this one relation.
						// DataContractSerializer builds instances without running constructors or
						// field initializers, so a deserialized request has only the relation and
						// Fields carried in the serialized data.
						RelationList.Add(rel);
				}
				// PROPIEDADES DEL FORMULARIO ----------------------------------------------------------------------------

				private Field _Delegacion = new Field("Delegacion", DbType.String, "", "Delegación", false, false, false, true, typeof(TipoDelegacion));
				/// <summary>
				/// Delegacion passes typeof(TipoDelegacion) as an extra constructor argument, and
				/// its fourth boolean flag is true.
				/// </summary>
				[DataMember]
				public Field Delegacion
				{
						get { return (_Delegacion); }
						set { _Delegacion = value; }
				}
				/// <summary>
				/// No property in this request carries a validator attribute, unlike the copia
				/// simple and bonificación requests, so no required or numeric checks are declared
				/// here.
				/// </summary>
				private Field _CodigoExpediente = new Field("CodigoExpediente", DbType.Int32, "", "Código Expediente");
				[DataMember]
				public Field CodigoExpediente
				{
						get { return (_CodigoExpediente); }
						set { _CodigoExpediente = value; }
				}
				private Field _NumeroExpediente = new Field("NumeroExpediente", DbType.String, "", "Número Expediente");
				[DataMember]
				public Field NumeroExpediente
				{
						get { return (_NumeroExpediente); }
						set { _NumeroExpediente = value; }
				}
				/// <summary>
				/// Localizador, FechaSolicitud and FechaRecepcion use the six-flag constructor with
				/// only the last flag set. Referencia and LocalidadRegistro pass all six flags
				/// false. CodigoExpediente, NumeroExpediente, NumeroRegistro and Proveedor use the
				/// short four-argument form.
				/// </summary>
				private Field _Localizador = new Field("Localizador", DbType.String, "", "Localizador", false, false, false, false, false, true);
				[DataMember]
				public Field Localizador
				{
						get { return (_Localizador); }
						set { _Localizador = value; }
				}
				private Field _Referencia = new Field("Referencia", DbType.String, "", "Referencia", false, false, false, false, false, false);
				[DataMember]
				public Field Referencia
				{
						get { return (_Referencia); }
						set { _Referencia = value; }
				}
				private Field _FechaSolicitud = new Field("FechaSolicitud", DbType.DateTime, "", "Fecha Solicitud", false, false, false, false, false, true);
				[DataMember]
				public Field FechaSolicitud
				{
						get { return (_FechaSolicitud); }
						set { _FechaSolicitud = value; }
				}
				private Field _FechaRecepcion = new Field("FechaRecepcion", DbType.DateTime, "", "Fecha Recepción", false, false, false, false, false, true);
				[DataMember]
				public Field FechaRecepcion
				{
						get { return (_FechaRecepcion); }
						set { _FechaRecepcion = value; }
				}
				private Field _LocalidadRegistro = new Field("LocalidadRegistro", DbType.String, "", "Localidad Registro", false, false, false, false, false, false);
				[DataMember]
				public Field LocalidadRegistro
				{
						get { return (_LocalidadRegistro); }
						set { _LocalidadRegistro = value; }
				}
				private Field _NumeroRegistro = new Field("NumeroRegistro", DbType.Int32, "", "Número Registro");
				[DataMember]
				public Field NumeroRegistro
				{
						get { return (_NumeroRegistro); }
						set { _NumeroRegistro = value; }
				}

				#region Propiedades del formulario mas los atajos

				/// <summary>
				/// TipoSolicitud and CodigoProveedor pass null where Delegacion passes its type,
				/// followed by a TipoBusqueda value (TipoNotaRegistral and Proveedor). They are the
				/// only Fields here that do. TipoSolicitud also has its fourth flag true, like
				/// Delegacion.
				/// </summary>
				private Field _TipoSolicitud = new Field("TipoSolicitud", DbType.Int32, "", "Tipo Solicitud", false, false, false, true, null, TipoBusqueda.TipoNotaRegistral);
				[DataMember]
				public Field TipoSolicitud
				{
						get { return (_TipoSolicitud); }
						set { _TipoSolicitud = value; }
				}
				/// <summary>
				/// TipoSolicitudNombre is a String Field kept next to the Int32 TipoSolicitud, and
				/// no code here fills one from the other.
				/// </summary>
				private Field _TipoSolicitudNombre = new Field("TipoSolicitudNombre", DbType.String, "", "Tipo Solicitud Nombre", false, false, false, false, false, false);
				[DataMember]
				public Field TipoSolicitudNombre
				{
						get { return (_TipoSolicitudNombre); }
						set { _TipoSolicitudNombre = value; }
				}
				private Field _CodigoProveedor = new Field("CodigoProveedor", DbType.Int32, "", "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor);
				[DataMember]
				public Field CodigoProveedor
				{
						get { return (_CodigoProveedor); }
						set { _CodigoProveedor = value; }
				}
				private Field _Proveedor = new Field("Proveedor", DbType.String, "", "Proveedor");
				[DataMember]
				public Field Proveedor
				{
						get { return (_Proveedor); }
						set { _Proveedor = value; }
				}

				#endregion
		}

		//................................................. Mínimo

		[Serializable]
		[DataContract]
		public class EntRecepcionNotaSimpleModel
		{
				/// <summary>
				/// Each property defaults to an empty string, 0 or DateTime.MinValue, so a model
				/// never filled from a row contains no nulls.
				/// </summary>
				public EntRecepcionNotaSimpleModel()
				{}

				private string _Delegacion = "";
				[DataTableColumnAssignation("Delegacion")]
				[DataMember]
				public string Delegacion
				{
						get { return (_Delegacion); }
						set { _Delegacion = value; }
				}
				private int _CodigoExpediente = 0;
				[DataTableColumnAssignation("CodigoExpediente")]
				[DataMember]
				public int CodigoExpediente
				{
						get { return (_CodigoExpediente); }
						set { _CodigoExpediente = value; }
				}
				private string _NumeroExpediente = "";
				[DataTableColumnAssignation("NumeroExpediente")]
				[DataMember]
				public string NumeroExpediente
				{
						get { return (_NumeroExpediente); }
						set { _NumeroExpediente = value; }
				}
				private string _Localizador = "";
				[DataTableColumnAssignation("Localizador")]
				[DataMember]
				public string Localizador
				{
						get { return (_Localizador); }
						set { _Localizador = value; }
				}
				private string _Referencia = "";
				[DataTableColumnAssignation("Referencia")]
				[DataMember]
				public string Referencia
				{
						get { return (_Referencia); }
						set { _Referencia = value; }
				}
				/// <summary>
				/// FechaSolicitud and FechaRecepcion are non-nullable DateTime, so a missing date
				/// reads as DateTime.MinValue.
				/// </summary>
				private DateTime _FechaSolicitud = DateTime.MinValue;
				[DataTableColumnAssignation("FechaSolicitud")]
				[DataMember]
				public DateTime FechaSolicitud
				{
						get { return (_FechaSolicitud); }
						set { _FechaSolicitud = value; }
				}
				private DateTime _FechaRecepcion = DateTime.MinValue;
				[DataTableColumnAssignation("FechaRecepcion")]
				[DataMember]
				public DateTime FechaRecepcion
				{
						get { return (_FechaRecepcion); }
						set { _FechaRecepcion = value; }
				}
				private string _LocalidadRegistro = "";
				[DataTableColumnAssignation("LocalidadRegistro")]
				[DataMember]
				public string LocalidadRegistro
				{
						get { return (_LocalidadRegistro); }
						set { _LocalidadRegistro = value; }
				}
				private int _NumeroRegistro = 0;
				[DataTableColumnAssignation("NumeroRegistro")]
				[DataMember]
				public int NumeroRegistro
				{
						get { return (_NumeroRegistro); }
						set { _NumeroRegistro = value; }
				}

				#region Atajos

				/// <summary>
				/// These shortcut properties mirror the request's region of the same kind.
				/// TipoSolicitud and CodigoProveedor are int here, matching the DbType.Int32 of
				/// their Fields.
				/// </summary>
				private int _TipoSolicitud = 0;
				[DataTableColumnAssignation("TipoSolicitud")]
				[DataMember]
				public int TipoSolicitud
				{
						get { return (_TipoSolicitud); }
						set { _TipoSolicitud = value; }
				}
				private string _TipoSolicitudNombre = "";
				[DataTableColumnAssignation("TipoSolicitudNombre")]
				[DataMember]
				public string TipoSolicitudNombre
				{
						get { return (_TipoSolicitudNombre); }
						set { _TipoSolicitudNombre = value; }
				}
				private int _CodigoProveedor = 0;
				[DataTableColumnAssignation("CodigoProveedor")]
				[DataMember]
				public int CodigoProveedor
				{
						get { return (_CodigoProveedor); }
						set { _CodigoProveedor = value; }
				}
				private string _Proveedor = "";
				[DataTableColumnAssignation("Proveedor")]
				[DataMember]
				public string Proveedor
				{
						get { return (_Proveedor); }
						set { _Proveedor = value; }
				}

				#endregion
		}
		#endregion
}
