/*
 * Requester kind codes for an agency, a real estate firm or an official body, as text.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoSolicitante : TipoBaseString<TipoSolicitante>
    {
        public const string Gestoria = "0890";
        public const string Inmobiliaria = "0891";
        public const string OrganismoOficial = "0892";
    }
}
