/*
 * Holds names of banking file formats; each value equals its constant name, for example N341 is
 * "N341".
 */
namespace Shared.Tipos.Codificadores
{
  public class TipoNorma : TipoBaseString<TipoNorma>
  {
    public const string N19 = "N19";
    public const string N34 = "N34";
    public const string SCT = "SCT";
    public const string SDD = "SDD";
    public const string N341 = "N341";
    public const string N58 = "N58";
  }
}
