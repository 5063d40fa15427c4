/*
 * Single-letter invoice type codes L, F and A, with no TipoBaseString base.
 */
namespace Shared.Tipos.Contabilidad
{
    public class TipoFactura
    {
        public const string FacturaTipoL = "L";
        public const string FacturaTipoF = "F";
        public const string FacturaTipoA = "A";

    }
}
