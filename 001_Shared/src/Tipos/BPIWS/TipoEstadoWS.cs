namespace Shared.Tipos.BPIWS
{
    /// <summary>
    /// Pending is 1 and done is 2. No member has 0, so default(TipoEstadoWS) matches neither.
    /// </summary>
    public enum TipoEstadoWS
    {
        /// <summary>
        /// Pendiente
        /// </summary>
        Pendiente =1,
        /// <summary>
        /// Realizado
        /// </summary>
        Realizado =2
    }
}
