/*
 * Holds codes for file categories: case file, payment and collection.
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoFichero : TipoBaseString<TipoFichero>
  {
    public const string Expediente = "0821";
    public const string Pago = "0822";
    public const string Cobro = "0823";
  }
}
