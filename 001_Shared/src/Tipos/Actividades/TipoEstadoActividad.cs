namespace Shared.Tipos.Actividades
{
    /// <summary>
    /// Activity states 0 to 3, in the order the names give: pending to do, pending validation,
    /// pending notification, notified.
    /// </summary>
    public enum TipoEstadoActividad
    {
        /// <summary>
        /// Pendiente por realizar
        /// </summary>
        PendienteRealizar = 0,
        /// <summary>
        /// Pendiente de validación
        /// </summary>
        PendienteValidacion = 1,
        /// <summary>
        /// Pendiente de notificación
        /// </summary>
        PendienteNotificacion = 2,
        /// <summary>
        /// Notificada
        /// </summary>
        Notificada = 3
        
    }
}
