/*
 * Two web service kinds, 1 and 2; the default 0 matches neither.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoWs
    {
        Entrada =1,
        Notificacion =2
    }
}
