namespace Shared.Tipos
{
    /// <summary>
    /// The numbers skip 4 to 6 and 8. Only the members shown here exist, so converting one of the
    /// skipped numbers gives an enum value with no name.
    /// </summary>
    public enum TipoAviso
    {
        /// <summary>
        /// Debe contener la entidad recibida identificada en CajaCarpeta.FKOficina
        /// </summary>
        GestionesRealizadasPendientesFinalizar=1,
        /// <summary>
        /// Debe contener la entidad recibida identificada en CajaCarpeta.FKOficina
        /// </summary>
        IncidenciasProveedores=2,
        /// <summary>
        /// Debe contener la entidad recibida identificada en CajaCarpeta.FKOficina
        /// </summary>
        VencimientoGestiones=3,
        /// <summary>
        /// Debe contener la entidad recibida identificada en Carpeta.FKCliente
        /// </summary>
        NuevaDocumentacion = 7,
        /// <summary>
        /// Debe contener la entidad recibida identificada en CajaCarpeta.FKPedido
        /// </summary>
        IncidenciasProveedoresPedido =9,

        /// <summary>
        /// These three have no documented requirement for the entity received, unlike the notices
        /// above.
        /// </summary>
        ProveedorEliminaGestion = 10,
        ProveedorAnadeGestion = 11,
        NuevoSuplido = 12
    }

   
}
