/*
 * Provides one shared combo of five request types keyed 1 to 5, created lazily on the first read
 * of Single. InicializarDatos runs the base setup and then assigns the list to _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
  public class TipoPeticionAlnevexCombo : TipoBaseCombo
  {
    public static TipoPeticionAlnevexCombo Single { get { return single.Value; } }
    /// <summary>
    /// Lazy's default mode builds just one instance, even under concurrent first reads.
    /// </summary>
    private static readonly Lazy<TipoPeticionAlnevexCombo> single = new Lazy<TipoPeticionAlnevexCombo>(() => new TipoPeticionAlnevexCombo());

    private TipoPeticionAlnevexCombo() { }
    public override void InicializarDatos()
    {
      base.InicializarDatos();

      _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // The // in the text at key 5 sits inside the string literal, so it is part of
                    // the value rather than a comment.
                    Clave = 1,
                    Valor = "Vacio"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Entrega Posesión + Incentivo"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Interesado en Alquiler"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Sin Negociación"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Sin Negociación// Contactado"
                }
            };
    }
  }
}
