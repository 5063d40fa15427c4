/*
 * One file kind; NotaSimple is 0x234, one above the CRCentral value.
 */
namespace Shared.Tipos.Maestros
{
    public enum TipoFicheroElbeRa
    {
        NotaSimple = 0x234
    }
}
