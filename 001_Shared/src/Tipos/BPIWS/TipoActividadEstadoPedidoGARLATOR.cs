/*
 * Defines the three activity-state filter words as constants, each equal to its name.
 */
using Generic;

namespace Shared.Tipos.BPIWS
{
  public class TipoActividadEstadoPedidoGARLATOR : TipoBaseString<TipoActividadEstadoPedidoGARLATOR>
  {
    public const string Todos = "Todos";
    public const string Realizado = "Realizado";
    public const string Pendiente = "Pendiente";
  }
}
