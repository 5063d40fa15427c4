/*
 * One file kind; NotaSimple is 0x232, one below the CRCentral value.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFicheroCRSur
    {
        NotaSimple = 0x232
    }
}
