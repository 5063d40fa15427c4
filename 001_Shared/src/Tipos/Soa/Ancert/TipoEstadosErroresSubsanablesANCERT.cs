/*
 * Correctable error states numbered 1 to 5; the zero default matches none.
 */
namespace Shared.Tipos.Soa.Ancert
{
    public enum TipoEstadosErroresSubsanablesANCERT
    {
        Notificado = 1,
        EnviadaSubsanacion = 2,
        EliminadoNotario = 3,
        ResponseSubsanacionOk = 4,
        ResponseSubsanacionKO = 5
    }
}
