namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The generic argument is TipoListadosCotejoNotasJaltavex, not this class, so the base type is
    /// shared with that catalogue. The values mix Excel lists with documents such as receipts and
    /// eviction records.
    /// </summary>
    public class TipoListadosRecuperacionPosesionGalrator : TipoBaseString<TipoListadosCotejoNotasJaltavex>
    {
        /// <para>Listado de operaciones en excel de recuperación de posesión</para>
        public const string ListadoExcel = "Listado Excel Operaciones";

        /// <para>Acta desalojo</para>
        public const string ListActaDesalojo = "Acta desalojo";

        /// <para>Modelo de recibo</para>
        public const string ListModeloRecibo = "Modelo de Recibo";

        /// <para>Documento de recogida llaves</para>
        public const string ListRecogidaLlaves = "Documento Recogida de Llaves";

        /// <para>Listado de operaciones recuperaciones</para>
        public const string ListOperaciones = "Listado operaciones recuperación";
    }
}
