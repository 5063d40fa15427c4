/*
 * Data types a parameter value may take. Values run from zero to three in order.
 */
namespace ELDEREL.Shared.Tipos.Skynet
{
    public enum TipoParametroDato
    {
        Texto,
        Numerico,
        Fecha,
        Booleano,
    }
}
