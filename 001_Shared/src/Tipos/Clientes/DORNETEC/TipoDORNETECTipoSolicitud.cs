/*
 * Request kinds valued 1 to 3; the four-digit suffix in each name is not its value.
 */
namespace Shared.Tipos.Clientes.DORNETEC
{
    public enum TipoDORNETECTipoSolicitud
    {
        Registro_Central_Indices_0104 = 1,
        Verificaciones_Registrales_0105 = 2,
        Certificacion_Registro_Propiedad_0106 = 3

    }
    
}
