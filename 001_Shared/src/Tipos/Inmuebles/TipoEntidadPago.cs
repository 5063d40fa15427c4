/*
 * Payment entities numbered 1 to 4; Shared.Tipos.GEN declares a same-named enum.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoEntidadPago {DallaRia=1, Brivetro, QualaTro, DORNETEC}
}
