/*
 * Holds one row of values paired through DataTableColumnAssignation strings: origin, province,
 * municipality, estate type, community, service group, order, a gestion code, three dates, the
 * inmueble, entity, asset, community text, concept, current state and promotion. It also carries a
 * Seleccionado flag with no column string, so only code that sets it changes it. Serializable and
 * DataContract are both applied: binary serialization covers the fields, and
 * DataContractSerializer covers every DataMember property, Seleccionado included.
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
public class EntActualizacionGestionModel
{
	/// <summary>
	/// Integer codes default to 0 and strings to "", so a newly built instance reads as empty
	/// rather than null until its properties are set.
	/// </summary>
	private int _CodigoProcedencia=0;
	/// <summary>
	/// CodigoProvincia is a string while the other Codigo values are int, so a code such as "08"
	/// keeps the leading zero that an int would drop.
	/// </summary>
	private string _CodigoProvincia="";
	private string _Provincia="";
	private int _CodigoMunicipio=0;
	private string _Municipio="";
	private int _CodigoTipoFinca=0;
	private string _TipoFinca="";
	private int _CodigoComunidad=0;
	private int _CodigoGrupoServicioProcedencia=0;
	private string _Servicio="";
	private int _CodigoPedido=0;
	private string _NumeroPedido="";
	private int _CodigoGestion=0;
	/// <summary>
	/// DateTime cannot be null, so the three dates start at DateTime.MinValue. A FechaRealizacion
	/// or FechaFin still at MinValue cannot be told apart from one that was never set.
	/// </summary>
	private DateTime _FechaInicio=DateTime.MinValue;
	private DateTime _FechaRealizacion=DateTime.MinValue;
	private DateTime _FechaFin=DateTime.MinValue;
	private int _CodigoInmueble=0;
	private string _Entidad="";
	private string _Activo="";
	private string _Comunidad="";
	private string _Concepto="";
	private int _CodigoEstadoActual=0;
	private int _CodigoPromocion=0;

	public EntActualizacionGestionModel(){}

[DataTableColumnAssignation("IPECODPRO"), DataMemberAttribute] public int CodigoProcedencia{ get{ return _CodigoProcedencia; } set{ _CodigoProcedencia=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODPRO")] public string CodigoProvincia{ get{ return _CodigoProvincia; } set{ _CodigoProvincia=value; } }
[DataMemberAttribute, DataTableColumnAssignation("PRONOMBRE")] public string Provincia{ get{ return _Provincia; } set{ _Provincia=value; } }
[DataTableColumnAssignation("INMCODMUN"), DataMemberAttribute] public int CodigoMunicipio{ get{ return _CodigoMunicipio; } set{ _CodigoMunicipio=value; } }
[DataTableColumnAssignation("MUNNOMBRE"), DataMemberAttribute] public string Municipio{ get{ return _Municipio; } set{ _Municipio=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODTIP")] public int CodigoTipoFinca{ get{ return _CodigoTipoFinca; } set{ _CodigoTipoFinca=value; } }
[DataMemberAttribute, DataTableColumnAssignation("RTFDESCRI")] public string TipoFinca{ get{ return _TipoFinca; } set{ _TipoFinca=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODCOM")] public int CodigoComunidad{ get{ return _CodigoComunidad; } set{ _CodigoComunidad=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGCODGSP")] public int CodigoGrupoServicioProcedencia{ get{ return _CodigoGrupoServicioProcedencia; } set{ _CodigoGrupoServicioProcedencia=value; } }
[DataMemberAttribute, DataTableColumnAssignation("SERDESCRI")] public string Servicio{ get{ return _Servicio; } set{ _Servicio=value; } }
[DataMemberAttribute, DataTableColumnAssignation("IPECODIGO")] public int CodigoPedido{ get{ return _CodigoPedido; } set{ _CodigoPedido=value; } }
[DataMemberAttribute, DataTableColumnAssignation("IPENUMERO")] public string NumeroPedido{ get{ return _NumeroPedido; } set{ _NumeroPedido=value; } }
[DataTableColumnAssignation("INGCODIGO"), DataMemberAttribute] public int CodigoGestion{ get{ return _CodigoGestion; } set{ _CodigoGestion=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGFECINI")] public DateTime FechaInicio{ get{ return _FechaInicio; } set{ _FechaInicio=value; } }
[DataTableColumnAssignation("INGFECREA"), DataMemberAttribute] public DateTime FechaRealizacion{ get{ return _FechaRealizacion; } set{ _FechaRealizacion=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGFECFIN")] public DateTime FechaFin{ get{ return _FechaFin; } set{ _FechaFin=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODIGO")] public int CodigoInmueble{ get{ return _CodigoInmueble; } set{ _CodigoInmueble=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMENTIDA")] public string Entidad{ get{ return _Entidad; } set{ _Entidad=value; } }
[DataTableColumnAssignation("INMNUMREF"), DataMemberAttribute] public string Activo{ get{ return _Activo; } set{ _Activo=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INCDESCRI")] public string Comunidad{ get{ return _Comunidad; } set{ _Comunidad=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INGCONCEP")] public string Concepto{ get{ return _Concepto; } set{ _Concepto=value; } }
/// <summary>
/// CodigoEstadoActual reads INGCODESG, the same string that EntListadoDocumentacionPosesionesModel
/// pairs with CodigoEstado.
/// </summary>
[DataTableColumnAssignation("INGCODESG"), DataMemberAttribute] public int CodigoEstadoActual{ get{ return _CodigoEstadoActual; } set{ _CodigoEstadoActual=value; } }
[DataMemberAttribute, DataTableColumnAssignation("INMCODIPR")] public int CodigoPromocion{ get{ return _CodigoPromocion; } set{ _CodigoPromocion=value; } }
/// <summary>
/// Seleccionado is the only property here with no column string. It starts false and is serialized
/// with the others, so a value set before a DataContract exchange arrives on the other side.
/// </summary>
[DataMemberAttribute] public bool Seleccionado
{
	get{ return _Seleccionado; }
	set{ _Seleccionado=value; }
}
	/// <summary>
	/// The backing field is declared after its property, which C# allows; its false initializer
	/// runs when an instance is constructed.
	/// </summary>
	private bool _Seleccionado=false;


}
}
