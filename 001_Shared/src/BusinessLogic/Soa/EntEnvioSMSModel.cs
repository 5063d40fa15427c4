/*
 * Carries one SMS send record as plain values, ready for data-contract serialization, binary
 * serialization and filling from a data table. Each property is tagged with the column it is
 * assigned from, and every column name equals the property name. Its properties match, name for
 * name, the Field properties of EntEnvioSMSRequest, which describes the query side. That class
 * selects the joined name columns under AS aliases equal to the names used here. Every backing
 * field starts at a fixed default, so a new instance is usable without the constructor doing any
 * work.
 */
using System;
using System.Runtime.Serialization;
using ModeledBusiness = Generic.ModeledBusiness;
using ServiceModel = System.ServiceModel;
using Shared.BusinessLogic.Soa;
using Shared.Tipos;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Soa
{
  /// <summary>
  /// Marked both DataContract and Serializable: it can cross service contracts through its
  /// DataMember properties and go through binary serialization through its private fields.
  /// </summary>
  [DataContract]
  [Serializable]
  public class EntEnvioSMSModel
  {
    #region Atributos
    /// <summary>
    /// Defaults: int columns start at 0, strings at an empty string rather than null, and dates at
    /// DateTime.MinValue. Reading a property on an unfilled instance therefore gives null only for
    /// the four nullable ids.
    /// </summary>
    private int _Id = 0;
    /// <summary>
    /// Nullable because the request model joins Delegacion with a LeftJoin and gives IdDelegacion
    /// no required validator; null is also the default.
    /// </summary>
    private int? _IdDelegacion = null;
    private int _IdVertical = 0;
    private string _IdReferencia = "";
    private string _IdLote = "";
    private int _IdPrioridad = 0;
    private int _IdEstadoPeticion = 0;
    private int _IdEstadoEnvio = 0;
    private int? _IdUsuario = null;
    private string _Destinatario = "";
    private string _Texto = "";
    private string _MotivoIncidencia = "";
    /// <summary>
    /// Unset dates hold DateTime.MinValue, which compares earlier than any real date, so sorting or
    /// range checks put unset values first.
    /// </summary>
    private DateTime _FechaCreacion = DateTime.MinValue;
    private DateTime _FechaSolicitud = DateTime.MinValue;
    private DateTime _FechaIncidencia = DateTime.MinValue;
    private DateTime _FechaRecepcion = DateTime.MinValue;
    /// <summary>
    /// Kept as int to match the Int32 Facturable field in the request model, which marks it
    /// required and numeric; 0 is the default.
    /// </summary>
    private int _Facturable = 0;
    private int? _IdUnidadOperativa = null;
    private int? _IdProductoUnidadOperativa = null;
    /// <summary>
    /// These name columns come from joined tables. The request model selects them as table.Nombre
    /// AS this property's name (table.Alias for Producto), which is how they meet the column
    /// assignation here.
    /// </summary>
    private string _Delegacion = "";
    private string _Vertical = "";
    private string _Usuario = "";
    private string _UnidadOperativa = "";
    private string _Producto = "";
    /// <summary>
    /// These three come from the UnidadOperativa table through the join on IdUnidadOperativa. They
    /// are selected without an alias because their column names already match.
    /// </summary>
    private string _UsuarioSMS = "";
    private string _ContrasenaSMS = "";
    private string _RemitenteSMS = "";
    #endregion

    #region Constructores y destructores
    /// <summary>
    /// Nothing to set up: every field already has its default from its initializer.
    /// </summary>
    public EntEnvioSMSModel()
    {
    }
    #endregion

    #region Propiedades
    /// <summary>
    /// Each property pairs DataMember with DataTableColumnAssignation. The attribute's column
    /// string must stay equal to the column or alias that EntEnvioSMSRequest selects.
    /// </summary>
    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Id")]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdDelegacion")]
    public int? IdDelegacion
    {
      get { return _IdDelegacion; }
      set { _IdDelegacion = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdVertical")]
    public int IdVertical
    {
      get { return _IdVertical; }
      set { _IdVertical = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdReferencia")]
    public string IdReferencia
    {
      get { return _IdReferencia; }
      set { _IdReferencia = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdLote")]
    public string IdLote
    {
      get { return _IdLote; }
      set { _IdLote = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdPrioridad")]
    public int IdPrioridad
    {
      get { return _IdPrioridad; }
      set { _IdPrioridad = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdEstadoPeticion")]
    public int IdEstadoPeticion
    {
      get { return _IdEstadoPeticion; }
      set { _IdEstadoPeticion = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdEstadoEnvio")]
    public int IdEstadoEnvio
    {
      get { return _IdEstadoEnvio; }
      set { _IdEstadoEnvio = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdUsuario")]
    public int? IdUsuario
    {
      get { return _IdUsuario; }
      set { _IdUsuario = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Destinatario")]
    public string Destinatario
    {
      get { return _Destinatario; }
      set { _Destinatario = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Texto")]
    public string Texto
    {
      get { return _Texto; }
      set { _Texto = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("MotivoIncidencia")]
    public string MotivoIncidencia
    {
      get { return _MotivoIncidencia; }
      set { _MotivoIncidencia = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("FechaCreacion")]
    public DateTime FechaCreacion
    {
      get { return _FechaCreacion; }
      set { _FechaCreacion = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("FechaSolicitud")]
    public DateTime FechaSolicitud
    {
      get { return _FechaSolicitud; }
      set { _FechaSolicitud = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("FechaIncidencia")]
    public DateTime FechaIncidencia
    {
      get { return _FechaIncidencia; }
      set { _FechaIncidencia = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("FechaRecepcion")]
    public DateTime FechaRecepcion
    {
      get { return _FechaRecepcion; }
      set { _FechaRecepcion = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Facturable")]
    public int Facturable
    {
      get { return _Facturable; }
      set { _Facturable = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdUnidadOperativa")]
    public int? IdUnidadOperativa
    {
      get { return _IdUnidadOperativa; }
      set { _IdUnidadOperativa = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("IdProductoUnidadOperativa")]
    public int? IdProductoUnidadOperativa
    {
      get { return _IdProductoUnidadOperativa; }
      set { _IdProductoUnidadOperativa = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Delegacion")]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Vertical")]
    public string Vertical
    {
      get { return _Vertical; }
      set { _Vertical = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Usuario")]
    public string Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("UnidadOperativa")]
    public string UnidadOperativa
    {
      get { return _UnidadOperativa; }
      set { _UnidadOperativa = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("Producto")]
    public string Producto
    {
      get { return _Producto; }
      set { _Producto = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("UsuarioSMS")]
    public string UsuarioSMS
    {
      get { return _UsuarioSMS; }
      set { _UsuarioSMS = value; }
    }

    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("ContrasenaSMS")]
    public string ContrasenaSMS
    {
      get { return _ContrasenaSMS; }
      set { _ContrasenaSMS = value; }
    }

    /// <summary>
    /// Read from the UnidadOperativa RemitenteSMS column through the request model's join, like
    /// UsuarioSMS and ContrasenaSMS above.
    /// </summary>
    [DataMember]
    [ModeledBusiness.DataTableColumnAssignation("RemitenteSMS")]
    public string RemitenteSMS
    {
      get { return _RemitenteSMS; }
      set { _RemitenteSMS = value; }
    }
    #endregion
  }
}
