namespace Shared.Tipos
{
    /// <summary>
    /// Backed by long. The values 0 and 1 may be stored, so keep them as they are.
    /// </summary>
    public enum TipoObservacion : long
    {
        /// <summary>
        /// Manual
        /// </summary>
        Manual = 0,
        /// <summary>
        /// Automatica
        /// </summary>
        Automatica = 1

    }
}
