namespace Shared.BusinessLogic.Soa.CALNEREL
{
    /// <summary>
    /// Inputs for sending an extract: where the file is stored, the file code, and the registry
    /// data that go with it.
    /// </summary>
    public class EntNotaSimpleCALNERELModel
    {
        /// <summary>
        /// Ruta del documento subido en D-Doc antes de generar la llamada hacia la CALNEREL
        /// </summary>
        public string RutaDocumento {get; set;}
        /// <summary>
        /// Código del fichero subido a D-Doc - Adorno
        /// </summary>
        public int CodigoFichero {get; set;}
        /// <summary>
        /// Nombre del fichero con extensión que más tarde servirá de nombre
        /// del fichero en la CALNEREL
        /// </summary>
        public string NombreFicheroConExtension { get; set; }
        /// <summary>
        /// Tipo del fichero
        /// </summary>
        public string MimeType {get; set;} // Si es PDF -> application/pdf
        /// <summary>
        /// Todos los datos de la nota simple recibida
        /// </summary>
        public DatosNotaSimpleCALNEREL DatosNotaSimple {get; set;}
        /// <summary>
        /// Número de expediente en la CALNEREL
        /// </summary>
        public string NumeroExpedienteCALNEREL { get; set; }
        
        /// <summary>
        /// Número de objeto dentro del expediente en la CALNEREL
        /// </summary>
        public string NumeroObjetoCALNEREL { get; set; }
    }
}
