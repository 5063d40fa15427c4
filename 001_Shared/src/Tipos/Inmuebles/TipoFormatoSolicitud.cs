/*
 * Channels a request can be sent through, numbered 0 to 4.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoFormatoSolicitud { CorreoElectronico, ValijaAdministrativa, CorreoOrdinario, Fax, WebOrganismo }
}
