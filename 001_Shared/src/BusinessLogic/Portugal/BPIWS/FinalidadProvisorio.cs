/*
 * Holds a code, a description and a remark as three read-write properties with no checks; unset
 * strings stay null and Codigo stays 0.
 */
namespace Shared.BusinessLogic.Portugal.BPIWS
{
  public class FinalidadProvisorio
  {
    int _Codigo;
    string _Descripcion;
    string _Observacion;

    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    public string Descripcion
    {
      get { return _Descripcion; }
      set { _Descripcion = value; }
    }

    public string Observacion
    {
      get { return _Observacion; }
      set { _Observacion = value; }
    }

  }
}
