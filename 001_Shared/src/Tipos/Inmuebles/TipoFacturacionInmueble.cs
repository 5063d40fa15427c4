/*
 * Property billing actions and the two invoice states: proposal is 0 and invoiced is 1.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoAccionFacturacion { ActualizarPropuesta, Facturar_Abonar_Diferencia, Abonar_Gestión_y_Crear_Nueva_factura }

    public enum TipoEstadoFacturaInmueble
    {
        Propuesta, Facturado
    }
}
