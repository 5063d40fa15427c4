/*
 * Journal codes for collections, general entries, payments and sales, as upper-case text.
 */
namespace Shared.Tipos.Contabilidad.Dynamics
{
    public class CodigoDiario: TipoBaseString<CodigoDiario>
    {
        public const string Cobros = "COBROS";
        public const string General = "GENERAL";
        public const string Pagos = "PAGOS";
        public const string Ventas = "VENTAS";
    }
}
