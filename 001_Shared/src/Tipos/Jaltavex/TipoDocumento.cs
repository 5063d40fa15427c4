/*
 * Holds two-digit document-type codes; Tasacion is 03 and Otros is 04, despite their listed order.
 */
namespace Shared.Tipos.Jaltavex
{
  public static class TipoDocumento
  {
    public static string Escritura = "01";    
    public static string NotaSimple = "02";
    public static string Otros = "04";
    public static string Tasacion = "03";
  }
}
