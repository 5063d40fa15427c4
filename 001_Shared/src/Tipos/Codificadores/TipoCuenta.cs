/*
 * Holds two account-type codes, each named after its own value.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoCuenta : TipoBaseString<TipoCuenta>
  {
    public const string Tipo438 = "438";
    public const string Tipo700 = "700";
  }
}
