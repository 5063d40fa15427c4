/*
 * Third-party payment kinds starting at 1; the numbering skips 2.
 */
namespace Shared.Tipos.Skynet
{
    public enum TipoPagoTercero
    {
        Notaria = 1,
        Registro = 3,
        Tasas = 4,
        Otros = 5,
        ImpuestoPlusvalia = 6,
        ImpuestoSucesionDonacion = 7
    }
}
