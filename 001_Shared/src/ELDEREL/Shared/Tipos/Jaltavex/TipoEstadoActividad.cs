namespace ELDEREL.Shared.Tipos.Jaltavex
{
    /// <summary>
    /// Tipos de estados de las actividades
    /// </summary>
    public enum TipoEstadoActividad
    {
        /// <summary>
        /// Pendiente de realizar (Nos dejan el informe/certificado pendiente de ser firmado o presentado)
        /// </summary>
        PendienteRealizar,
        
        /// <summary>
        /// Pendiente de validación de informes
        /// </summary>
        PendienteValidacion,
        
        /// <summary>
        /// Validación de informes correcta
        /// </summary>
        PendienteNotificacion,

        /// <summary>
        /// Informes/Certificados finalizados y notificados colaborador
        /// </summary>
        NotificadoEntidad
    }
}
