/*
 * Holds case-file state labels exactly as displayed, with square brackets and inner spaces, such
 * as "[ Abierto ]", so comparisons must include those characters.
 */
namespace Shared.Tipos
{
  public class TipoEstadoExpediente : TipoBaseString<TipoEstadoExpediente>
  {
    public const string ALiquidar = @"[ A Liquidar ]";
    public const string Abierto = @"[ Abierto ]";
    public const string Anulado = @"[ Anulado ]";
    public const string Cerrado = @"[ Cerrado ]";
    public const string CerradoRevisado = @"[ Cerrado y Revisado ]";
    public const string EnRegistro = @"[ En Registro ]";
    public const string EnSubsanacion = @"[ En Subsanación ]";
  }
}
