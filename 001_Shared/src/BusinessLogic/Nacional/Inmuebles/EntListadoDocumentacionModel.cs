/*
 * Holds one row of a document listing: origin, order, community with its CIF, the document code,
 * name, type, subtype, extension, title, user and date, plus remesa and propietario values. Each
 * property pairs a value with a DataTableColumnAssignation string. Properties reach
 * DataContractSerializer through DataMember, and Serializable covers binary serialization of the
 * private fields. The class only stores and returns these values.
 */
using System;

using System.Data.SqlClient;
using System.Data.Odbc;

using Generic.General.Data;
using Generic.Data.Provider;

using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable, DataContract]
public class EntListadoDocumentacionModel
{
	/// <summary>
	/// Codes start at 0 and text at "", so an instance that is never filled reads as empty values
	/// rather than null.
	/// </summary>
	private int _CodigoProcedencia=0;
	private string _Procedencia="";
	private int _CodigoPedido=0;
	private string _Pedido="";
	private int _CodigoComunidad=0;
	private string _Comunidad="";
	private string _CIFComunidad="";
	private int _CodigoDocumento=0;
	private string _Nombre="";
	private string _Tipo="";
	private string _SubTipo="";
	private string _Extension="";
	private string _Titulo="";
	private string _Usuario="";
	/// <summary>
	/// An unset Fecha stays DateTime.MinValue, because DateTime cannot be null.
	/// </summary>
	private DateTime _Fecha=DateTime.MinValue;
	private int _CodigoRemesa=0;
	private string _Remesa="";
	private int _CodigoPropietario=0;
	private string _Propietario="";

	public EntListadoDocumentacionModel(){}

[DataTableColumnAssignation(""), DataMemberAttribute] public int CodigoProcedencia{ get{ return _CodigoProcedencia; } set{ _CodigoProcedencia=value; } }
[DataTableColumnAssignation("PRONOMBRE"), DataMemberAttribute] public string Procedencia{ get{ return _Procedencia; } set{ _Procedencia=value; } }
[DataMemberAttribute, DataTableColumnAssignation("IPECODIGO")] public int CodigoPedido{ get{ return _CodigoPedido; } set{ _CodigoPedido=value; } }
[DataTableColumnAssignation("IPENUMERO"), DataMemberAttribute] public string Pedido{ get{ return _Pedido; } set{ _Pedido=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INCCODIGO")] public int CodigoComunidad{ get{ return _CodigoComunidad; } set{ _CodigoComunidad=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INCDESCRI")] public string Comunidad{ get{ return _Comunidad; } set{ _Comunidad=value; } }
[DataTableColumnAssignation("INCNUMCIF"), DataMemberAttribute] public string CIFComunidad{ get{ return _CIFComunidad; } set{ _CIFComunidad=value; } }
/// <summary>
/// DOCCODIGO and DOCNOMBRE are the strings that EntListadoDocumentacionPosesionesModel pairs with
/// CodigoDocumento and Fichero, so the same document columns appear here under CodigoDocumento and
/// Nombre.
/// </summary>
[DataMemberAttribute, DataTableColumnAssignation("DOCCODIGO")] public int CodigoDocumento{ get{ return _CodigoDocumento; } set{ _CodigoDocumento=value; } }
[DataTableColumnAssignation("DOCNOMBRE"), DataMemberAttribute] public string Nombre{ get{ return _Nombre; } set{ _Nombre=value; } }
[DataMemberAttribute, DataTableColumnAssignation("TFIDESCRI")] public string Tipo{ get{ return _Tipo; } set{ _Tipo=value; } }
[DataTableColumnAssignation("CAFDESCRI"), DataMemberAttribute] public string SubTipo{ get{ return _SubTipo; } set{ _SubTipo=value; } }
[DataTableColumnAssignation("TDONOMBRE"), DataMemberAttribute] public string Extension{ get{ return _Extension; } set{ _Extension=value; } }
[DataMemberAttribute, DataTableColumnAssignation("DOCTITULO")] public string Titulo{ get{ return _Titulo; } set{ _Titulo=value; } }
[DataMemberAttribute, DataTableColumnAssignation("DOCUSUARIO")] public string Usuario{ get{ return _Usuario; } set{ _Usuario=value; } }
/// <summary>
/// Fecha reads DOCALTABD, the same string the posesiones model pairs with FechaSubida.
/// </summary>
[DataMemberAttribute, DataTableColumnAssignation("DOCALTABD")] public DateTime Fecha{ get{ return _Fecha; } set{ _Fecha=value; } }
[DataMemberAttribute, DataTableColumnAssignation("REMCODIGO")] public int CodigoRemesa{ get{ return _CodigoRemesa; } set{ _CodigoRemesa=value; } }
[DataTableColumnAssignation("REMDESCRI"), DataMemberAttribute] public string Remesa{ get{ return _Remesa; } set{ _Remesa=value; } }
/// <summary>
/// CodigoPropietario reads INMCODPRP, the string the posesiones model pairs with CodigoUsuario, so
/// the same column appears under different property names in the two listings.
/// </summary>
[DataMemberAttribute, DataTableColumnAssignation("INMCODPRP")] public int CodigoPropietario{ get{ return _CodigoPropietario; } set{ _CodigoPropietario=value; } }
[DataMemberAttribute, DataTableColumnAssignation("PROPIETARIO")] public string Propietario{ get{ return _Propietario; } set{ _Propietario=value; } }


}
}
