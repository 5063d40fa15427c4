namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The class is named TipoListadosArchivo although the file is TipoListadoArchivo, so lookups
    /// should use the class name.
    /// </summary>
    public class TipoListadosArchivo : TipoBaseString<TipoListadosArchivo>
    {
        /// <para>Listado de Expedientes por Carpeta</para>
        public const string ListExpCarpeta = "Listado de expedientes por carpeta";

        /// <para>Listado de Registro Etiquetas</para>
        public const string ListEtiqArchivo = "Listado de etiquetas del archivo";
    }
}
