/*
 * Alteration file categories: Escritura is 0, the default, and Testimonio is 1.
 */
namespace Shared.Tipos.Soa
{
    public enum CategoriaFicheroAlteracion
    {
        Escritura,
        Testimonio
    }
}
