namespace Shared.Tipos.Jaltavex
{
    /// <summary>
    /// State codes are two-digit strings with a leading zero, such as "01". Compare them as
    /// strings, because "1" does not equal "01". The members are not in code order.
    /// </summary>
    public static class TipoEstadoPeticion
    {
        /// <summary>
        /// 01 - No iniciada
        /// </summary>
        public const string NoIniciada = "01";
        /// <summary>
        /// 02 - Anulada
        /// </summary>
        public const string Anulada = "02";
        /// <summary>
        /// 03 - En trámite pendiente resolución asociado
        /// </summary>
        public const string EnTramite_PendienteResolucionAsociado = "03";
        /// <summary>
        /// 07 - Pendiente anulación
        /// </summary>
        public const string PendienteAnulacion = "07";
        /// <summary>
        /// 04 - Pendiente modificación
        /// </summary>
        public const string PendienteModificacion = "04";
        /// <summary>
        /// 05 - Pendiente resolucion tercero
        /// </summary>
        public const string PendienteResolucionTercero = "05";
        /// <summary>
        /// 08 - Resuelta
        /// </summary>
        public const string Resuelta = "08";
        /// <summary>
        /// 06 - Resuelta por tercero
        /// </summary>
        public const string ResueltaPorTercero = "06";


    }

}
