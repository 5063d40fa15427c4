/*
 * Kinds of body or contact a property deals with, numbered 0 to 4.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoOrganismo { OrganismoOficial, Comunidad, AdministracionPublica, EmpresaServicio, ContactoInmueble}
}
