/*
 * Holds the control-character kinds, letter or number, as display words with accents.
 */
namespace Shared.Tipos.Skynet
{
  public class TipoCaracterControl : TipoBaseString<TipoPersona>
  {
    public const string Letra = "Letra";
    public const string Numero = "Número";
  }
}
