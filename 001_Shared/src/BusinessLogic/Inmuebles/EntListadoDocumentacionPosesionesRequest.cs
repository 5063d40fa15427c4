/*
 * Describes the document listing whose rows EntListadoDocumentacionPosesionesModel holds, using
 * one Field object for each listed value. Each Field receives a column name or SQL expression, a
 * DbType, an empty string, a display label and a run of flags. Some fields take a null Type and a
 * TipoBusqueda value in place of the last two flags. The class derives from GenericModel and
 * exposes every Field through a DataMember property, with property names matching those of the
 * model.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;

using Generic.General.Data;
using Generic.Data.Provider;

using Generic.ModeledBusiness;

using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable, DataContract]
public class EntListadoDocumentacionPosesionesRequest : GenericModel
{
	/// <summary>
	/// Fields without a TipoBusqueda pass six booleans after the label. Here, and for Procedencia,
	/// Servicio, CodigoActivo, CodigoEstado, CodigoPromocion, Promocion, CodigoUsuario and Usuario,
	/// all six are false.
	/// </summary>
	private Field _CodigoDocumento=new Field("DOCCODIGO",DbType.Int32,"","Código Documento",false,false,false,false,false,false);
	/// <summary>
	/// Fields tied to a lookup use a null Type and a TipoBusqueda value in place of the last two
	/// booleans. This one uses ProcedenciaInmueble; CodigoServicio uses GrupoServicioProcedencia
	/// and SubTipo uses CategoriaFichero.
	/// </summary>
	private Field _CodigoProcedencia=new Field("INCCODPRC",DbType.Int32,"","Código Procedencia",false,false,false,false,(Type)null,TipoBusqueda.ProcedenciaInmueble);
	private Field _Procedencia=new Field("PRONOMBRE",DbType.String,"","Procedencia",false,false,false,false,false,false);
	private Field _CodigoServicio=new Field("GSPCODIGO",DbType.Int32,"","Grupo Servicio Procedencia",false,false,false,false,(Type)null,TipoBusqueda.GrupoServicioProcedencia);
	private Field _Servicio=new Field("SERDESCRI",DbType.String,"","Servicio",false,false,false,false,false,false);
	private Field _CodigoActivo=new Field("INGCODINM",DbType.Int32,"","Código Inmueble",false,false,false,false,false,false);
	/// <summary>
	/// Activo passes true as its final boolean, and so do FechaInicio, Extension, FechaSubida,
	/// Fichero and Tarea. SubTipo adds its own trailing true after the TipoBusqueda value.
	/// </summary>
	private Field _Activo=new Field("INMNUMREF",DbType.String,"","Activo",false,false,false,false,false,true);
	private Field _CodigoEstado=new Field("INGCODESG",DbType.Int32,"","Código Estado",false,false,false,false,false,false);
	private Field _Estado=new Field("ESGNOMBRE",DbType.String,"","Estado",false,false,false,false,false,false);
	private Field _CodigoPromocion=new Field("INMCODIPR",DbType.Int32,"","Código Documento",false,false,false,false,false,false);
	/// <summary>
	/// This is the only field whose name is a whole SQL expression with its own alias. Any change
	/// to it must keep AS PROMOCION, or it will no longer match the Promocion column string of the
	/// model.
	/// </summary>
	private Field _Promocion=new Field("DGTINMPMO.IPRCODACT + ' ' + COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION",DbType.String,"","Promoción",false,false,false,false,false,false);
	/// <summary>
	/// FechaInicio and FechaSubida are the only DateTime fields, which matches the two DateTime
	/// properties of the model.
	/// </summary>
	private Field _FechaInicio=new Field("INGFECINI",DbType.DateTime,"","Fecha Inicio",false,false,false,false,false,true);
	private Field _SubTipo=new Field("CAFDESCRI",DbType.String,"","SubTipo",false,false,false,false,(Type)null,TipoBusqueda.CategoriaFichero,true);
	private Field _Extension=new Field("TDONOMBRE",DbType.String,"","Extensión",false,false,false,false,false,true);
	private Field _FechaSubida=new Field("DOCALTABD",DbType.DateTime,"","Fecha Subida",false,false,false,false,false,true);
	private Field _Fichero=new Field("DOCNOMBRE",DbType.String,"","Nombre Documento",false,false,false,false,false,true);
	private Field _Tarea=new Field("INGTAREA",DbType.String,"","Tarea",false,false,false,false,false,true);
	private Field _CodigoUsuario=new Field("INMCODPRP",DbType.Int32,"","Código Usuario",false,false,false,false,false,false);
	private Field _Usuario=new Field("DOCUSUARIO",DbType.String,"","Usuario",false,false,false,false,false,false);

	public EntListadoDocumentacionPosesionesRequest(){}

/// <summary>
/// Each setter replaces the whole Field instance, so any reference a caller kept to the earlier
/// Field is no longer the one held by this request.
/// </summary>
[DataMemberAttribute] public Field CodigoDocumento{ get{ return _CodigoDocumento; } set{ _CodigoDocumento=value; } }
[DataMemberAttribute] public Field CodigoProcedencia{ get{ return _CodigoProcedencia; } set{ _CodigoProcedencia=value; } }
[DataMemberAttribute] public Field Procedencia{ get{ return _Procedencia; } set{ _Procedencia=value; } }
[DataMemberAttribute] public Field CodigoServicio{ get{ return _CodigoServicio; } set{ _CodigoServicio=value; } }
[DataMemberAttribute] public Field Servicio{ get{ return _Servicio; } set{ _Servicio=value; } }
[DataMemberAttribute] public Field CodigoActivo{ get{ return _CodigoActivo; } set{ _CodigoActivo=value; } }
[DataMemberAttribute] public Field Activo{ get{ return _Activo; } set{ _Activo=value; } }
[DataMemberAttribute] public Field CodigoEstado{ get{ return _CodigoEstado; } set{ _CodigoEstado=value; } }
[DataMemberAttribute] public Field Estado{ get{ return _Estado; } set{ _Estado=value; } }
[DataMemberAttribute] public Field CodigoPromocion{ get{ return _CodigoPromocion; } set{ _CodigoPromocion=value; } }
[DataMemberAttribute] public Field Promocion{ get{ return _Promocion; } set{ _Promocion=value; } }
[DataMemberAttribute] public Field FechaInicio{ get{ return _FechaInicio; } set{ _FechaInicio=value; } }
[DataMemberAttribute] public Field SubTipo{ get{ return _SubTipo; } set{ _SubTipo=value; } }
[DataMemberAttribute] public Field Extension{ get{ return _Extension; } set{ _Extension=value; } }
[DataMemberAttribute] public Field FechaSubida{ get{ return _FechaSubida; } set{ _FechaSubida=value; } }
[DataMemberAttribute] public Field Fichero{ get{ return _Fichero; } set{ _Fichero=value; } }
[DataMemberAttribute] public Field Tarea{ get{ return _Tarea; } set{ _Tarea=value; } }
[DataMemberAttribute] public Field CodigoUsuario{ get{ return _CodigoUsuario; } set{ _CodigoUsuario=value; } }
[DataMemberAttribute] public Field Usuario{ get{ return _Usuario; } set{ _Usuario=value; } }


}
}
