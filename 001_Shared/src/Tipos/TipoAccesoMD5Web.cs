/*
 * Expediente is 0 and so the default value; Fichero is 1.
 */
namespace Shared.Tipos
{
    public enum TipoAccesoMD5Web { Expediente = 0, Fichero = 1}
}
