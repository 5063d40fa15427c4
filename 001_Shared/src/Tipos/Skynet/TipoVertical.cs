/*
 * Holds business vertical names; the values differ in case style, so exact comparisons must match
 * them.
 */
namespace Shared.Tipos.Skynet
{
  public class TipoVertical
  {
    public const string HIPOTECARIO = "Hipotecario";
    public const string SOA = "SOA";
    public const string INMUEBLES = "INMUEBLES";
  }
}
