namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    /// <summary>
    /// Reprocessing result that reports three separate states: the filing, its last message and the
    /// acknowledgement of receipt. Each state has its own error-reason string.
    /// </summary>
    public class EstadoReprocesarMensaje
    {
        /// <summary>
        /// Indicador del estado del trámite.
        /// Situa al trámite en uno de los siguientes estados: En espera de confirmación por parte de Corpme / Registrado / Error pendiente de corrección / Cancelado / Inscrito / Inscrito con defecto.
        /// </summary>
        public TipoEstadoCorpme EstadoTramite { get; set; }

        /// <summary>
        /// Descripción de la causa en caso de error.
        /// </summary>
        public string MotivoErrorTramite { get; set; }

        /// <summary>
        /// Devuelve el estado del último mensaje.
        /// </summary>
        public TipoEstadoCorpme EstadoMensaje { get; set; }

        /// <summary>
        /// Descripción de la causa en caso de error.
        /// </summary>
        public string MotivoErrorMensaje { get; set; }

        /// <summary>
        /// Aceptación o rechazo del acuse de recibo
        /// </summary>
        public TipoEstadoCorpmeACK EstadoAcuse { get; set; }

        /// <summary>
        /// Descripción de la causa en caso de error.
        /// </summary>
        public string MotivoErrorAcuse { get; set; }

        /// <summary>
        /// Devuelve el id del trámite.
        /// </summary>
        public string IdTramiteCorpme { get; set; }

        /// <summary>
        /// Devuelve el id del trámite.
        /// </summary>
        public int Idtramite { get; set; }

    }
}
