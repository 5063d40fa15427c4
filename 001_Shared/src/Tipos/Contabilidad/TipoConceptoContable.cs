/*
 * Accounting concept kinds 0 to 9, where Cualquiera is 0 and so also the value of an unset field.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoConceptoContable
    {
        Cualquiera = 0,
        Cobro = 1,
        Pago = 2,
        Factura = 3,
        Abono = 4,
        Traspaso = 5,
        TraspasoCuentaBancaria = 6,
        TraspasoCuentaCorriente = 7,
        FacturaAgrupada = 8,
        TraspasoCompensacion = 9,
    }
}
