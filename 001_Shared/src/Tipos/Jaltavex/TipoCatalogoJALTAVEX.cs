namespace Shared.Tipos.Jaltavex
{
    /// <summary>
    /// Catalogue kinds 0 to 5. Tercero covers more than one body, as its own comment lists.
    /// </summary>
    public enum TipoCatalogoJALTAVEX
    {
        /// <summary>
        /// Registro de la Propiedad
        /// </summary>
        Registro = 0,
        /// <summary>
        /// Oficina de Hacienda
        /// </summary>
        Oficina = 1,
        /// <summary>
        /// Entidades
        /// </summary>
        Entidad = 2,
        /// <summary>
        /// Terceros : Registro/ Notaria/ Autonomia/ Provincia
        /// </summary>
        Tercero = 3,
        /// <summary>
        /// Municipios
        /// </summary>
        Municipio = 4,
        /// <summary>
        /// Tipo de Operación
        /// </summary>
        Tipo_Operacion = 5

    }
}
