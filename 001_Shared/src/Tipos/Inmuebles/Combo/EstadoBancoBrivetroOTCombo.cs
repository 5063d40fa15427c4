using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
  /// <summary>
  /// Indica el estado de la tramitación de la oferta, del banco. Solo se usa en un combolist sobreescrito,
  /// por lo que aún siendo una clase instanciable y de la que hay una instrancia única, no se usa
  /// </summary>
  public class EstadoBancoBrivetroOTCombo : TipoBaseCombo
  {
      /// <summary>
      /// Lazy&lt;T&gt; with its default mode builds the single instance once, on first access, even
      /// when several threads read Single at the same time.
      /// </summary>
      public static EstadoBancoBrivetroOTCombo Single { get { return single.Value; } }
      private static readonly Lazy<EstadoBancoBrivetroOTCombo> single = new Lazy<EstadoBancoBrivetroOTCombo>(() => new EstadoBancoBrivetroOTCombo());

      /// <summary>
      /// The private constructor leaves Single as the only way to get this list.
      /// </summary>
      private EstadoBancoBrivetroOTCombo() { }
      /// <summary>
      /// The base initialisation runs first, so the list assigned below replaces whatever the base
      /// left in _datos.
      /// </summary>
      public override void InicializarDatos()
      {
          base.InicializarDatos();

          _datos = new List<TipoClaveValor>
          {
              new TipoClaveValor
              {
                  // Key 0 with empty text gives the dropdown a blank choice. The other keys are
                  // steps handled first by the provider (1 to 4) and then by the manager (5 and
                  // 6).
                  Clave = 0,
                  Valor = ""
              },
              new TipoClaveValor
              {
                  Clave = 1,
                  Valor = "Enviando proveedor"
              },
              new TipoClaveValor
              {
                  Clave = 2,
                  Valor = "Gestionando proveedor"
              },
              new TipoClaveValor
              {
                  Clave = 3,
                  Valor = "Finalizado proveedor"
              },
              new TipoClaveValor
              {
                  Clave = 4,
                  Valor = "Rechazado proveedor"
              },
              new TipoClaveValor
              {
                  Clave = 5,
                  Valor = "Finalizado gestor"
              },
              new TipoClaveValor
              {
                  Clave = 6,
                  Valor = "Rechazado gestor"
              }
          };
      }
  }
}
