/*
 * Describes an audit record in two shapes that share column names. EntAuditoriaModel is a plain
 * serializable carrier, and each of its properties is tagged with the column its value is read
 * from. EntAuditoriaRequest is a GenericModel that declares the same columns as Field descriptors,
 * each with a database type, a table, a display label and validators. Most fields belong to
 * DGTAUDITO, but Usuario is computed from INTEMPLEA. The request constructor registers the
 * relation from DGTAUDITO to INTEMPLEA on the user code, and that relation is what links the
 * employee table into the request.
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

namespace Shared.BusinessLogic.Comun.Auditoria
{
  /// <summary>
  /// Clase Auditoria modelo
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAuditoriaModel
  {
    #region Miembros

    /// <summary>
    /// Every field starts at a non-null default of 0, an empty string or DateTime.MinValue. A
    /// record whose columns were never filled therefore reads those values rather than null.
    /// </summary>
    private Int32 _Codigo = 0;
    /// <summary>
    /// Código
    /// </summary>
    [DataTableColumnAssignation("AUDCODIGO")]
    [DataMember()]
    public Int32 Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// Identificador fila
    /// </summary>
    string _IdentificadorFila = "";
    [DataTableColumnAssignation("AUDROW_ID")]
    [DataMember()]
    public string IdentificadorFila
    {
      get { return _IdentificadorFila; }
      set { _IdentificadorFila = value; }
    }

    string _Delegacion = "";
    [DataTableColumnAssignation("AUDDELEGA")]
    [DataMember()]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    /// <summary>
    /// Identificador columna
    /// </summary>
    string _IdentificadorColumna = "";
    [DataTableColumnAssignation("AUDCOLUMN")]
    [DataMember()]
    public string IdentificadorColumna
    {
      get { return _IdentificadorColumna; }
      set { _IdentificadorColumna = value; }
    }

    /// <summary>
    /// Tabla
    /// </summary>
    string _Tabla = "";
    [DataTableColumnAssignation("AUD_TABLE")]
    [DataMember()]
    public string Tabla
    {
      get { return _Tabla; }
      set { _Tabla = value; }
    }

    /// <summary>
    /// Tipo Auditoría
    /// </summary>
    Int32 _TipoAuditoria = 0;
    [DataTableColumnAssignation("AUDTIPAUD")]
    [DataMember()]
    public Int32 TipoAuditoria
    {
      get { return _TipoAuditoria; }
      set { _TipoAuditoria = value; }
    }

    /// <summary>
    /// Nuevo Valor
    /// </summary>
    string _NuevoValor = "";
    [DataTableColumnAssignation("AUDNEWVAL")]
    [DataMember()]
    public string NuevoValor
    {
      get { return _NuevoValor; }
      set { _NuevoValor = value; }
    }

    /// <summary>
    /// Código Usuario
    /// </summary>
    Int32 _CodigoUsuario = 0;
    [DataTableColumnAssignation("AUDCODUSU")]
    [DataMember()]
    public Int32 CodigoUsuario
    {
      get { return _CodigoUsuario; }
      set { _CodigoUsuario = value; }
    }

    /// <summary>
    /// Fecha defaults to DateTime.MinValue because a DateTime cannot be null.
    /// </summary>
    DateTime _Fecha = DateTime.MinValue;
    /// <summary>
    /// Fecha
    /// </summary>
    [DataTableColumnAssignation("AUDFECVAL")]
    [DataMember()]
    public DateTime Fecha
    {
      get { return _Fecha; }
      set { _Fecha = value; }
    }

    /// <summary>
    /// Antiguo Valor
    /// </summary>
    string _AntiguoValor = "";
    [DataTableColumnAssignation("AUDOLDVAL")]
    [DataMember()]
    public string AntiguoValor
    {
      get { return _AntiguoValor; }
      set { _AntiguoValor = value; }
    }

    /// <summary>
    /// Usuario modificador
    /// </summary>
    string _Usuario = "";
    /// <summary>
    /// EMLNOMAPE is not a DGTAUDITO column. It is the alias that EntAuditoriaRequest.Usuario gives
    /// to the employee's name and surname expression, so this property is filled only when that
    /// expression is selected.
    /// </summary>
    [DataTableColumnAssignation("EMLNOMAPE")]
    [DataMember()]
    public string Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    #endregion
  }

  /// <summary>
  /// Clase Auditoria petición
  /// </summary>
  [Serializable]
  [DataContract]
  public class EntAuditoriaRequest : GenericModel
  {
    #region Miembros
    /// <summary>
    /// Codigo is the only field in this request whose four leading flags are all true. Every other
    /// DGTAUDITO field passes false for all four.
    /// </summary>
    Field _Codigo = new Field("AUDCODIGO", DbType.Int32, TipoTablaBD.DGTAUDITO, "Código", true, true, true, true, false, false);
    [DataMember()]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// Delegacion passes typeof(TipoDelegacion) after the flags, and its StringLengthValidator is
    /// declared with 3. Tabla and TipoAuditoria follow the same pattern with their own types.
    /// </summary>
    Field _Delegacion = new Field("AUDDELEGA", DbType.String, TipoTablaBD.DGTAUDITO, "Delegación", false, false, false, false, typeof(TipoDelegacion), null);
    [StringLengthValidator(3)]
    [DataMember()]
    public Field Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    Field _IdentificadorFila = new Field("AUDROW_ID", DbType.String, TipoTablaBD.DGTAUDITO, "Identificador Fila", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(30)]
    public Field IdentificadorFila
    {
      get { return _IdentificadorFila; }
      set { _IdentificadorFila = value; }
    }

    Field _IdentificadorColumna = new Field("AUDCOLUMN", DbType.String, TipoTablaBD.DGTAUDITO, "Identificador Columna", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(100)]
    public Field IdentificadorColumna
    {
      get { return _IdentificadorColumna; }
      set { _IdentificadorColumna = value; }
    }

    Field _Tabla = new Field("AUD_TABLE", DbType.String, TipoTablaBD.DGTAUDITO, "Tabla", false, false, false, false, typeof(TipoTablaBD), null);
    [StringLengthValidator(50)]
    [DataMember()]
    public Field Tabla
    {
      get { return _Tabla; }
      set { _Tabla = value; }
    }

    /// <summary>
    /// TipoAuditoria passes typeof(AuditType) and carries IsNumericValidator, matching its
    /// DbType.Int32 column.
    /// </summary>
    Field _TipoAuditoria = new Field("AUDTIPAUD", DbType.Int32, TipoTablaBD.DGTAUDITO, "Tipo Auditoría", false, false, false, false, typeof(AuditType), null);
    [DataMember()]
    [IsNumericValidator]
    public Field TipoAuditoria
    {
      get { return _TipoAuditoria; }
      set { _TipoAuditoria = value; }
    }

    Field _NuevoValor = new Field("AUDNEWVAL", DbType.String, TipoTablaBD.DGTAUDITO, "Nuevo Valor", false, false, false, false);
    [StringLengthValidator(500)]
    [DataMember()]
    public Field NuevoValor
    {
      get { return _NuevoValor; }
      set { _NuevoValor = value; }
    }

    Field _AntiguoValor = new Field("AUDOLDVAL", DbType.String, TipoTablaBD.DGTAUDITO, "Antiguo Valor", false, false, false, false);
    [StringLengthValidator(500)]
    [DataMember()]
    public Field AntiguoValor
    {
      get { return _AntiguoValor; }
      set { _AntiguoValor = value; }
    }

    /// <summary>
    /// CodigoUsuario passes no type but does pass TipoBusqueda.EmpleadoUsuario. AUDCODUSU is also
    /// the column the constructor matches against INTEMPLEA.EMLCODUSU.
    /// </summary>
    Field _CodigoUsuario = new Field("AUDCODUSU", DbType.Int32, TipoTablaBD.DGTAUDITO, "Código Usuario", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario);
    [IsNumericValidator]
    [DataMember()]
    public Field CodigoUsuario
    {
      get { return _CodigoUsuario; }
      set { _CodigoUsuario = value; }
    }

    /// <summary>
    /// The string.Format call produces "EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE". That expression
    /// joins the name, a space and the surname under the alias EMLNOMAPE, which matches the model's
    /// Usuario column. Its table is INTEMPLEA, not DGTAUDITO.
    /// </summary>
    Field _Usuario = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false);
    /// <summary>
    /// The limit of 50 + 50 + 1 = 101 leaves room for the two concatenated parts plus the single
    /// space between them.
    /// </summary>
    [StringLengthValidator(50 + 50 + 1)]
    [DataMember()]
    public Field Usuario
    {
      get { return _Usuario; }
      set { _Usuario = value; }
    }

    Field _Fecha = new Field("AUDFECVAL", DbType.DateTime, TipoTablaBD.DGTAUDITO, "Fecha", false, false, false, false);
    [DataMember()]
    [DateFormatValidator()]
    public Field Fecha
    {
      get { return _Fecha; }
      set { _Fecha = value; }
    }

    #endregion
    #region Constructores y destructores

    /// <summary>
    /// Constructores
    /// </summary>
    public EntAuditoriaRequest()
    {
      // This single condition pairs DGTAUDITO.AUDCODUSU with INTEMPLEA.EMLCODUSU, each column
      // qualified as table.column through string.Format.
      List<Condition> conditionList = new List<Condition>();
      conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAUDITO, "AUDCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));

      // The relation is of type RelationType.Left and is added to the RelationList inherited from
      // GenericModel. Without it, the INTEMPLEA expression behind Usuario would have no link to
      // the audit table.
      Relation relation = new Relation(TipoTablaBD.DGTAUDITO, TipoTablaBD.INTEMPLEA, RelationType.Left, conditionList);
      RelationList.Add(relation);
    }

    #endregion
  }
}
