/*
 * Holds codes for bank transfer kinds. The first three run on from 0946, while payment requests
 * use 1570.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoTraspasosBancarios : TipoBaseString<TipoTraspasosBancarios>
  {
    public const string Cobros = "0946";
    public const string Pagos = "0947";
    public const string TraspasosExpedientes = "0948";
    public const string SolicitudesPagos = "1570";
  }
}
