/*
 * File states: NoIniciado is 0 and the others follow implicitly as 1 to 5.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoExpediente
    {
        NoIniciado = 0,
        Abierto,
        Cerrado,
        CerradoSinDocumentación,
        Requerimiento,
        NotificacionesPendientesDeFirma
    }
}
