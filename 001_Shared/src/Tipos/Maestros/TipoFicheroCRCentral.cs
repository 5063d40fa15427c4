/*
 * One file kind; NotaSimple is 0x233, one above the CRSur value.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFicheroCRCentral
    {
        NotaSimple = 0x233
    }
}
