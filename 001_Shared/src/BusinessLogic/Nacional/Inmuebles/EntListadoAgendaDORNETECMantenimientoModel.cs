/*
 * Holds one row of the DORNETEC maintenance agenda listing. Each row is an order with its code and
 * text, its order, end and follow-up dates, and its external state. It also carries the codes and
 * names of its origin, supplier, delegation, client, province, municipality, order type and
 * property type, plus follow-up and contact text. Every property is a DataMember and names the
 * result column it is matched with. Codes and names mostly come in pairs, such as CODPROV and
 * PROVINCIA, mirroring the code and text Fields of EntListadoAgendaDORNETECMantenimientoRequest.
 */
#region Encabezado

#endregion

using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
  /// <summary>
  /// Fichero que contiene la clase de presentación <see cref="EntListadoAgendaDORNETECMantenimientoModel"/>.
  /// </summary>
  [DataContract, Serializable]
  public class EntListadoAgendaDORNETECMantenimientoModel
  {
    /// <summary>
    /// Numeric codes default to 0, so a lookup code that was never assigned reads as 0 rather than
    /// as a missing value.
    /// </summary>
    private int _CodigoPedido = 0;
    private int _CodigoProcedencia = 0;
    private int _CodigoProveedor = 0;
    private int _CodigoDelegacion = 0;
    /// <summary>
    /// Dates default to DateTime.MinValue because DateTime is a value type and cannot be null. Code
    /// that needs to tell a missing date apart has to compare against MinValue.
    /// </summary>
    private DateTime _FechaPedido = DateTime.MinValue;
    /// <summary>
    /// Text fields default to an empty string, so a column that was never assigned reads as ""
    /// rather than null.
    /// </summary>
    private string _Delegacion = "";
    private int _CodigoCliente = 0;
    private int _CodigoProvincia = 0;
    private string _Pedido = "";
    private DateTime _FechaFin = DateTime.MinValue;
    private string _EstadoExterno = "";
    private string _Cliente = "";
    private string _Proveedor = "";
    private string _Provincia = "";
    private string _Procedencia = "";
    private int _CodigoMunicipio = 0;
    private string _Municipio = "";
    private int _CodigoTipoPedido = 0;
    private string _TipoPedido = "";
    private int _CodigoTipoFinca = 0;
    private string _TipoFinca = "";
    private string _Tutor = "";
    private DateTime _FechaSeguimiento = DateTime.MinValue;
    private string _DescripcionSeguimiento = "";
    private string _ContactoTerceros = "";
    private string _ContactoBanco = "";
  

    /// <summary>
    /// Leaves every field at its initializer value; data arrives only through the property setters.
    /// </summary>
    public EntListadoAgendaDORNETECMantenimientoModel()
    {

    }
    #region PROPIEDADES

      /// <summary>
      /// The column names here must match the ones set on the matching Field in
      /// EntListadoAgendaDORNETECMantenimientoRequest, because both describe the same result set.
      /// </summary>
      [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("IPECODIGO")]
    public int CodigoPedido
    {
      get { return _CodigoPedido; }
      set { _CodigoPedido = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODPROC")]
    public int CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      set { _CodigoProcedencia = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODPROVE")]
    public int CodigoProveedor
    {
      get { return _CodigoProveedor; }
      set { _CodigoProveedor = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODDEL")]
    public int CodigoDelegacion
    {
      get { return _CodigoDelegacion; }
      set { _CodigoDelegacion = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("FECHPED")]
    public DateTime FechaPedido
    {
      get { return _FechaPedido; }
      set { _FechaPedido = value; }
    }

    /// <summary>
    /// Delegacion holds the name that goes with the CODDEL code above, one of several code-and-name
    /// pairs in this row.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("DELEG")]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODCLIE")]
    public int CodigoCliente
    {
      get { return _CodigoCliente; }
      set { _CodigoCliente = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODPROV")]
    public int CodigoProvincia
    {
      get { return _CodigoProvincia; }
      set { _CodigoProvincia = value; }
    }

    /// <summary>
    /// PEDIDO is a text column kept apart from the integer CodigoPedido read from IPECODIGO, so a
    /// row carries both values.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PEDIDO")]
    public string Pedido
    {
      get { return _Pedido; }
      set { _Pedido = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("FECHFIN")]
    public DateTime FechaFin
    {
      get { return _FechaFin; }
      set { _FechaFin = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("ESTADOEXT")]
    public string EstadoExterno
    {
      get { return _EstadoExterno; }
      set { _EstadoExterno = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CLIENTE")]
    public string Cliente
    {
      get { return _Cliente; }
      set { _Cliente = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PROVEEDOR")]
    public string Proveedor
    {
      get { return _Proveedor; }
      set { _Proveedor = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PROVINCIA")]
    public string Provincia
    {
      get { return _Provincia; }
      set { _Provincia = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PROCEDENCIA")]
    public string Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("TIPOPEDIDO")]
    public string TipoPedido
    {
      get { return _TipoPedido; }
      set { _TipoPedido = value; }
    }

    /// <summary>
    /// The municipality and property-type columns use MUN, INM and RTF prefixes instead of the
    /// short listing names used above.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODMUN")]
    public int CodigoMunicipio
    {
      get { return _CodigoMunicipio; }
      set { _CodigoMunicipio = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("MUNNOMBRE")]
    public string Municipio
    {
      get { return _Municipio; }
      set { _Municipio = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("INMCODTIP")]
    public int CodigoTipoFinca
    {
      get { return _CodigoTipoFinca; }
      set { _CodigoTipoFinca = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("RTFDESCRI")]
    public string TipoFinca
    {
      get { return _TipoFinca; }
      set { _TipoFinca = value; }
    }

    /// <summary>
    /// CODTIPOPEDIDO is the code for the TIPOPEDIDO text declared above it, so this pair is split
    /// across the class.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CODTIPOPEDIDO")]
    public int CodigoTipoPedido
    {
      get { return _CodigoTipoPedido; }
      set { _CodigoTipoPedido = value; }
    }

    /// <summary>
    /// The follow-up date and description and the third-party and bank contacts have no code column
    /// beside them.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("FECHSEG")]
    public DateTime FechaSeguimiento
    {
      get { return _FechaSeguimiento; }
      set { _FechaSeguimiento = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("DESCSEG")]
    public string DescripcionSeguimiento
    {
      get { return _DescripcionSeguimiento; }
      set { _DescripcionSeguimiento = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CONTACTOTERCERO")]
    public string ContactoTerceros
    {
      get { return _ContactoTerceros; }
      set { _ContactoTerceros = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("CONTACTOBANCO")]
    public string ContactoBanco
    {
      get { return _ContactoBanco; }
      set { _ContactoBanco = value; }
    }

    /// <summary>
    /// Tutor reads EMLTUTOR, a column for which EntListadoAgendaDORNETECMantenimientoRequest
    /// declares no Field, so this value exists on the model side only.
    /// </summary>
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("EMLTUTOR")]
    public string Tutor
    {
        get { return _Tutor; }
        set { _Tutor = value; }
    }
        #endregion
    }
}
