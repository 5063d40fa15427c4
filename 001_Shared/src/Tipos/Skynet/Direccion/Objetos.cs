/*
 * Uses reflection to find GenericModel types that implement IDireccionRel. Each of their relations
 * to the Direccion table becomes a Single that can emit SQL listing the rows of one table that
 * reference a given address id. GetList builds this list once into a static cache and returns the
 * same list object to every later caller. GetTypeRequestByObjectType rescans and creates instances
 * on each call.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Shared.Tipos.Skynet.Direccion
{
  public class Objetos
  {
    private static List<Objetos.Single> _list;

    public static List<Single> GetList()
    {
      if (_list == null)
      {
        _list = new List<Single>();

        // Activator.CreateInstance needs a public parameterless constructor on each found type;
        // the instance serves only to read relation metadata.
        foreach (Type type in AllRequestDireccion)
        {
          GenericModel ins = (GenericModel)Activator.CreateInstance(type);

          // Matches the right-hand table by its exact name, or by the name followed by a space, as
          // when an alias follows it.
          List<Relation> relations = ins.RelationList.Where(c => c.TableRight == TipoTablaBD.Direccion 
            || c.TableRight.Contains(TipoTablaBD.Direccion + " ")).ToList();

          foreach (Relation relation in relations)
          {
            // Adds one entry per matching relation, so a type can add several. The address column
            // comes only from the first join condition's left field.
            _list.Add(new Objetos.Single
            {
              Objeto = ((IDireccionRel)ins).DireccionMemberType,
              NombreTabla = relation.TableLeft,
              CampoDireccion = relation.ConditionList[0].FieldLeft,
              CampoId = ((IDireccionRel)ins).DireccionMemberId,
              CampoNombre = ((IDireccionRel)ins).DireccionMemberName
            });
          }
        }
      }

      return _list;
    }

    /// <summary>
    /// Returns the first newly created instance whose DireccionMemberType equals pTipo, typed as
    /// object, or null if no type matches.
    /// </summary>
    public static object GetTypeRequestByObjectType(TipoObjeto pTipo)
    {
      foreach (Type type in AllRequestDireccion)
      {
        GenericModel ins = (GenericModel)Activator.CreateInstance(type);
        if (((IDireccionRel)ins).DireccionMemberType == pTipo) return ins;
      }

      return null;
    }

    private static List<Type> AllRequestDireccion
    {
      get
      {
        List<Type> data = new List<Type>();
        Assembly anAssembly = Assembly.GetExecutingAssembly();

        // Only the executing assembly is scanned, and the BaseType equality test admits only
        // direct subclasses of GenericModel.
        data = anAssembly.GetTypes().Where(c => c.GetInterfaces().Contains(typeof(IDireccionRel))
         && c.BaseType == typeof(GenericModel)).ToList();

        return data;
      }
    }

    public class Single
    {
      private TipoObjeto _objeto;
      public TipoObjeto Objeto
      {
        get { return _objeto; }
        set { _objeto = value; }
      }

      private string _nombreTabla;
      public string NombreTabla
      {
        get { return _nombreTabla; }
        set { _nombreTabla = value; }
      }

      private string _campoId;
      public string CampoId
      {
        get { return _campoId; }
        set { _campoId = value; }
      }

      private string _campoNombre;
      public string CampoNombre
      {
        get { return _campoNombre; }
        set { _campoNombre = value; }
      }      

      private string _campoDireccion;
      public string CampoDireccion
      {
        get { return _campoDireccion; }
        set { _campoDireccion = value; }
      }

      /// <summary>
      /// Fills the template by plain string formatting. For id 5, table T, id column Id, name
      /// column Nom, address column IdDir and an object type X of value 3, it yields: SELECT 5 AS
      /// IdDireccion, Id AS IdObjeto, 3 AS IdTipoObjeto, 'X' AS TipoObjeto, Nom AS Objeto,
      /// FechaBaja FROM T WHERE IdDir = 5. The table therefore needs a FechaBaja column.
      /// </summary>
      public string ToSQLString(int pIdDireccion)
      {
        return string.Format(@"SELECT {0} AS IdDireccion, {1} AS IdObjeto, {2} AS IdTipoObjeto, '{3}' AS TipoObjeto, {4} AS Objeto, FechaBaja FROM {5} WHERE {6} = {0}",
           pIdDireccion.ToString(), this.CampoId, (int)this.Objeto, this.Objeto.ToString(), this.CampoNombre, this.NombreTabla, this.CampoDireccion);
      }
    }

    /// <summary>
    /// Filtro para el WS de GetRange de Direccion.
    /// </summary>
    [Serializable]
    public class FilterGetRange
    {
      private DateTime? _dateFrom;
      public DateTime? DateFrom
      {
        get { return _dateFrom; }
        set { _dateFrom = value; }
      }
      private DateTime? _dateTo;
      public DateTime? DateTo
      {
        get { return _dateTo; }
        set { _dateTo = value; }
      }
      private object _filterObject;
      public object FilterObject
      {
        get { return _filterObject; }
        set { _filterObject = value; }
      }
      private List<int> _idsBaja;
      public List<int> IdsBaja
      {
        get { return _idsBaja; }
        set { _idsBaja = value; }
      }
    }
  }
}
