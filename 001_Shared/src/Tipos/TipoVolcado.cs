namespace Shared.Tipos
{
    /// <summary>
    /// Kind of dump. Values 0 to 2 name the source, a service or a property, and what is dumped,
    /// documents or contacts.
    /// </summary>
    public enum TipoVolcado
    {
        /// <summary>
        /// Volcado de documentación de un servicio
        /// </summary>
        Servicio_Volcado_Documentacion = 0,
        /// <summary>
        /// Volcado de documentación de un inmueble
        /// </summary>
        Inmueble_Volcado_Documentacion = 1,
        /// <summary>
        /// Volcado de contactos de un inmueble
        /// </summary>
        Inmueble_Volcado_Contactos = 2
    }
}
