/*
 * Holds codes for kinds of transfer between accounts. Traspasos438 shares a number with
 * TipoCuenta.Tipo438, though nothing here ties the two values together.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoTraspasosEntreCuentas : TipoBaseString<TipoTraspasosEntreCuentas>
  {
    public const string TraspasoHonorarios = "0536";
    public const string TraspasoDescubierto = "0537";
    public const string TraspasoExternos = "0538";
    public const string OtrosTraspasos = "0539";
    public const string Traspasos438 = "0746";
  }
}
