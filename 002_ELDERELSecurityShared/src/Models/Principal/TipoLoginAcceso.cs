/*
 * Kinds of login access, each with an explicit number from 0 to 10, so the stored numbers stay
 * fixed even if members are reordered.
 */
namespace ELDEREL.Security.Shared.Models.Principal
{
    public enum TipoLoginAcceso
    {
        Usuario = 0,
        Procedencia = 1,
        ProcedenciaDelegacion = 2,
        Territorial = 3,
        Oficina = 4,
        Zona = 5,
        Particular = 6,
        ParticularTestamentaria = 7,
        Proveedor = 8,
        ParticularAlvolio = 9,
        Cliente = 10
    }
}
