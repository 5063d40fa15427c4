/*
 * Holds one client tax identifier as a compile-time constant.
 */
namespace Shared.Tipos
{
  public class TipoNIFCliente
  {
    public const string BELTEVEX = "B85503076";
  }
}
