/*
 * Describes the columns of the same agenda listing to the generic model layer. Every Field passes
 * an empty table name, and the constructor adds no relation, so columns are known only by their
 * result-set names. Eleven Fields get a FilterOrder from 1 to 11. Eight of those also pass a
 * TipoBusqueda value such as Provincia or Persona, while the remaining thirteen Fields carry
 * neither setting. EntListadoAgendaDORNETECMantenimientoModel holds the resulting rows under the
 * same column names.
 */
#region Encabezado

#endregion

using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Extension;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
  [DataContract, Serializable]
  public class EntListadoAgendaDORNETECMantenimientoRequest : GenericModel
  {
    /// <summary>
    /// FilterOrder is set in an object initializer, which runs after the Field constructor. The
    /// sequence is 1 Procedencia, 2 Pedido, 3 FechaPedido, 4 FechaFin, 5 Proveedor, 6 Delegación, 7
    /// Cliente, 8 Provincia, 9 Municipio, 10 Tipo Finca and 11 Tipo Pedido, which is not the
    /// declaration order.
    /// </summary>
    private Field _CodigoProcedencia = new Field("CODPROC", System.Data.DbType.Int32, "", "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble){FilterOrder = 1 };
    private Field _CodigoProveedor = new Field("CODPROVE", System.Data.DbType.Int32, "", "Código Proveedor", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Proveedor){ FilterOrder = 5 };
    private Field _CodigoDelegacion = new Field("CODDEL", System.Data.DbType.Int32, "", "Código Delegación", false, false, false, false, null, Shared.Tipos.TipoBusqueda.DelegacionCentralizada){ FilterOrder = 6 };
    /// <summary>
    /// FechaPedido, Pedido and FechaFin have a FilterOrder but no TipoBusqueda, unlike the eight
    /// code Fields.
    /// </summary>
    private Field _FechaPedido = new Field("FECHPED", System.Data.DbType.DateTime, "", "Fecha Pedido", false, false, false, false){FilterOrder = 3};
    /// <summary>
    /// Name columns such as DELEG have no FilterOrder and no TipoBusqueda, and pass false for both
    /// trailing flags; each mirrors a text column of the model.
    /// </summary>
    private Field _Delegacion = new Field("DELEG", System.Data.DbType.String, "", "Delegación", false, false, false, false, false, false);
    private Field _CodigoCliente = new Field("CODCLIE", System.Data.DbType.Int32, "", "Código Cliente", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Persona){ FilterOrder = 7 };
    /// <summary>
    /// The province, municipality and property-type Fields use the overload with an extra trailing
    /// true after the TipoBusqueda; the other lookup Fields omit it.
    /// </summary>
    private Field _CodigoProvincia = new Field("CODPROV", System.Data.DbType.Int32, "", "Código Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Provincia, true){ FilterOrder = 8 };
    private Field _Pedido = new Field("PEDIDO", System.Data.DbType.String, "", "Pedido", false, false, false, false){FilterOrder = 2 };
    /// <summary>
    /// FechaFin is the only Field in this class whose last flag is true.
    /// </summary>
    private Field _FechaFin = new Field("FECHFIN", System.Data.DbType.DateTime, "", "Fecha Fin", false, false, false, false, false, true){FilterOrder = 4};
    private Field _EstadoExterno = new Field("ESTADOEXT", System.Data.DbType.String, "", "Estado Externo", false, false, false, false, false, false);
    private Field _Cliente = new Field("CLIENTE", System.Data.DbType.String, "", "Cliente", false, false, false, false, false, false);
    private Field _Proveedor = new Field("PROVEEDOR", System.Data.DbType.String, "", "Proveedor", false, false, false, false, false, false);
    private Field _Provincia = new Field("PROVINCIA", System.Data.DbType.String, "", "Provincia", false, false, false, false, false, false);
    private Field _Procedencia = new Field("PROCEDENCIA", System.Data.DbType.String, "", "Procedencia", false, false, false, false, false, false);
    private Field _CodigoMunicipio = new Field("CODMUN", System.Data.DbType.Int32, "", "Código Municipio", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Municipio, true){ FilterOrder = 9 };
    private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, "", "Municipio", false, false, false, false, false, false);
    private Field _CodigoTipoPedido = new Field("CODTIPOPEDIDO", System.Data.DbType.Int32, "", "Código Tipo Pedido", false, false, false, false, null, Shared.Tipos.TipoBusqueda.TipoPedido){ FilterOrder = 11 };
    private Field _TipoPedido = new Field("TIPOPEDIDO", System.Data.DbType.String, "", "Tipo Pedido", false, false, false, false, false, false);
    /// <summary>
    /// The property type uses TipoBusqueda.ProcedenciaRecuperacionTipoFinca and FilterOrder 10, so
    /// it comes before the order type at 11 even though it is declared after it.
    /// </summary>
    private Field _CodigoTipoFinca = new Field("INMCODTIP", System.Data.DbType.String, "", "Código Tipo Finca", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaRecuperacionTipoFinca, true){ FilterOrder = 10 };
    private Field _TipoFinca = new Field("RTFDESCRI", System.Data.DbType.String, "", "Tipo Finca", false, false, false, false, false, false);
    /// <summary>
    /// The follow-up and contact Fields have no filter settings; they give the listing a Field for
    /// each of these model columns.
    /// </summary>
    private Field _FechaSeguimiento = new Field("FECHSEG", System.Data.DbType.DateTime, "", "Fecha Seguimiento", false, false, false, false, false, false);
    private Field _DescripcionSeguimiento = new Field("DESCSEG", System.Data.DbType.String, "", "Descripción Seguimiento", false, false, false, false, false, false);
    private Field _ContactoTerceros = new Field("CONTACTOTERCERO", System.Data.DbType.String, "", "Contacto Terceros", false, false, false, false, false, false);
    private Field _ContactoBanco = new Field("CONTACTOBANCO", System.Data.DbType.String, "", "Contacto Banco", false, false, false, false, false, false);

    /// <summary>
    /// Unlike EntInmueblePropietarioRequest, nothing is added to RelationList here, and with every
    /// table name empty no table-qualified join is described.
    /// </summary>
    public EntListadoAgendaDORNETECMantenimientoRequest()
    {

    }

    #region PROPIEDADES
   
    /// <summary>
    /// The properties carry DataMember only, with no validator attributes, so no Field in this
    /// class is marked required, numeric or range-checked.
    /// </summary>
    [DataMember]
    public Field CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      // Each setter swaps the whole Field object. A replacement therefore loses the FilterOrder
      // and TipoBusqueda set at declaration unless the caller gives them again on the new object.
      set { _CodigoProcedencia = value; }
    }
    
    [DataMember]   
    public Field Pedido
    {
      get { return _Pedido; }
      set { _Pedido = value; }
    }

    [DataMember]
    public Field FechaPedido
    {
      get { return _FechaPedido; }
      set { _FechaPedido = value; }
    }

    [DataMember]
    public Field FechaFin
    {
      get { return _FechaFin; }
      set { _FechaFin = value; }
    }

    [DataMember]
    public Field CodigoProveedor
    {
      get { return _CodigoProveedor; }
      set { _CodigoProveedor = value; }
    }

    [DataMember]
    public Field Proveedor
    {
      get { return _Proveedor; }
      set { _Proveedor = value; }
    }
    
    [DataMember]
    public Field Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    [DataMember]
    public Field CodigoDelegacion
    {
      get { return _CodigoDelegacion; }
      set { _CodigoDelegacion = value; }
    }
     
   [DataMember]
    public Field Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }
    
    [DataMember]
    public Field TipoPedido
    {
      get { return _TipoPedido; }
      set { _TipoPedido = value; }
    }

    [DataMember]
    public Field EstadoExterno
    {
      get { return _EstadoExterno; }
      set { _EstadoExterno = value; }
    }

    [DataMember]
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
    public Field CodigoProvincia
    {
      get { return _CodigoProvincia; }
      set { _CodigoProvincia = value; }
    }

    [DataMember]
    public Field Provincia
    {
      get { return _Provincia; }
      set { _Provincia = value; }
    }

    [DataMember]
    public Field Municipio
    {
      get { return _Municipio; }
      set { _Municipio = value; }
    }

    [DataMember]
    public Field CodigoMunicipio
    {
      get { return _CodigoMunicipio; }
      set { _CodigoMunicipio = value; }
    }
    
    [DataMember]
    public Field CodigoTipoFinca
    {
      get { return _CodigoTipoFinca; }
      set { _CodigoTipoFinca = value; }
    }

    [DataMember]
    public Field TipoFinca
    {
      get { return _TipoFinca; }
      set { _TipoFinca = value; }
    }

    [DataMember]
    public Field CodigoTipoPedido
    {
      get { return _CodigoTipoPedido; }
      set { _CodigoTipoPedido = value; }
    }

    [DataMember]
    public Field FechaSeguimiento
    {
      get { return _FechaSeguimiento; }
      set { _FechaSeguimiento = value; }
    }
    
    [DataMember]
    public Field DescripcionSeguimiento
    {
      get { return _DescripcionSeguimiento; }
      set { _DescripcionSeguimiento = value; }
    }
    
    [DataMember]
    public Field ContactoTerceros
    {
      get { return _ContactoTerceros; }
      set { _ContactoTerceros = value; }
    }
    
    [DataMember]
    public Field ContactoBanco
    {
      get { return _ContactoBanco; }
      set { _ContactoBanco = value; }
    }
    #endregion

  }
}
