namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// Clase que contendrá los datos de los archivos y sub archivos de respuesta del colaborador con su información del sub tipo de documento
    /// </summary>
    public class UploadCertidaoLista
    {
        /// <summary>
        /// Identificador del sub Item
        /// </summary>
        public int IDItem { get; set; }
        /// <summary>
        /// Descripción del Sub Item. Datos Rgistais, Markdown, Conservatoria etc.
        /// </summary>
        public string DescripcionItem { get; set; }
        /// <summary>
        /// Nombre del archivo auxiliar de respuesta.
        /// </summary>
        public string NombreFichero { get; set; }
        /// <summary>
        /// .zip o pdf del archivo auxiliar de respuesta. Se devuelve en bytes.
        /// </summary>
        public object Fichero { get; set; }
        /// <summary>
        /// Descripcion del archivo auxiliar de respuesta.
        /// </summary>
        public string DescripcionFichero { get; set; }
    }
}
