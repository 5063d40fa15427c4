namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// Pairs a document subtype Id with its description. The Id is what a datation response gets
    /// linked to.
    /// </summary>
    public class SubTipoDocumento
    {
        /// <summary>
        /// Identificador del sub tipo de documento al que debe asociarse en caso de dar cumplimiento al servicio de datación
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Descripción del subitem o sub tipo de documento.
        /// </summary>
        public string Descripcion { get; set; }
    }
}
