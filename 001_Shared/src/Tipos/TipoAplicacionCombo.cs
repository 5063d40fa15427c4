/*
 * Provides a lazily created singleton combo source that lists four applications with integer keys
 * 0 to 3.
 */
using System.Collections.Generic;

namespace Shared.Tipos
{
  public class TipoAplicacionCombo : TipoBaseCombo
  {
    /// <summary>
    /// System.Lazy creates the instance on the first read of Single and is thread-safe by default.
    /// The private constructor keeps it the only instance.
    /// </summary>
    private static readonly System.Lazy<TipoAplicacionCombo> single = new System.Lazy<TipoAplicacionCombo>(() => new TipoAplicacionCombo());

    public static TipoAplicacionCombo Single
    {
      get { return single.Value; }
    }

    private TipoAplicacionCombo() { }

    public override void InicializarDatos()
    {
      // The base setup runs first, then _datos is replaced outright, so anything the base stored
      // there is overwritten.
      base.InicializarDatos();

      _datos = new List<TipoClaveValor>
      {
        new TipoClaveValor { Clave = 0, Valor = "Intranet" },
        new TipoClaveValor { Clave = 1, Valor = "Gestión-España" },
        new TipoClaveValor { Clave = 2, Valor = "Gestión-Portugal" },
        new TipoClaveValor { Clave = 3, Valor = "Web" }
      };
    }
  }
}
