/*
 * Gives two views of the DGTPROCAF rows that link a procedencia to a file category. The Model
 * class is a plain data contract whose DataTableColumnAssignation attributes map result columns to
 * typed properties, including the description columns TFIDESCRI, PRONOMBRE and CAFDESCRI that come
 * from other tables. The Request class describes the same columns as Field objects, each tagged
 * with its source table. Its constructor adds inner-join relations from DGTPROCAF to DGTPROCED and
 * DGTCATFIC, and from DGTCATFIC on to DGTTIPFIC, so those descriptions can be read alongside each
 * link row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Maestros
{
  /// <summary>
  /// The defaults are 0 and "", so a property that was never assigned reads as zero or an empty
  /// string rather than null. Each column name matches the Field of the same name in the Request
  /// class.
  /// </summary>
  [DataContract]
  public class EntProcedenciaCategoriaFicheroModel
  {
    private int _Codigo = 0;
    private int _CodigoProcedencia = 0;
    private int _CodigoCategoriaFichero = 0;
    private string _Referencia = "";
    private string _TipoFichero = "";
    private string _Procedencia = "";
    private string _CategoriaFichero = "";

    public EntProcedenciaCategoriaFicheroModel()
    { }

    [DataTableColumnAssignation("PCFCODIGO")]
    [DataMember]
    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    [DataTableColumnAssignation("PCFCODPRO")]
    [DataMember]
    public int CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      set { _CodigoProcedencia = value; }
    }

    [DataTableColumnAssignation("PCFCODCAF")]
    [DataMember]
    public int CodigoCategoriaFichero
    {
      get { return _CodigoCategoriaFichero; }
      set { _CodigoCategoriaFichero = value; }
    }

    [DataTableColumnAssignation("PCFCODREF")]
    [DataMember]
    public string Referencia
    {
      get { return _Referencia; }
      set { _Referencia = value; }
    }

    /// <summary>
    /// The file type name does not come from DGTPROCAF. It is reached only through the category
    /// table, via the third relation in the Request constructor.
    /// </summary>
    [DataTableColumnAssignation("TFIDESCRI")]
    [DataMember]
    public string TipoFichero
    {
      get { return _TipoFichero; }
      set { _TipoFichero = value; }
    }

    [DataTableColumnAssignation("PRONOMBRE")]
    [DataMember]
    public string Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    [DataTableColumnAssignation("CAFDESCRI")]
    [DataMember]
    public string CategoriaFichero
    {
      get { return _CategoriaFichero; }
      set { _CategoriaFichero = value; }
    }
  }

  [DataContract]
  public class EntProcedenciaCategoriaFicheroRequest : GenericModel
  {
    private Field _Codigo = new Field("PCFCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTPROCAF, "Código"
      , true, true, true, true, false, false);
    /// <summary>
    /// This is the only Field here that is built with a search type,
    /// Tipos.TipoBusqueda.Procedencia, as its last argument.
    /// </summary>
    private Field _CodigoProcedencia = new Field("PCFCODPRO", DbType.Int32, Tipos.TipoTablaBD.DGTPROCAF, "Código Procedencia"
      , false, false, false, true, null, Tipos.TipoBusqueda.Procedencia); 
    private Field _CodigoCategoriaFichero = new Field("PCFCODCAF", DbType.Int32, Tipos.TipoTablaBD.DGTPROCAF, "Código Categoría Fichero"
      , false, false, false, true, false, false);
    private Field _Referencia = new Field("PCFCODREF", DbType.String, Tipos.TipoTablaBD.DGTPROCAF, "Referencia"
      , false, false, false, false);
    /// <summary>
    /// These three Fields are tagged with the joined tables rather than DGTPROCAF. They line up
    /// with the link row only through the relations added in the constructor.
    /// </summary>
    private Field _TipoFichero = new Field("TFIDESCRI", DbType.String, Tipos.TipoTablaBD.DGTTIPFIC, "Tipo Fichero"
      , false, false, false, false, false, false);
    private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Procedencia"
      , false, false, false, false, false, false);
    private Field _CategoriaFichero = new Field("CAFDESCRI", DbType.String, Tipos.TipoTablaBD.DGTCATFIC, "Categoría Fichero"
      , false, false, false, false);

    /// <summary>
    /// Each Condition pairs two "TABLE.COLUMN" strings. For example, the first join compares
    /// DGTPROCAF.PCFCODPRO with DGTPROCED.PROCODIGO. Because every relation is Inner, a link row
    /// whose procedencia, category or category file type has no match is not joined.
    /// </summary>
    public EntProcedenciaCategoriaFicheroRequest()
    {
      List<Condition> v_Conditions;

      // A new list is built for each relation, so each Relation holds only its own condition.
      v_Conditions = new List<Condition>();
      v_Conditions.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCAF, "PCFCODPRO"),
                                      String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
      Relation v_Relation = new Relation(Tipos.TipoTablaBD.DGTPROCAF, Tipos.TipoTablaBD.DGTPROCED, RelationType.Inner, v_Conditions);
      this.RelationList.Add(v_Relation);

      v_Conditions = new List<Condition>();
      v_Conditions.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCAF, "PCFCODCAF"),
                                      String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTCATFIC, "CAFCODIGO")));
      v_Relation = new Relation(Tipos.TipoTablaBD.DGTPROCAF, Tipos.TipoTablaBD.DGTCATFIC, RelationType.Inner, v_Conditions);
      this.RelationList.Add(v_Relation);

      // This join starts from DGTCATFIC, not the link table: the category's CAFCODTFI is matched
      // to DGTTIPFIC.TFICODIGO, which supplies TFIDESCRI.
      v_Conditions = new List<Condition>();
      v_Conditions.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTCATFIC, "CAFCODTFI"),
                                      String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTTIPFIC, "TFICODIGO")));
      v_Relation = new Relation(Tipos.TipoTablaBD.DGTCATFIC, Tipos.TipoTablaBD.DGTTIPFIC, RelationType.Inner, v_Conditions);
      this.RelationList.Add(v_Relation);
    }

    [DataMember]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// Both foreign-key codes must be present and numeric.
    /// </summary>
    [DataMember]
    [Generic.Validation.RequiredFieldValidator]
    [Generic.Validation.IsNumericValidator]
    public Field CodigoProcedencia
    {
      get { return _CodigoProcedencia; }
      set { _CodigoProcedencia = value; }
    }

    [DataMember]
    [Generic.Validation.IsNumericValidator]
    [Generic.Validation.RequiredFieldValidator]
    public Field CodigoCategoriaFichero
    {
      get { return _CodigoCategoriaFichero; }
      set { _CodigoCategoriaFichero = value; }
    }

    /// <summary>
    /// The length limits are Referencia 15, Procedencia 100 and CategoriaFichero 50. TipoFichero
    /// carries no validators.
    /// </summary>
    [DataMember]
    [Generic.Validation.StringLengthValidator(15)]
    public Field Referencia
    {
      get { return _Referencia; }
      set { _Referencia = value; }
    }

    [DataMember]
    public Field TipoFichero
    {
      get { return _TipoFichero; }
      set { _TipoFichero = value; }
    }

    [DataMember]
    [Generic.Validation.StringLengthValidator(100)]
    public Field Procedencia
    {
      get { return _Procedencia; }
      set { _Procedencia = value; }
    }

    [DataMember]
    [Generic.Validation.StringLengthValidator(50)]
    public Field CategoriaFichero
    {
      get { return _CategoriaFichero; }
      set { _CategoriaFichero = value; }
    }
  }

}
