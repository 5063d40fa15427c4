/*
 * Bank transfer kinds 0 to 3; Cobros, 0, is the default value.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoTraspasoBancario
    {
        Cobros = 0,
        Pagos = 1,
        TraspasoEntreExpedientes = 2,
        SolicitudesPago = 3
    }
}
