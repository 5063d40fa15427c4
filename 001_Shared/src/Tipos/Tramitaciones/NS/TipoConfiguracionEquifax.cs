/*
 * Configuration entry ids that run in sequence from 34 to 44; the last member sits far apart at
 * 749. The trailing comma has no effect.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public enum TipoConfiguracionEquifax
    {
        RutaNotasSimples = 34,
        UsuarioFTP = 35,
        PasswordFTP = 36,
        DireccionFTP = 37,
        CarpetaNotas = 38,
        CarpetaEnviosEquifax = 39,
        CarpetaRecepcionesEquifax = 40,
        EntidadEquifax = 41,
        UsuarioEquifax = 42,
        RutaWinSCP = 43,
        RutaLog = 44,
        CarpetaFacturasEquifax = 749,
    }
}
