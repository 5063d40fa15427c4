/*
 * Holds one row of a document listing as plain properties: document, origin, service, asset, state
 * and promotion codes with their texts, two dates, and the subtype, extension, file, task and user
 * values. Each property carries a DataTableColumnAssignation string, and its name and type mirror
 * the same-named Field in EntListadoDocumentacionPosesionesRequest. Being both Serializable and
 * DataContract, the class works with binary serialization of its private fields and with
 * DataContractSerializer, which writes only the DataMember properties. Getters and setters only
 * read and write their backing fields.
 */
using System;

using System.Data.SqlClient;
using System.Data.Odbc;

using Generic.General.Data;
using Generic.Data.Provider;

using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable, DataContract]
public class EntListadoDocumentacionPosesionesModel
{
	/// <summary>
	/// Integer codes start at 0 and strings at "", so a property that is never set reads 0 or ""
	/// rather than null.
	/// </summary>
	private int _CodigoDocumento=0;
	private int _CodigoProcedencia=0;
	private string _Procedencia="";
	private int _CodigoServicio=0;
	private string _Servicio="";
	private int _CodigoActivo=0;
	private string _Activo="";
	private int _CodigoEstado=0;
	private string _Estado="";
	private int _CodigoPromocion=0;
	private string _Promocion="";
	/// <summary>
	/// DateTime cannot be null, so MinValue marks an unset date; an unset FechaInicio or
	/// FechaSubida can only be told from a real date by comparing it with DateTime.MinValue.
	/// </summary>
	private DateTime _FechaInicio=DateTime.MinValue;
	private string _SubTipo="";
	private string _Extension="";
	private DateTime _FechaSubida=DateTime.MinValue;
	private string _Fichero="";
	private string _Tarea="";
	private int _CodigoUsuario=0;
	private string _Usuario="";

	/// <summary>
	/// The public parameterless constructor lets callers create an empty instance and then fill it
	/// one property at a time.
	/// </summary>
	public EntListadoDocumentacionPosesionesModel(){}

[DataMemberAttribute, DataTableColumnAssignation("DOCCODIGO")] public int CodigoDocumento{ get{ return _CodigoDocumento; } set{ _CodigoDocumento=value; } }
[DataTableColumnAssignation("INMCODPRC"), DataMemberAttribute] public int CodigoProcedencia{ get{ return _CodigoProcedencia; } set{ _CodigoProcedencia=value; } }
[DataTableColumnAssignation("PRONOMBRE"), DataMemberAttribute] public string Procedencia{ get{ return _Procedencia; } set{ _Procedencia=value; } }
[DataMemberAttribute, DataTableColumnAssignation("GSPCODIGO")] public int CodigoServicio{ get{ return _CodigoServicio; } set{ _CodigoServicio=value; } }
[DataMemberAttribute, DataTableColumnAssignation("SERDESCRI")] public string Servicio{ get{ return _Servicio; } set{ _Servicio=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGCODINM")] public int CodigoActivo{ get{ return _CodigoActivo; } set{ _CodigoActivo=value; } }
[DataTableColumnAssignation("INMNUMREF"), DataMemberAttribute] public string Activo{ get{ return _Activo; } set{ _Activo=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGCODESG")] public int CodigoEstado{ get{ return _CodigoEstado; } set{ _CodigoEstado=value; } }
[DataMemberAttribute, DataTableColumnAssignation("ESGNOMBRE")] public string Estado{ get{ return _Estado; } set{ _Estado=value; } }
[DataTableColumnAssignation("INMCODIPR"), DataMemberAttribute] public int CodigoPromocion{ get{ return _CodigoPromocion; } set{ _CodigoPromocion=value; } }
/// <summary>
/// PROMOCION is the alias given by the request's Promocion field. That expression joins IPRCODACT,
/// a space and IPRDESCRI, with COALESCE turning a null description into "". For code A1 and
/// description Norte, the value is "A1 Norte".
/// </summary>
[DataMemberAttribute, DataTableColumnAssignation("PROMOCION")] public string Promocion{ get{ return _Promocion; } set{ _Promocion=value; } }
[DataTableColumnAssignation("CAFDESCRI"), DataMemberAttribute] public string SubTipo{ get{ return _SubTipo; } set{ _SubTipo=value; } }
[DataMemberAttribute, DataTableColumnAssignation("TDONOMBRE")] public string Extension{ get{ return _Extension; } set{ _Extension=value; } }
[DataTableColumnAssignation("INGFECINI"), DataMemberAttribute] public DateTime FechaInicio{ get{ return _FechaInicio; } set{ _FechaInicio=value; } }
[DataTableColumnAssignation("DOCNOMBRE"), DataMemberAttribute] public string Fichero{ get{ return _Fichero; } set{ _Fichero=value; } }
[DataMemberAttribute, DataTableColumnAssignation("DOCALTABD")] public DateTime FechaSubida{ get{ return _FechaSubida; } set{ _FechaSubida=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGTAREA")] public string Tarea{ get{ return _Tarea; } set{ _Tarea=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODPRP")] public int CodigoUsuario{ get{ return _CodigoUsuario; } set{ _CodigoUsuario=value; } }
[DataMemberAttribute, DataTableColumnAssignation("DOCUSUARIO")] public string Usuario{ get{ return _Usuario; } set{ _Usuario=value; } }


}
}
