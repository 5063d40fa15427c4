namespace Shared.Tipos.BPIWS
{
    /// <summary>
    /// Invoice states 1 to 7, then 9. Value 8 is not defined.
    /// </summary>
    public enum TipoEstadoFactura
    {
        /// <summary>
        /// Em Associação
        /// </summary>
        EmAssociacao = 1,
        /// <summary>
        /// Para Validação
        /// </summary>
        ParaValidacao = 2,
        /// <summary>
        /// Validada
        /// </summary>
        Validada = 3,
        /// <summary>
        /// Autorizada
        /// </summary>
        Autorizada = 4,
        /// <summary>
        /// Enviada para Processamento
        /// </summary>
        EnviadaParaProcessamento = 5,
        /// <summary>
        /// Processada
        /// </summary>
        Processada = 6,
        /// <summary>
        /// Não Processada
        /// </summary>
        NaoProcessada = 7,
        /// <summary>
        /// Eliminada
        /// </summary>
        Eliminada = 9
    }
}
