/*
 * Report names for the plain and detailed credit note listings.
 */
namespace Shared.Tipos.GEN
{
    public class TipoListadoAbono : TipoBaseString<TipoListadoAbono>
    {
        public const string ListadoAbono = "Listado Abono";
        public const string ListadoAbonoDetallado = "Listado Abono Detallado";
    }
}
