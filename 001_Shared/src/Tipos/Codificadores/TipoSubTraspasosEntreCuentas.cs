/*
 * Holds codes for subtypes of transfers between accounts: collections, payments, invoices and
 * credit notes.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoSubTraspasosEntreCuentas : TipoBaseString<TipoSubTraspasosEntreCuentas>
  {
    public const string Cobros = "0598";
    public const string Pagos = "0599";
    public const string Facturas = "0747";
    public const string Abonos = "0748";
  }
}
