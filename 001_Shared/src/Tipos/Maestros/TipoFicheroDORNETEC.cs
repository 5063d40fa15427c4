/*
 * File kinds written partly in decimal and partly in hex: 9 to 15, then 0x10 (16) to 0x13 (19),
 * then a gap up to 0x1a (26) to 0x1c (28).
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFicheroDORNETEC
    {
        CopiaSimple = 9,
        JustificanteReclamancionPF = 10,
        ProvisionFondos = 11,
        JustificanteSaldoCero = 12,
        JustificanteConsolidacion = 13,
        ModeloDeHacienda = 14,
        Escritura = 15,
        CalificacionRegistralDefecto = 0x10,
        DocumentoSuspensiva = 0x11,
        DocumentoLiquidacion = 0x12,
        CopiaSimpleSubsanada = 0x13,
        CertificadoDeuda = 0x1a,
        FrasNotaria = 0x1b,
        FrasRegistro = 0x1c
    }
}
