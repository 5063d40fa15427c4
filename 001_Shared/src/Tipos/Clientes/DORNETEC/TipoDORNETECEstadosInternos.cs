namespace Shared.Tipos.Clientes.DORNETEC
{
    /// <summary>
    /// Internal request states. The comments mark which side each belongs to: the client, external
    /// areas, or internal use. Values 3, 6 and 13 are unused, and ErrorInterno is 99. Keep the
    /// numbers, since they are stored.
    /// </summary>
    public enum TipoDORNETECEstadosInternos
    {
        /// <summary>
        /// Incidentada  (DORNETEC)
        /// </summary>
        Incidentada =0,
        /// <summary>
        /// Nueva  (DORNETEC)
        /// </summary>
        Nueva=1,
        /// <summary>
        /// Pendiente  (DORNETEC)
        /// </summary>
        Pendiente=2,
        /// <summary>
        /// Denegada  (DORNETEC)
        /// </summary>
        Denegada=4,
        /// <summary>
        /// Recibida  ÁREAS (EXTERNALIZADAS)
        /// </summary>
        Recibida=5,
        /// <summary>
        /// Enviada  ÁREAS (EXTERNALIZADAS)
        /// </summary>
        Enviada=7,
        /// <summary>
        /// Incidentada Gestionada (DORNETEC)
        /// </summary>
        IncidentadaGestionada=8,
        /// <summary>
        /// Duplicada  (INTERNO)
        /// </summary>
        Duplicada=9,
        /// <summary>
        /// Anulada  (INTERNO)
        /// </summary>
        Anulada=10,
        /// <summary>
        /// Facturable  (INTERNO)
        /// </summary>
        Facturable=11,
        /// <summary>
        /// Facturada  (INTERNO)
        /// </summary>
        Facturada=12,
        /// <summary>
        /// Gestionada  (DORNETEC)
        /// </summary>
        Gestionada=14,
        /// <summary>
        /// Finalizada  (DORNETEC)
        /// </summary>
        Finalizada=15,
        /// <summary>
        /// Incidentada en DORNETEC  (DORNETEC)
        /// </summary>
        IncidentadaDORNETEC=16,
        /// <summary>
        /// Faltan Datos  INTERNO
        /// </summary>
        FaltanDatos=17,
        /// <summary>
        /// Pendiente Enviar  INTERNO
        /// </summary>
        PendienteEnviar=18,
        /// <summary>
        /// Error Interno  (INTERNO)
        /// </summary>
        ErrorInterno =99

    }
}
