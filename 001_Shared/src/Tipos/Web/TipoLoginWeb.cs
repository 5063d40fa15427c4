/*
 * Web login kinds valued 0 to 9 by order; Usuario is 0, so it is the default.
 */
namespace Shared.Tipos.Web
{
    public enum TipoLoginWeb
    {
        Usuario,
        Procedencia,
        ProcedenciaDelegacion,
        Territorial,
        Oficina,
        Zona,
        Particular,
        ParticularTestamentaria,
        Proveedor,
        ParticularAlvolio
    }
}
