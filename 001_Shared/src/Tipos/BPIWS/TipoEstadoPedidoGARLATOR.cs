namespace Shared.Tipos.BPIWS
{
    /// <summary>
    /// The letters in the comments (A, C, D, I) are the codes the remote side uses, while the
    /// values start at 0. The states from 4 onward repeat TipoEstadoFactura under other numbers;
    /// for example EmAssociacao is 1 there and 4 here.
    /// </summary>
    public enum TipoEstadoPedidoGARLATOR
    {
        /// <summary>
        /// A: Em Curso
        /// </summary>
        EnCurso = 0,
        /// <summary>
        /// C: Regsito Pendente
        /// </summary>
        RegistoPendente = 1,
        /// <summary>
        /// D: Registada
        /// </summary>
        Registada = 2,
        /// <summary>
        /// I: Isenta
        /// </summary>
        Isenta = 3,
        /// <summary>
        /// Em Associação
        /// </summary>
        EmAssociacao = 4,
        /// <summary>
        /// Para Validação
        /// </summary>
        ParaValidacao = 5,
        /// <summary>
        /// Validada
        /// </summary>
        Validada = 6,
        /// <summary>
        /// Autorizada
        /// </summary>
        Autorizada = 7,
        /// <summary>
        /// Enviada para Processamento
        /// </summary>
        EnviadaParaProcessamento = 8,
        /// <summary>
        /// Processada
        /// </summary>
        Processada = 9,
        /// <summary>
        /// Não Processada
        /// </summary>
        NaoProcessada = 10




    }
}
