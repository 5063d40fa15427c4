/*
 * Marks a proposal line as an invoice (0) or a credit note (1).
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoLineaPropuesta { Factura, Abono }
}
