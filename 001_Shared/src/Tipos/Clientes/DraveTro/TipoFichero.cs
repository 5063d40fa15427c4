/*
 * File kinds AV (1) and REL (2); the trailing comma after REL is allowed.
 */
namespace Shared.Tipos.Clientes.DraveTro
{
    public enum TipoFichero
    {
        AV=1,
        REL=2,
    }
}
