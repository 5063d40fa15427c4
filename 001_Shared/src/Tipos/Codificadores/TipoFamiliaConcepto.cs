/*
 * Lists four-digit codes for concept families: collections, payments, bank transfers and transfers
 * between current accounts.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoFamiliaConcepto : TipoBaseString<TipoFamiliaConcepto>
  {
    public const string Cobros = "0969";
    public const string Pagos = "0970";
    public const string TraspasosBancarios = "0971";
    public const string TraspasosEntreCuentasCorrientes = "0972";
  }
}
