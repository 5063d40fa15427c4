/*
 * Reflects over GenericModel types that implement IPersonaRel. Each relation they declare to the
 * Persona table becomes a Single that can write SQL listing the rows of one table that point at a
 * given person id. GetList fills a static cache on its first call only, and every later caller
 * shares that same list object. GetTypeRequestByObjectType does not use the cache; it reflects and
 * creates instances anew on every call.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Shared.Tipos.Skynet.Persona
{
  public class Objetos
  {
    private static List<Objetos.Single> _list;

    public static List<Single> GetList()
    {
      if (_list == null)
      {
        _list = new List<Single>();

        foreach (Type type in AllRequestPersona)
        {
          // Each found type must have a public parameterless constructor for
          // Activator.CreateInstance; the object is only read for its relations and member names.
          GenericModel ins = (GenericModel)Activator.CreateInstance(type);

          // A relation counts when its right-hand table equals the Persona name exactly or
          // contains that name followed by a space, such as an alias.
          List<Relation> relations = ins.RelationList.Where(c => c.TableRight == TipoTablaBD.Persona
            || c.TableRight.Contains(TipoTablaBD.Persona + " ")).ToList();

          foreach(Relation relation in relations)
          {
            // A type with several Persona relations adds several entries. Each entry takes its
            // person column only from the first condition's left field.
            _list.Add(new Objetos.Single
            {
              Objeto = ((IPersonaRel)ins).PersonaMemberType,
              NombreTabla = relation.TableLeft,
              CampoPersona = relation.ConditionList[0].FieldLeft,
              CampoId = ((IPersonaRel)ins).PersonaMemberId,
              CampoNombre = ((IPersonaRel)ins).PersonaMemberName
            });
          }
        }
      }

      return _list;
    }

    /// <summary>
    /// Gives back, as object, the first new instance whose PersonaMemberType equals pTipo, or null
    /// when none does.
    /// </summary>
    public static object GetTypeRequestByObjectType(TipoObjeto pTipo)
    {
      foreach (Type type in AllRequestPersona)
      {
        GenericModel ins = (GenericModel)Activator.CreateInstance(type);
        if (((IPersonaRel)ins).PersonaMemberType == pTipo) return ins;
      }

      return null;
    }

    private static List<Type> AllRequestPersona
    {
      get
      {
        List<Type> data = new List<Type>();
        Assembly anAssembly = Assembly.GetExecutingAssembly();

        // Finds only types in the executing assembly whose direct base is GenericModel; deeper
        // subclasses are not found.
        data = anAssembly.GetTypes().Where(c => c.GetInterfaces().Contains(typeof(IPersonaRel))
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

      private string _campoPersona;
      public string CampoPersona
      {
        get { return _campoPersona; }
        set { _campoPersona = value; }
      }

      /// <summary>
      /// With person id 12, table P, id column Cod, name column Desc, person column IdPer and an
      /// object type Y of value 7, this gives: SELECT 12 AS IdPersona, Cod AS IdObjeto, 7 AS
      /// IdTipoObjeto, 'Y' AS TipoObjeto, Desc AS Objeto, FechaBaja FROM P WHERE IdPer = 12.
      /// </summary>
      public string ToSQLString(int pIdPersona)
      {
        return string.Format(@"SELECT {0} AS IdPersona, {1} AS IdObjeto, {2} AS IdTipoObjeto, '{3}' AS TipoObjeto, {4} AS Objeto, FechaBaja FROM {5} WHERE {6} = {0}",
           pIdPersona.ToString(), this.CampoId, (int)this.Objeto, this.Objeto.ToString(), this.CampoNombre, this.NombreTabla, this.CampoPersona);
      }
    }

    /// <summary>
    /// Filtro para el WS de GetRange de Persona.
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
