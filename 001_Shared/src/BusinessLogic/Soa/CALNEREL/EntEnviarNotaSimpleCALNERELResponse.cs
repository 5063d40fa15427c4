namespace Shared.BusinessLogic.Soa.CALNEREL
{
    /// <summary>
    /// The property names correcto and mensajeError start with a lowercase letter. Any name-based
    /// mapping must match that case.
    /// </summary>
    public class EntEnviarNotaSimpleCALNERELResponse
    {
        /// <summary>
        /// Indica si la operación se ha realizado correctamente o no
        /// </summary>
        public bool correcto { get; set; }
        /// <summary>
        /// Mensaje de error en caso de que la operación falle
        /// </summary>
        public string mensajeError { get; set; }

        /// <summary>
        /// Id retornado por la CALNEREL al haber guardado el adorno en su plataforma
        /// </summary>
        public int IdDocumentoCALNEREL { get; set; }

        /// <summary>
        /// Id generado por la CALNEREL una vez guardados los datos de nota simple
        /// </summary>
        public int IdDatosNotaSimpleCALNEREL { get; set; }

        /// <summary>
        /// Id obtenido desde la CALNEREL para poder acceder a sus respectivos registros
        /// </summary>
        public int IdRegistroCALNEREL { get; set; }

        /// <summary>
        /// Fichero desde el que obtenemos el adorno a enviar a la CALNEREL
        /// </summary>
        public int CodigoFichero { get; set; }

    }
}
