namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    /// <summary>
    /// Carries the state of a filing and of its last message; both use TipoEstadoCorpme, so any new
    /// state must be added to that enum to be representable here.
    /// </summary>
    public class EstadoProceso
    {

        /// <summary>
        /// Indicador del estado del trámite.
        /// Situa al trámite en uno de los siguientes estados: En espera de confirmación por parte de Corpme / Registrado / Error pendiente de corrección / Cancelado / Inscrito / Inscrito con defecto.
        /// </summary>
        public TipoEstadoCorpme EstadoTramite { get; set; }

        /// <summary>
        /// Devuelve el estado del último mensaje.
        /// </summary>
        public TipoEstadoCorpme EstadoMensaje { get; set; }

        /// <summary>
        /// Descripción de la causa en caso de error.
        /// </summary>
        public string DescripcionError { get; set; }

    }
}
