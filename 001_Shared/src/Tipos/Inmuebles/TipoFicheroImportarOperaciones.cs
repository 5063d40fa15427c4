/*
 * Import file layouts with explicit codes 1 to 13, so reordering keeps the values; 0 has no
 * member, so default(TipoFicheroImportarOperaciones) is unnamed.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoFicheroImportarOperaciones
    {
        ModeloDORNETECCarteraActivos = 1,
        ModeloActivoBELTEVEX = 2,
        ModeloDORNETECMantenimiento = 3,
        ModeloCALNEREL = 4,
        ModeloBrivetroCarteraActivos = 5,
        ModeloBrivetroCarteraActivosReducido = 6,
        ModeloActivosBelrelix=7,
        ModeloSHRecuperacionResumen=8,
        ModeloSHRecuperacionDetalle=9,
        ModeloSHReocupados=10,
        ModeloSHMorosidadAlquileres=11,
        ModeloSHAlquileres=12,
        ModeloBeltevexImpuestoTasas = 13,
    }
}
