/*
 * Export targets backed by long: Registro is 1 and ITP is 2; zero matches neither.
 */
namespace Shared.Tipos.Tramitaciones.A9
{
    public enum TipoExportacion : long
    {
        Registro = 1L,
        ITP = 2L
    }
}
