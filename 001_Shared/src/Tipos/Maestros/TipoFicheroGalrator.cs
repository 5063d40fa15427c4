/*
 * File kinds numbered 0x1d (29) to 0x23 (35) in sequence, then AcuseRecibo at 0x33 (51).
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFicheroGalrator
    {
        Provisiones = 0x1d,
        MayorProvision = 30,
        FraNotario = 0x1f,
        Impuesto = 0x20,
        FraRegistro = 0x21,
        Liquidacion = 0x22,
        Honorarios = 0x23,
        AcuseRecibo = 0x33
    }
}
