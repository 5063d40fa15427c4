/*
 * Holds person-type codes as compile-time constants whose values equal their names.
 */
namespace Shared.Tipos.Skynet
{
  public class TipoPersona: TipoBaseString<TipoPersona>
  {
    public const string F = "F";
    public const string J = "J";
  }
}
