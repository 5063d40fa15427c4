/*
 * Error subject: Persona is 0, the default, and Documento is 1.
 */
namespace Shared.Tipos.Soa.Ancert
{
    public enum TipoError
    {
        Persona = 0,
        Documento = 1
    }
}
