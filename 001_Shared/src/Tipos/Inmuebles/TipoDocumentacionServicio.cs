/*
 * Classifies service documents as an invoice, a service report or other, numbered 0 to 2.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoDocumentacionServicio { Factura, InformeServicio, Otros }
}
