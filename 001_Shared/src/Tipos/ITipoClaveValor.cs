namespace Shared.Tipos
{
    /// <summary>
    /// Interface para los datos básicos de los tipos de datos
    /// </summary>
    public interface ITipoClaveValor
    {
        /// <summary>
        /// Valor del tipo de datos
        /// </summary>
        string Valor { get; set; }

        /// <summary>
        /// Clave del tipo de datos
        /// </summary>
        int Clave { get; set; }
    }
}
