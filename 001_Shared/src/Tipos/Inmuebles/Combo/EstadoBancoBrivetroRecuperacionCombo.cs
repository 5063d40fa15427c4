/*
 * Holds a single shared list of ten recovery states for a TipoBaseCombo combo, keyed 0 to 9.
 * Single hands out the one instance, built lazily through the Lazy field and the private
 * constructor. InicializarDatos runs the base setup before putting this list into _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
  public class EstadoBancoBrivetroRecuperacionCombo : TipoBaseCombo
  {
      public static EstadoBancoBrivetroRecuperacionCombo Single { get { return single.Value; } }
      /// <summary>
      /// Lazy uses its default thread-safe mode, so the factory runs at most once even if several
      /// threads read Single first at the same moment.
      /// </summary>
      private static readonly Lazy<EstadoBancoBrivetroRecuperacionCombo> single = new Lazy<EstadoBancoBrivetroRecuperacionCombo>(() => new EstadoBancoBrivetroRecuperacionCombo());

      private EstadoBancoBrivetroRecuperacionCombo() { }
      public override void InicializarDatos()
      {
          // Base setup runs first, and the assignment below then replaces whatever _datos held.
          base.InicializarDatos();

          _datos = new List<TipoClaveValor>
          {
              new TipoClaveValor
              {
                  // Key 0 carries empty text and is listed first, ahead of the nine named states
                  // keyed 1 to 9.
                  Clave = 0,
                  Valor = ""
              },
              new TipoClaveValor
              {
                  Clave = 1,
                  Valor = "EV firmada"
              },
              new TipoClaveValor
              {
                  Clave = 2,
                  Valor = "Ilocalizables"
              },
              new TipoClaveValor
              {
                  Clave = 3,
                  Valor = "No colaboran"
              },
              new TipoClaveValor
              {
                  Clave = 4,
                  Valor = "Rechazados"
              },
              new TipoClaveValor
              {
                  Clave = 5,
                  Valor = "Recuperación judicial"
              },
              new TipoClaveValor
              {
                  Clave = 6,
                  Valor = "Agendado"
              },
              new TipoClaveValor
              {
                  Clave = 7,
                  Valor = "En proceso localización"
              },
              new TipoClaveValor
              {
                  Clave = 8,
                  Valor = "Localizado/en negociación"
              },
              new TipoClaveValor
              {
                  Clave = 9,
                  Valor = "Pendiente aprobar"
              }
          };
      }

  }
}
