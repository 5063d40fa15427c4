/*
 * Describes aviso records, and the assignment of aviso types to roles, each in two shapes that
 * share column names. The plain serializable models tag every property with the column it is
 * filled from. The GenericModel requests declare the same columns as Field descriptors with types,
 * tables, labels and validators. EntAvisoRequest reads from DGTAVISOS and adds the type name and
 * security entity from DGTAVITIP, the user's full name from INTEMPLEA and the origin name from
 * DGTPROCED. Its constructor registers one Left relation for each of those three tables.
 * EntAvisoRolRequest does the same for DGTAVIROL, linking DGTAVITIP for the type name and ADMGRUPO
 * for the role name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

using Generic.BusinessWorker;
using Generic.Exceptions;
using Shared.Tipos;
using Generic.ModeledDataBase;
using Generic.ModeledBusiness;
using Generic.ModeledDataAcces;
using Generic.Validation;

namespace Shared.BusinessLogic.Comun.Avisos
{
  /// <summary>
  /// Clase Aviso modelo
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAvisoModel
  {
    #region Miembros

    /// <summary>
    /// Every field starts at 0, an empty string or DateTime.MinValue, so columns that were never
    /// filled read those defaults instead of null.
    /// </summary>
    Int32 _Codigo = 0;
    /// <summary>
    /// Código
    /// </summary>
    [DataTableColumnAssignation("AVICODIGO")]
    [DataMember()]
    public Int32 Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// CodigoTipo holds AVICODAVT. The request joins this column to DGTAVITIP.AVTCODIGO to obtain
    /// Tipo and TipoEntidadSeguridad.
    /// </summary>
    Int32 _CodigoTipo = 0;
    /// <summary>
    /// Código Aviso Tipo
    /// </summary>
    [DataTableColumnAssignation("AVICODAVT")]
    [DataMember()]
    public Int32 CodigoTipo
    {
      get { return _CodigoTipo; }
      set { _CodigoTipo = value; }
    }

    string _CodigoItem = "";
    [DataTableColumnAssignation("AVICODITE")]
    [DataMember()]
    public string CodigoItem
    {
      get { return _CodigoItem; }
      set { _CodigoItem = value; }
    }

    string _Descripcion = "";
    [DataTableColumnAssignation("AVIDESCRI")]
    [DataMember()]
    public string Descripcion
    {
      get { return _Descripcion; }
      set { _Descripcion = value; }
    }

    Int32 _Estado = 0;
    [DataTableColumnAssignation("AVICODEST")]
    [DataMember()]
    public Int32 Estado
    {
      get { return _Estado; }
      set { _Estado = value; }
    }

    Int32 _CodigoUsuario = 0;
    [DataTableColumnAssignation("AVICODUSU")]
    [DataMember()]
    public Int32 CodigoUsuario
    {
      get { return _CodigoUsuario; }
      set { _CodigoUsuario = value; }
    }

    /// <summary>
    /// FechaTramitado and FechaGeneracion both default to DateTime.MinValue because a DateTime
    /// cannot be null.
    /// </summary>
    DateTime _FechaTramitado = DateTime.MinValue;
    [DataTableColumnAssignation("AVI_FECHA")]
    [DataMember()]
    public DateTime FechaTramitado
    {
      get { return _FechaTramitado; }
      set { _FechaTramitado = value; }
    }

    /// <summary>
    /// Tipo and TipoEntidadSeguridad come from DGTAVITIP rather than DGTAVISOS. They depend on the
    /// request's first relation to be reachable.
    /// </summary>
    string _Tipo = "";
    /// <summary>
    /// Nombre tipo aviso
    /// </summary>
    [DataTableColumnAssignation("AVTNOMBRE")]
    [DataMember()]
    public string Tipo
    {
      get { return _Tipo; }
      set { _Tipo = value; }
    }

    Int32 _TipoEntidadSeguridad = 0;
    [DataTableColumnAssignation("AVTENTITE")]
    [DataMember()]
    public Int32 TipoEntidadSeguridad
    {
      get { return _TipoEntidadSeguridad; }
      set { _TipoEntidadSeguridad = value; }
    }

    /// <summary>
    /// Usuario
    /// </summary>
    string _Usuario = "";
    /// <summary>
    /// EMLNOMAPE is the alias of the name-plus-surname expression declared in
    /// EntAvisoRequest.Usuario, taken from INTEMPLEA through AVICODUSU.
    /// </summary>
    [DataTableColumnAssignation("EMLNOMAPE")]
    [DataMember()]
    public string Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    DateTime _FechaGeneracion = DateTime.MinValue;
    [DataTableColumnAssignation("AVIFECGEN")]
    [DataMember()]
    public DateTime FechaGeneracion
    {
      get { return _FechaGeneracion; }
      set { _FechaGeneracion = value; }
    }

    Int32 _CodigoProcedencia = 0;
    [DataTableColumnAssignation("AVICODPRO")]
    [DataMember()]
    public Int32 CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      set { _CodigoProcedencia = value; }
    }

    /// <summary>
    /// Procedencia is PRONOMBRE from DGTPROCED, reached by matching AVICODPRO to PROCODIGO.
    /// </summary>
    string _Procedencia = "";
    [DataTableColumnAssignation("PRONOMBRE")]
    [DataMember()]
    public string Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    #endregion
  }

  /// <summary>
  /// Clase Aviso petición
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAvisoRequest : GenericModel
  {
    #region Miembros
    /// <summary>
    /// Codigo passes true for all four leading flags. CodigoTipo, CodigoUsuario, FechaTramitado and
    /// FechaGeneracion set only the fourth flag, and the remaining fields pass false for all four.
    /// </summary>
    Field _Codigo = new Field("AVICODIGO", DbType.Int32, TipoTablaBD.DGTAVISOS, "Código", true, true, true, true);
    [DataMember()]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// CodigoTipo is the only field in this request that carries RequiredFieldValidator, and it
    /// also carries IsNumericValidator.
    /// </summary>
    Field _CodigoTipo = new Field("AVICODAVT", DbType.Int32, TipoTablaBD.DGTAVISOS, "Código Tipo", false, false, false, true);
    [DataMember()]
    [RequiredFieldValidator]
    [IsNumericValidator]
    public Field CodigoTipo
    {
      get { return _CodigoTipo; }
      set { _CodigoTipo = value; }
    }

    Field _CodigoItem = new Field("AVICODITE", DbType.String, TipoTablaBD.DGTAVISOS, "Código Item", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(25)]
    public Field CodigoItem
    {
      get { return _CodigoItem; }
      set { _CodigoItem = value; }
    }

    Field _Descripcion = new Field("AVIDESCRI", DbType.String, TipoTablaBD.DGTAVISOS, "Descripción", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(250)]
    public Field Descripcion
    {
      get { return _Descripcion; }
      set { _Descripcion = value; }
    }

    Field _Estado = new Field("AVICODEST", DbType.Int16, TipoTablaBD.DGTAVISOS, "Estado", false, false, false, false);
    [DataMember()]
    [IsNumericValidator]
    public Field Estado
    {
      get { return _Estado; }
      set { _Estado = value; }
    }

    Field _CodigoUsuario = new Field("AVICODUSU", DbType.Int32, TipoTablaBD.DGTAVISOS, "Código Usuario", false, false, false, true);
    [DataMember()]
    [IsNumericValidator]
    public Field CodigoUsuario
    {
      get { return _CodigoUsuario; }
      set { _CodigoUsuario = value; }
    }

    Field _FechaTramitado = new Field("AVI_FECHA", DbType.DateTime, TipoTablaBD.DGTAVISOS, "Fecha Tramitado", false, false, false, true);
    [DataMember()]
    [DateFormatValidator()]
    public Field FechaTramitado
    {
      get { return _FechaTramitado; }
      set { _FechaTramitado = value; }
    }

    /// <summary>
    /// Tipo and TipoEntidadSeguridad both name DGTAVITIP as their table. The first relation in the
    /// constructor is what links that table to DGTAVISOS.
    /// </summary>
    Field _Tipo = new Field("AVTNOMBRE", DbType.String, TipoTablaBD.DGTAVITIP, "Tipo", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(50)]
    public Field Tipo
    {
      get { return _Tipo; }
      set { _Tipo = value; }
    }

    Field _TipoEntidadSeguridad = new Field("AVTENTITE", DbType.Int32, TipoTablaBD.DGTAVITIP, "Tipo Entidad Seguridad", false, false, false, false);
    [DataMember()]
    [IsNumericValidator]
    public Field TipoEntidadSeguridad
    {
      get { return _TipoEntidadSeguridad; }
      set { _TipoEntidadSeguridad = value; }
    }


    /// <summary>
    /// The string.Format call produces "EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE" on INTEMPLEA, the
    /// same expression EntAuditoriaRequest uses. Its alias matches the model's Usuario column.
    /// </summary>
    Field _Usuario = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false);
    /// <summary>
    /// The limit of 50 + 50 + 1 = 101 covers the two concatenated parts and the space between them.
    /// </summary>
    [DataMember()]
    [StringLengthValidator(50 + 50 + 1)]
    public Field Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    Field _FechaGeneracion = new Field("AVIFECGEN", DbType.DateTime, TipoTablaBD.DGTAVISOS, "Fecha Generación", false, false, false, true);
    [DataMember()]
    [DateFormatValidator()]
    public Field FechaGeneracion
    {
      get { return _FechaGeneracion; }
      set { _FechaGeneracion = value; }
    }

    Field _CodigoProcedencia = new Field("AVICODPRO", DbType.Int32, TipoTablaBD.DGTAVISOS, "Código Procedencia", false, false, false, false);
    [DataMember()]
    [IsNumericValidator]
    public Field CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      set { _CodigoProcedencia = value; }
    }

    /// <summary>
    /// Procedencia names DGTPROCED as its table and uses the six-flag form, as Usuario does. Its
    /// StringLengthValidator is declared with 100.
    /// </summary>
    Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
    [DataMember()]
    [StringLengthValidator(100)]
    public Field Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    #endregion
    #region Constructores y destructores

    /// <summary>
    /// Constructores
    /// </summary>
    public EntAvisoRequest()
    {
      // All three relations built here start from DGTAVISOS and are Left. This first one pairs
      // AVICODAVT with DGTAVITIP.AVTCODIGO for the type fields. Each field whose table is not
      // DGTAVISOS depends on its relation being present in RelationList.
      List<Condition> conditionList = new List<Condition>();
      conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAVISOS, "AVICODAVT"), string.Format("{0}.{1}", TipoTablaBD.DGTAVITIP, "AVTCODIGO")));

      Relation relation = new Relation(TipoTablaBD.DGTAVISOS, TipoTablaBD.DGTAVITIP, RelationType.Left, conditionList);
      RelationList.Add(relation);

      // The second relation pairs AVICODUSU with INTEMPLEA.EMLCODUSU, which links the Usuario
      // expression, just as EntAuditoriaRequest does with AUDCODUSU.
      List<Condition> conditionUserList = new List<Condition>();
      conditionUserList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAVISOS, "AVICODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));

      Relation relationUser = new Relation(TipoTablaBD.DGTAVISOS, TipoTablaBD.INTEMPLEA, RelationType.Left, conditionUserList);
      RelationList.Add(relationUser);

      // The third relation pairs AVICODPRO with DGTPROCED.PROCODIGO, which links Procedencia.
      List<Condition> conditionProcedencyList = new List<Condition>();
      conditionProcedencyList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAVISOS, "AVICODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

      Relation relationProcedency = new Relation(TipoTablaBD.DGTAVISOS, TipoTablaBD.DGTPROCED, RelationType.Left, conditionProcedencyList);
      RelationList.Add(relationProcedency);
    }

    #endregion
  }


  /// <summary>
  /// Asignación entre el Rol y el tipo de aviso que puede ser
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAvisoRolModel
  {
    /// <summary>
    /// Each instance holds one DGTAVIROL row: its own code plus the aviso type code and role code
    /// it pairs. Rol and TipoAviso hold names that are filled from the linked tables.
    /// </summary>
    private int _Codigo = 0;
    /// <summary>
    /// Código
    /// </summary>
    [DataTableColumnAssignation("AVRCODIGO")]
    [DataMember]
    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    private int _CodigoTipoAviso = 0;
    /// <summary>
    /// Código del tipo de aviso
    /// </summary>
    [DataTableColumnAssignation("AVRCODAVT")]
    [DataMember]
    public int CodigoTipoAviso
    {
      get { return _CodigoTipoAviso; }
      set { _CodigoTipoAviso = value; }
    }

    private int _CodigoRol = 0;
    /// <summary>
    /// Código del rol
    /// </summary>
    [DataTableColumnAssignation("AVRCODROL")]
    [DataMember]
    public int CodigoRol
    {
      get { return _CodigoRol; }
      set { _CodigoRol = value; }
    }

    /// <summary>
    /// GRUNOMBRE comes from ADMGRUPO through the second relation in EntAvisoRolRequest.
    /// </summary>
    private string _Rol = "";
    /// <summary>
    /// Nombre del Rol
    /// </summary>
    [DataTableColumnAssignation("GRUNOMBRE")]
    [DataMember]
    public string Rol
    {
      get { return _Rol; }
      set { _Rol = value; }
    }

    /// <summary>
    /// AVTNOMBRE is the same type name column that EntAvisoModel.Tipo reads, reached here through
    /// AVRCODAVT instead of AVICODAVT.
    /// </summary>
    private string _TipoAviso = "";
    /// <summary>
    /// Nombre del tipo de aviso
    /// </summary>
    [DataTableColumnAssignation("AVTNOMBRE")]
    [DataMember]
    public string TipoAviso
    {
      get { return _TipoAviso; }
      set { _TipoAviso = value; }
    }
  }



  /// <summary>
  /// Asignación entre el Rol y el tipo de aviso que puede ser
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAvisoRolRequest : GenericModel
  {
    #region Miembros

    /// <summary>
    /// Codigo is the only field in this request whose four leading flags are true.
    /// </summary>
    Field _Codigo = new Field("AVRCODIGO", DbType.Int32, TipoTablaBD.DGTAVIROL, "Código", true, true, true, true);
    [DataMember()]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    Field _CodigoTipoAviso = new Field("AVRCODAVT", DbType.Int32, TipoTablaBD.DGTAVIROL, "Código Tipo Aviso", false, false, false, false);
    [DataMember()]
    [IsNumericValidator]
    public Field CodigoTipoAviso
    {
      get { return _CodigoTipoAviso; }
      set { _CodigoTipoAviso = value; }
    }

    Field _CodigoRol = new Field("AVRCODROL", DbType.Int32, TipoTablaBD.DGTAVIROL, "Código Rol", false, false, false, false);
    [DataMember()]
    [IsNumericValidator]
    public Field CodigoRol
    {
      get { return _CodigoRol; }
      set { _CodigoRol = value; }
    }

    /// <summary>
    /// Rol and TipoAviso name ADMGRUPO and DGTAVITIP as their tables, and each one relies on its
    /// matching relation from the constructor.
    /// </summary>
    Field _Rol = new Field("GRUNOMBRE", DbType.String, TipoTablaBD.ADMGRUPO, "Rol", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(50)]
    public Field Rol
    {
      get { return _Rol; }
      set { _Rol = value; }
    }

    Field _TipoAviso = new Field("AVTNOMBRE", DbType.String, TipoTablaBD.DGTAVITIP, "Tipo Aviso", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(50)]
    public Field TipoAviso
    {
      get { return _TipoAviso; }
      set { _TipoAviso = value; }
    }

    #endregion
    #region Constructores y destructores

    /// <summary>
    /// Constructores
    /// </summary>
    public EntAvisoRolRequest()
    {
      // Both relations start from DGTAVIROL and are Left. This one pairs AVRCODAVT with
      // DGTAVITIP.AVTCODIGO, which fills TipoAviso.
      List<Condition> conditionAvisoList = new List<Condition>();
      conditionAvisoList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAVIROL, "AVRCODAVT"), string.Format("{0}.{1}", TipoTablaBD.DGTAVITIP, "AVTCODIGO")));

      Relation relationAviso = new Relation(TipoTablaBD.DGTAVIROL, TipoTablaBD.DGTAVITIP, RelationType.Left, conditionAvisoList);
      RelationList.Add(relationAviso);

      List<Condition> conditionGrupoList = new List<Condition>();
      // The role code AVRCODROL is matched against ADMGRUPO.GRUID, and that match is what fills
      // Rol from GRUNOMBRE.
      conditionGrupoList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAVIROL, "AVRCODROL"), string.Format("{0}.{1}", TipoTablaBD.ADMGRUPO, "GRUID")));

      Relation relationGrupo = new Relation(TipoTablaBD.DGTAVIROL, TipoTablaBD.ADMGRUPO, RelationType.Left, conditionGrupoList);
      RelationList.Add(relationGrupo);
    }

    #endregion
  }

}
