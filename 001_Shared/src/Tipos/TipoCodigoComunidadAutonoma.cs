/*
 * Holds three-letter codes for some regions, with XXX as the value of Otro.
 */
namespace Shared.Tipos
{
  public class TipoCodigoComunidadAutonoma : TipoBaseString<TipoCodigoComunidadAutonoma>
  {
    public const string Cataluña = "CAT";
    public const string Baleares = "BAL";
    public const string Canarias = "CAN";
    public const string Aragon = "ARG";
    public const string Pamplona = "PAM";
    public const string Otro = "XXX";
  }
}
