/*
 * Pairs a row model with a filter model over the same report columns. EntInformeFacturacionModel
 * carries one plain value per column. The DataTableColumnAssignation attribute on each property
 * names the column it is filled from, and DataMember exposes the property to data-contract
 * serialization. EntInformeFacturacionRequest instead holds one Field per column, built from the
 * column name, its DbType and, for coded columns, a type such as TipoSiNo or TipoServicio. Nothing
 * in code links the two classes, so a column added to one must be added to the other by hand. Only
 * the request derives from GenericModel.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using Shared.Tipos.BPIWS;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Solicitadoria.Informes
{
  #region Modelo De Datos
  /// <summary>
  /// With [DataContract], only members marked DataMember are serialized, so the private backing
  /// fields travel only through their properties.
  /// </summary>
  [DataContract]
  public class EntInformeFacturacionModel
  {
    #region Fields

    /// <summary>
    /// Value-type fields default to 0, false or DateTime.MinValue if never assigned, so an
    /// unassigned column cannot be told apart from a real zero, a false or the minimum date.
    /// </summary>
    private int _CodigoPedido;
    private string _NUC;
    private string _CodigoEstadoPedido;
    private string _EstadoPedido;
    private string _Colaborador;
    private bool _Factura;
    private string _NumeroFactura;
    private int _OrdenPago;
    private string _CodigoOrgao;
    private string _NombreOrgao;
    private decimal _Honorarios;
    private string _Cliente;
    private DateTime _DataFinServicio;
    private DateTime _DataInicioServicio;
    private int _TipoServicio;
    private DateTime _DataEscritura;
    private int _FinalidadeComercial;

    #endregion

    #region Propiedades

    /// <summary>
    /// The attribute's string is the column name this property is filled from. It matches the
    /// property name here, and renaming the property leaves the mapping on that string.
    /// </summary>
    [DataTableColumnAssignation("CodigoPedido")]
    [DataMember]
    public int CodigoPedido
    {
      get { return _CodigoPedido; }
      set { _CodigoPedido = value; }
    }

    [DataTableColumnAssignation("NUC")]
    [DataMember]
    public string NUC
    {
      get { return _NUC; }
      set { _NUC = value; }
    }
    
    [DataTableColumnAssignation("CodigoEstadoPedido")]
    [DataMember]
    public string CodigoEstadoPedido
    {
      get { return _CodigoEstadoPedido; }
      set { _CodigoEstadoPedido = value; }
    }
    
    [DataTableColumnAssignation("EstadoPedido")]
    [DataMember]
    public string EstadoPedido
    {
      get { return _EstadoPedido; }
      set { _EstadoPedido = value; }
    }
    [DataTableColumnAssignation("Colaborador")]
    [DataMember]
    public string Colaborador
    {
      get { return _Colaborador; }
      set { _Colaborador = value; }
    }
    /// <summary>
    /// Factura is a bool in this model, while the request's Factura filter is declared as
    /// DbType.Int32 with TipoSiNo attached, so each side must be converted on its own terms.
    /// </summary>
    [DataTableColumnAssignation("Factura")]
    [DataMember]
    public bool Factura
    {
      get { return _Factura; }
      set { _Factura = value; }
    }
    [DataTableColumnAssignation("NumeroFactura")]
    [DataMember]
    public string NumeroFactura
    {
      get { return _NumeroFactura; }
      set { _NumeroFactura = value; }
    }
    [DataTableColumnAssignation("OrdenPago")]
    [DataMember]
    public int OrdenPago
    {
      get { return _OrdenPago; }
      set { _OrdenPago = value; }
    }
    [DataTableColumnAssignation("CodigoOrgao")]
    [DataMember]
    public string CodigoOrgao
    {
      get { return _CodigoOrgao; }
      set { _CodigoOrgao = value; }
    }
    [DataTableColumnAssignation("NombreOrgao")]
    [DataMember]
    public string NombreOrgao
    {
      get { return _NombreOrgao; }
      set { _NombreOrgao = value; }
    }
    /// <summary>
    /// decimal matches the request's DbType.Decimal and keeps values exact in base ten, without
    /// binary floating-point rounding.
    /// </summary>
    [DataTableColumnAssignation("Honorarios")]
    [DataMember]
    public decimal Honorarios
    {
      get { return _Honorarios; }
      set { _Honorarios = value; }
    }
    [DataTableColumnAssignation("Cliente")]
    [DataMember]
    public string Cliente
    {
      get { return _Cliente; }
      set { _Cliente = value; }
    }
    [DataTableColumnAssignation("DataFinServicio")]
    [DataMember]
    public DateTime DataFinServicio
    {
      get { return _DataFinServicio; }
      set { _DataFinServicio = value; }
    }
    [DataTableColumnAssignation("DataInicioServicio")]
    [DataMember]
    public DateTime DataInicioServicio
    {
      get { return _DataInicioServicio; }
      set { _DataInicioServicio = value; }
    }
    /// <summary>
    /// TipoServicio and FinalidadeComercial are plain ints here; their coded meanings appear only
    /// as the TipoServicio and TipoFinalidadeComercial types attached to the matching request
    /// fields.
    /// </summary>
    [DataTableColumnAssignation("TipoServicio")]
    [DataMember]
    public int TipoServicio
    {
      get { return _TipoServicio; }
      set { _TipoServicio = value; }
    }
    [DataTableColumnAssignation("DataEscritura")]
    [DataMember]
    public DateTime DataEscritura
    {
      get { return _DataEscritura; }
      set { _DataEscritura = value; }
    }
    [DataTableColumnAssignation("FinalidadeComercial")]
    [DataMember]
    public int FinalidadeComercial
    {
      get { return _FinalidadeComercial; }
      set { _FinalidadeComercial = value; }
    }
    #endregion
  }
  #endregion

  #region Modelo De Filtro
  /// <summary>
  /// Both [Serializable] and [DataContract] are applied. DataContractSerializer follows the
  /// DataContract and writes only the DataMember properties, while serializers driven by
  /// [Serializable] work on the private Field members directly.
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntInformeFacturacionRequest : GenericModel
  {

    /// <summary>
    /// Each initializer builds a fresh Field per request instance, so instances never share filter
    /// state. DataContractSerializer runs no constructors or initializers, so after deserialization
    /// a Field absent from the data stays null.
    /// </summary>
    private Field _CodigoPedido = new Field("CodigoPedido", DbType.Int32, "", "CodigoPedido", false, false, false, false);

    private Field _NUC = new Field("NUC", DbType.String, "", "NUC", false, false, false, false);

    private Field _CodigoEstadoPedido = new Field("CodigoEstadoPedido", DbType.String, "", "CodigoEstadoPedido", false, false, false, false);

    /// <summary>
    /// Some Fields use a ten-argument constructor that adds two more false flags, and coded columns
    /// pass a type as the ninth argument. The choice of overload is the only difference between,
    /// for example, EstadoPedido and CodigoEstadoPedido.
    /// </summary>
    private Field _EstadoPedido = new Field("EstadoPedido", DbType.String, "", "EstadoPedido", false, false, false, false, false, false);

    private Field _Colaborador = new Field("Colaborador", DbType.String, "", "Colaborador", false, false, false, false);

    private Field _Factura = new Field("Factura", DbType.Int32, "", "Factura", false, false, false, false, typeof(TipoSiNo));

    private Field _NumeroFactura = new Field("NumeroFactura", DbType.String, "", "NumeroFactura", false, false, false, false);

    private Field _OrdenPago = new Field("OrdenPago", DbType.Int32, "", "OrdenPago", false, false, false, false, false, false);

    private Field _CodigoOrgao = new Field("CodigoOrgao", DbType.String, "", "CodigoOrgao", false, false, false, false);

    private Field _NombreOrgao = new Field("NombreOrgao", DbType.String, "", "NombreOrgao", false, false, false, false, false, false);

    private Field _Honorarios = new Field("Honorarios", DbType.Decimal, "", "Honorarios", false, false, false, false, false, false);

    private Field _Cliente = new Field("Cliente", DbType.String, "", "Cliente", false, false, false, false, false, false);

    private Field _DataFinServicio = new Field("DataFinServicio", DbType.DateTime, "", "DataFinServicio", false, false, false, false);

    private Field _DataInicioServicio = new Field("DataInicioServicio", DbType.DateTime, "", "DataInicioServicio", false, false, false, false);

    private Field _DataEscritura = new Field("DataEscritura", DbType.DateTime, "", "DataEscritura", false, false, false, false);

    /// <summary>
    /// Int32 here, like the model's int TipoServicio; the request in EntInformeModalidad.cs
    /// declares its TipoServicio Field as DbType.String instead.
    /// </summary>
    private Field _TipoServicio = new Field("TipoServicio", DbType.Int32, "", "TipoServicio", false, false, false, false, typeof(TipoServicio));

    /// <summary>
    /// Fully qualified with ELDEREL.Shared.Tipos.BPIWS, not the imported Shared.Tipos.BPIWS
    /// namespace.
    /// </summary>
    private Field _FinalidadeComercial = new Field("FinalidadeComercial", DbType.Int32, "", "FinalidadeComercial", false, false, false, false, typeof(ELDEREL.Shared.Tipos.BPIWS.TipoFinalidadeComercial));

    /// <summary>
    /// The setter replaces the whole Field object, so a caller can swap in a differently configured
    /// descriptor; the property does no checking of its own.
    /// </summary>
    [DataMember]
    public Field CodigoPedido
    {
      get { return _CodigoPedido; }
      set { _CodigoPedido = value; }
    }
    [DataMember]
    public Field NUC
    {
      get { return _NUC; }
      set { _NUC = value; }
    }
    [DataMember]
    public Field CodigoEstadoPedido
    {
      get { return _CodigoEstadoPedido; }
      set { _CodigoEstadoPedido = value; }
    }
    [DataMember]
    public Field EstadoPedido
    {
      get { return _EstadoPedido; }
      set { _EstadoPedido = value; }
    }
    [DataMember]
    public Field Colaborador
    {
      get { return _Colaborador; }
      set { _Colaborador = value; }
    }
    [DataMember]
    public Field Factura
    {
      get { return _Factura; }
      set { _Factura = value; }
    }
    [DataMember]
    public Field NumeroFactura
    {
      get { return _NumeroFactura; }
      set { _NumeroFactura = value; }
    }
    [DataMember]
    public Field OrdenPago
    {
      get { return _OrdenPago; }
      set { _OrdenPago = value; }
    }
    [DataMember]
    public Field CodigoOrgao
    {
      get { return _CodigoOrgao; }
      set { _CodigoOrgao = value; }
    }
    [DataMember]
    public Field NombreOrgao
    {
      get { return _NombreOrgao; }
      set { _NombreOrgao = value; }
    }
    [DataMember]
    public Field Honorarios
    {
      get { return _Honorarios; }
      set { _Honorarios = value; }
    }
    [DataMember]
    public Field Cliente
    {
      get { return _Cliente; }
      set { _Cliente = value; }
    }
    [DataMember]
    public Field DataFinServicio
    {
      get { return _DataFinServicio; }
      set { _DataFinServicio = value; }
    }
    [DataMember]
    public Field DataInicioServicio
    {
      get { return _DataInicioServicio; }
      set { _DataInicioServicio = value; }
    }
    [DataMember]
    public Field DataEscritura
    {
      get { return _DataEscritura; }
      set { _DataEscritura = value; }
    }
    [DataMember]
    public Field TipoServicio
    {
      get { return _TipoServicio; }
      set { _TipoServicio = value; }
    }
    /// <summary>
    /// Every Field in this class is exposed the same way, as a DataMember with a public getter and
    /// setter.
    /// </summary>
    [DataMember]
    public Field FinalidadeComercial
    {
      get { return _FinalidadeComercial; }
      set { _FinalidadeComercial = value; }
    }
  }
  #endregion

}
