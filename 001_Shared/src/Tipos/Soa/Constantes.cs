/*
 * Holds the error text for a request that duplicates a batch and reference, and a list of
 * hex-style alteration error codes.
 */
using System.Collections.Generic;

namespace Shared.Tipos.Soa
{
  public class Constantes
  {
    public const string SOLICITUD_EXISTENTE_LOTE_REFERENCIA_DUPLICADO = "Solicitud ya existente (Lote y referencia duplicado)";

    /// <summary>
    /// This is an instance field, not a static one: callers need a Constantes object, and each
    /// object gets its own modifiable list.
    /// </summary>
    public List<string> ERRORES_ALTERACION = new List<string>()
    { 
      "0x000",
      "0x010",
      "0x012",
      "0x013",
      "0x014",
      "0x100",
      "0x101",
      "0x102",
      "0x103"
    };
  }
}
