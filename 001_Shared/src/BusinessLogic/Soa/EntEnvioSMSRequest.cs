/*
 * Describes how SMS send records are queried and validated. Each private Field names a qualified
 * column of the EnvioSMS table or of a joined table, with its DbType, owning table, descriptive
 * text and flag arguments, and some set a FilterOrder. The constructor adds five join relations
 * from EnvioSMS to Delegacion, Vertical, Usuario, UnidadOperativa and ProductoUnidadOperativa to
 * the RelationList inherited from GenericModel, so the name and SMS columns can be read with each
 * row. Validator attributes on the public properties set the input rules. Each property has a
 * same-named counterpart in EntEnvioSMSModel.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using ServiceModel = System.ServiceModel;
using Shared.BusinessLogic.Soa;
using Shared.Tipos;
using Shared.Tipos.Soa;
using Validator = Generic.Validation;

namespace Shared.BusinessLogic.Soa
{
  /// <summary>
  /// Exposes ModeledBusiness.Field objects rather than plain values, unlike EntEnvioSMSModel. Each
  /// property hands back the Field instance created by the field initializers until it is replaced
  /// through the setter.
  /// </summary>
  [DataContract]
  [Serializable]
  public class EntEnvioSMSRequest : ModeledBusiness.GenericModel
  {
    #region Atributos
    /// <summary>
    /// Each Field's first argument is built as table.column from a TipoTablaBD value and a literal,
    /// e.g. the EnvioSMS table value followed by ".Id", and its fourth argument is the descriptive
    /// text. Id has no FilterOrder and no validator attributes.
    /// </summary>
    private ModeledBusiness.Field _Id = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "Id"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Id", true, true, true, true, false, false);
    /// <summary>
    /// The FilterOrder values run from 1 to 12 with no gaps or repeats across the fields that set
    /// them. FechaRecepcion takes 10 and FechaIncidencia 11, although they are declared the other
    /// way round. Id, IdEstadoEnvio, IdUsuario, MotivoIncidencia, FechaSolicitud, Facturable,
    /// IdProductoUnidadOperativa and the joined columns set none.
    /// </summary>
    private ModeledBusiness.Field _IdDelegacion = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdDelegacion"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Delegación", false, false, false, false, null, TipoBusqueda.SkyNetDelegacion) { FilterOrder = 1 };
    private ModeledBusiness.Field _IdVertical = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdVertical"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 2 };
    private ModeledBusiness.Field _IdReferencia = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdReferencia"), DbType.String, Tipos.TipoTablaBD.EnvioSMS, "Código Referencia", false, false, false, true) { FilterOrder = 3 };
    private ModeledBusiness.Field _IdLote = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdLote"), DbType.String, Tipos.TipoTablaBD.EnvioSMS, "Código Lote", false, false, false, false) { FilterOrder = 4 };
    /// <summary>
    /// IdPrioridad and IdEstadoPeticion use the overload whose ninth argument is a type,
    /// TipoPrioridadPeticion and TipoEstadoPeticionSMS respectively, with null in the last slot.
    /// </summary>
    private ModeledBusiness.Field _IdPrioridad = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdPrioridad"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Prioridad", false, false, false, true, typeof(TipoPrioridadPeticion), null) { FilterOrder = 5 };
    private ModeledBusiness.Field _IdEstadoPeticion = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdEstadoPeticion"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Estado Petición", false, false, false, true, typeof(TipoEstadoPeticionSMS), null) { FilterOrder = 6 };
    /// <summary>
    /// IdEstadoEnvio is required and numeric by its validators, yet gets no FilterOrder.
    /// </summary>
    private ModeledBusiness.Field _IdEstadoEnvio = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdEstadoEnvio"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Estado Envio", false, false, false, true, false, false);
    private ModeledBusiness.Field _IdUsuario = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdUsuario"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Usuario", false, false, false, false, false, false);
    private ModeledBusiness.Field _Destinatario = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "Destinatario"), DbType.String, Tipos.TipoTablaBD.EnvioSMS, "Destinatario", false, false, false, true) { FilterOrder = 7 };
    private ModeledBusiness.Field _Texto = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "Texto"), DbType.String, Tipos.TipoTablaBD.EnvioSMS, "Texto", false, false, false, true) { FilterOrder = 8 };
    private ModeledBusiness.Field _MotivoIncidencia = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "MotivoIncidencia"), DbType.String, Tipos.TipoTablaBD.EnvioSMS, "Motivo Incidencia", false, false, false, false, false, false);
    private ModeledBusiness.Field _FechaCreacion = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "FechaCreacion"), DbType.DateTime, Tipos.TipoTablaBD.EnvioSMS, "Fecha Creación", false, false, false, true) { FilterOrder = 9 };
    private ModeledBusiness.Field _FechaSolicitud = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "FechaSolicitud"), DbType.DateTime, Tipos.TipoTablaBD.EnvioSMS, "Fecha Solicitud", false, false, false, false, false, false);
    private ModeledBusiness.Field _FechaIncidencia = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "FechaIncidencia"), DbType.DateTime, Tipos.TipoTablaBD.EnvioSMS, "Fecha Incidencia", false, false, false, false) { FilterOrder = 11 };
    private ModeledBusiness.Field _FechaRecepcion = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "FechaRecepcion"), DbType.DateTime, Tipos.TipoTablaBD.EnvioSMS, "Fecha Recepción", false, false, false, false) { FilterOrder = 10 };
    private ModeledBusiness.Field _Facturable = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "Facturable"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Facturable", false, false, false, true, false, false);
    /// <summary>
    /// Like IdDelegacion and IdVertical, IdUnidadOperativa passes null and a TipoBusqueda value as
    /// its last two arguments instead of two booleans.
    /// </summary>
    private ModeledBusiness.Field _IdUnidadOperativa = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdUnidadOperativa"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 12 };
    private ModeledBusiness.Field _IdProductoUnidadOperativa = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.EnvioSMS, "IdProductoUnidadOperativa"), DbType.Int32, Tipos.TipoTablaBD.EnvioSMS, "Código Producto Unidad Operativa", false, false, false, false, false, false);
    /// <summary>
    /// The joined name columns are built with "{0}.{1} AS {2}", e.g. the Delegacion table value
    /// followed by ".Nombre AS Delegacion". The alias equals the EntEnvioSMSModel column
    /// assignation, and the owning table passed is the joined one, not EnvioSMS.
    /// </summary>
    private ModeledBusiness.Field _Delegacion = new ModeledBusiness.Field(string.Format("{0}.{1} AS {2}", Tipos.TipoTablaBD.Delegacion, "Nombre", "Delegacion"), DbType.String, Tipos.TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, false, false);
    private ModeledBusiness.Field _Vertical = new ModeledBusiness.Field(string.Format("{0}.{1} AS {2}", Tipos.TipoTablaBD.Vertical, "Nombre", "Vertical"), DbType.String, Tipos.TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);
    private ModeledBusiness.Field _Usuario = new ModeledBusiness.Field(string.Format("{0}.{1} AS {2}", Tipos.TipoTablaBD.Usuario, "Nombre", "Usuario"), DbType.String, Tipos.TipoTablaBD.Usuario, "Usuario", false, false, false, false, false, false);
    private ModeledBusiness.Field _UnidadOperativa = new ModeledBusiness.Field(string.Format("{0}.{1} AS {2}", Tipos.TipoTablaBD.UnidadOperativa, "Nombre", "UnidadOperativa"), DbType.String, Tipos.TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);
    /// <summary>
    /// Producto reads the Alias column of ProductoUnidadOperativa, not Nombre, and renames it
    /// Producto.
    /// </summary>
    private ModeledBusiness.Field _Producto = new ModeledBusiness.Field(string.Format("{0}.{1} AS {2}", Tipos.TipoTablaBD.ProductoUnidadOperativa, "Alias", "Producto"), DbType.String, Tipos.TipoTablaBD.ProductoUnidadOperativa, "Producto", false, false, false, false, false, false);
    /// <summary>
    /// The three SMS columns come from UnidadOperativa with no alias, because their column names
    /// already equal the model properties. UsuarioSMS shares the descriptive text "Usuario" with
    /// the Usuario field above, so that text alone does not tell them apart.
    /// </summary>
    private ModeledBusiness.Field _UsuarioSMS = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.UnidadOperativa, "UsuarioSMS"), DbType.String, Tipos.TipoTablaBD.UnidadOperativa, "Usuario", false, false, false, false, false, false);
    private ModeledBusiness.Field _ContrasenaSMS = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.UnidadOperativa, "ContrasenaSMS"), DbType.String, Tipos.TipoTablaBD.UnidadOperativa, "Contraseña", false, false, false, false, false, false);
    private ModeledBusiness.Field _RemitenteSMS = new ModeledBusiness.Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.UnidadOperativa, "RemitenteSMS"), DbType.String, Tipos.TipoTablaBD.UnidadOperativa, "Remitente", false, false, false, false, false, false);
    #endregion

    #region Constructores y destructores
    /// <summary>
    /// Adds to the inherited RelationList, so every new instance carries the same five relations.
    /// Each relation pairs one EnvioSMS key column with the target table's Id through a single
    /// Condition.
    /// </summary>
    public EntEnvioSMSRequest()
    {
      #region Relaciones
      List<ModeledBusiness.Condition> _ConditionListDelegacion = new List<ModeledBusiness.Condition>();
      // IdDelegacion is nullable and not required, so it is joined as a LeftJoin.
      _ConditionListDelegacion.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.EnvioSMS, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
      ModeledBusiness.Relation _RelationDelegacion = new ModeledBusiness.Relation(TipoTablaBD.EnvioSMS, TipoTablaBD.Delegacion, ModeledBusiness.RelationType.LeftJoin, _ConditionListDelegacion);
      // The Delegacion name column above needs this relation to reach the Delegacion table.
      RelationList.Add(_RelationDelegacion);

      List<ModeledBusiness.Condition> _ConditionListVertical = new List<ModeledBusiness.Condition>();
      _ConditionListVertical.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.EnvioSMS, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
      // InnerJoin fits IdVertical being required here and a non-nullable int in EntEnvioSMSModel,
      // so each record carries an IdVertical for the join.
      ModeledBusiness.Relation _RelationVertical = new ModeledBusiness.Relation(TipoTablaBD.EnvioSMS, TipoTablaBD.Vertical, ModeledBusiness.RelationType.InnerJoin, _ConditionListVertical);
      RelationList.Add(_RelationVertical);

      List<ModeledBusiness.Condition> _ConditionListUsuario = new List<ModeledBusiness.Condition>();
      // IdUsuario is nullable and not required, so it is joined as a LeftJoin.
      _ConditionListUsuario.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.EnvioSMS, "IdUsuario"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id")));
      ModeledBusiness.Relation _RelationUsuario = new ModeledBusiness.Relation(TipoTablaBD.EnvioSMS, TipoTablaBD.Usuario, ModeledBusiness.RelationType.LeftJoin, _ConditionListUsuario);
      RelationList.Add(_RelationUsuario);

      List<ModeledBusiness.Condition> _ConditionListUnidadOperativa = new List<ModeledBusiness.Condition>();
      _ConditionListUnidadOperativa.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.EnvioSMS, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
      // As an InnerJoin, SQL keeps only rows whose IdUnidadOperativa matches a UnidadOperativa
      // row, so a record with a null IdUnidadOperativa is not returned. This relation also
      // supplies UsuarioSMS, ContrasenaSMS and RemitenteSMS.
      ModeledBusiness.Relation _RelationUnidadOperativa = new ModeledBusiness.Relation(TipoTablaBD.EnvioSMS, TipoTablaBD.UnidadOperativa, ModeledBusiness.RelationType.InnerJoin, _ConditionListUnidadOperativa);
      RelationList.Add(_RelationUnidadOperativa);

      List<ModeledBusiness.Condition> _ConditionListProducto = new List<ModeledBusiness.Condition>();
      _ConditionListProducto.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.EnvioSMS, "IdProductoUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "Id")));
      // Same rule for the product: only rows whose IdProductoUnidadOperativa matches a
      // ProductoUnidadOperativa row come back, and the Producto column is read through this
      // relation.
      ModeledBusiness.Relation _RelationProducto = new ModeledBusiness.Relation(TipoTablaBD.EnvioSMS, TipoTablaBD.ProductoUnidadOperativa, ModeledBusiness.RelationType.InnerJoin, _ConditionListProducto);
      RelationList.Add(_RelationProducto);
      #endregion
    }
    #endregion

    #region Propiedades
    [DataMember]
    public ModeledBusiness.Field Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    /// <summary>
    /// Numeric but not required, which matches the nullable IdDelegacion in EntEnvioSMSModel and
    /// the LeftJoin on it.
    /// </summary>
    [DataMember]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdDelegacion
    {
      get { return _IdDelegacion; }
      set { _IdDelegacion = value; }
    }

    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdVertical
    {
      get { return _IdVertical; }
      set { _IdVertical = value; }
    }

    /// <summary>
    /// Required, with a length bound of 50; IdLote below has a bound of 20 and is optional.
    /// </summary>
    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.StringLengthValidator(50)]
    public ModeledBusiness.Field IdReferencia
    {
      get { return _IdReferencia; }
      set { _IdReferencia = value; }
    }

    [DataMember]
    [Validator.StringLengthValidator(20)]
    public ModeledBusiness.Field IdLote
    {
      get { return _IdLote; }
      set { _IdLote = value; }
    }

    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdPrioridad
    {
      get { return _IdPrioridad; }
      set { _IdPrioridad = value; }
    }

    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdEstadoPeticion
    {
      get { return _IdEstadoPeticion; }
      set { _IdEstadoPeticion = value; }
    }

    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdEstadoEnvio
    {
      get { return _IdEstadoEnvio; }
      set { _IdEstadoEnvio = value; }
    }

    /// <summary>
    /// Numeric and optional, in step with the LeftJoin to Usuario.
    /// </summary>
    [DataMember]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdUsuario
    {
      get { return _IdUsuario; }
      set { _IdUsuario = value; }
    }

    /// <summary>
    /// Destinatario must be present, numeric and within a length bound of 9; e.g. "123456789" meets
    /// all three, while "12345678A" fails the numeric check.
    /// </summary>
    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.StringLengthValidator(9)]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field Destinatario
    {
      get { return _Destinatario; }
      set { _Destinatario = value; }
    }

    /// <summary>
    /// Texto is required with a length bound of 160; MotivoIncidencia below has a bound of 2000 and
    /// is optional.
    /// </summary>
    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.StringLengthValidator(160)]
    public ModeledBusiness.Field Texto
    {
      get { return _Texto; }
      set { _Texto = value; }
    }

    [DataMember]
    [Validator.StringLengthValidator(2000)]
    public ModeledBusiness.Field MotivoIncidencia
    {
      get { return _MotivoIncidencia; }
      set { _MotivoIncidencia = value; }
    }

    /// <summary>
    /// FechaCreacion is the only required date; the other three dates carry just the format check.
    /// </summary>
    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.DateFormatValidator]
    public ModeledBusiness.Field FechaCreacion
    {
      get { return _FechaCreacion; }
      set { _FechaCreacion = value; }
    }

    [DataMember]
    [Validator.DateFormatValidator]
    public ModeledBusiness.Field FechaSolicitud
    {
      get { return _FechaSolicitud; }
      set { _FechaSolicitud = value; }
    }

    [DataMember]
    [Validator.DateFormatValidator]
    public ModeledBusiness.Field FechaIncidencia
    {
      get { return _FechaIncidencia; }
      set { _FechaIncidencia = value; }
    }

    [DataMember]
    [Validator.DateFormatValidator]
    public ModeledBusiness.Field FechaRecepcion
    {
      get { return _FechaRecepcion; }
      set { _FechaRecepcion = value; }
    }

    /// <summary>
    /// Facturable is a required number stored as Int32, not a flag type.
    /// </summary>
    [DataMember]
    [Validator.RequiredFieldValidator]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field Facturable
    {
      get { return _Facturable; }
      set { _Facturable = value; }
    }

    /// <summary>
    /// IdUnidadOperativa is checked only as numeric; it carries no RequiredFieldValidator.
    /// </summary>
    [DataMember]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdUnidadOperativa
    {
      get { return _IdUnidadOperativa; }
      set { _IdUnidadOperativa = value; }
    }

    [DataMember]
    [Validator.IsNumericValidator]
    public ModeledBusiness.Field IdProductoUnidadOperativa
    {
      get { return _IdProductoUnidadOperativa; }
      set { _IdProductoUnidadOperativa = value; }
    }

    /// <summary>
    /// From here to the end, the properties carry no validator attributes; they expose the columns
    /// brought in through the relations.
    /// </summary>
    [DataMember]
    public ModeledBusiness.Field Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    [DataMember]
    public ModeledBusiness.Field Vertical
    {
      get { return _Vertical; }
      set { _Vertical = value; }
    }

    [DataMember]
    public ModeledBusiness.Field Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    [DataMember]
    public ModeledBusiness.Field UnidadOperativa
    {
      get { return _UnidadOperativa; }
      set { _UnidadOperativa = value; }
    }

    [DataMember]
    public ModeledBusiness.Field Producto
    {
      get { return _Producto; }
      set { _Producto = value; }
    }

    [DataMember]
    public ModeledBusiness.Field UsuarioSMS
    {
      get { return _UsuarioSMS; }
      set { _UsuarioSMS = value; }
    }

    /// <summary>
    /// ContrasenaSMS is a DataMember like every other field, so it is part of the serialized
    /// contract.
    /// </summary>
    [DataMember]
    public ModeledBusiness.Field ContrasenaSMS
    {
      get { return _ContrasenaSMS; }
      set { _ContrasenaSMS = value; }
    }

    [DataMember]
    public ModeledBusiness.Field RemitenteSMS
    {
      get { return _RemitenteSMS; }
      set { _RemitenteSMS = value; }
    }
    #endregion
  }
}
