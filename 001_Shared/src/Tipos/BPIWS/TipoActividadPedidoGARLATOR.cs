/*
 * Maps activity names to the exact Portuguese display texts that order activities carry. Most
 * texts end with a bracketed code such as (W10). Because these are constants, callers get the
 * texts copied in at compile time. Matching must be character for character, including accents,
 * spacing and the bracketed suffix.
 */
namespace Shared.Tipos.BPIWS
{
  public class TipoActividadPedidoGARLATOR : TipoBaseString<TipoActividadPedidoGARLATOR>
  {
    public const string ContactarCliente = "Contactar Cliente (W10)";
    public const string ContactarMediadora = "Contactar Mediadora (W39)";
    public const string EnvioProcesoConcluido = "Envio Processo Concluído (W38)";
    public const string DevolverChequesAlBanco = "Devolver Cheques ao Balcão (W18)";
    public const string ConfirmarRealizacionContrato = "Confirmar Realização Contrato (W17)";
    /// <summary>
    /// The two cancellation entries differ only by a trailing word, so a prefix comparison would
    /// not tell them apart.
    /// </summary>
    public const string ProcessoCancelado = "Processo Cancelado";
    public const string ProcesoCanceladoConcluido = "Processo Cancelado Concluído";
    public const string CitacionEscritura = "Agendamento Escritura / Cartório (W35A)";
    public const string EnvioParaCobroYPago = "Envio para Cobrança e Pagamento";
    public const string CitaiconContrato = "Agendamento Contrato / Conservatória (W12A)";
    public const string IndicaDocumentacionRecibida = "Gabinete Indica Documentos Recebidos (W9)";
    public const string ConfirmaRecogidaCheques = "Gabinete Confirma Levantamento de Cheques (W65)";
    public const string ConfirmaPedidoChequeS = "Confirmar Pedido de Cheques/Disponib. Capital (W13)";
    public const string ConfirmaCitacionContrato = "Confirmar Agendamento Contrato / Conservatória (W12B)";
    public const string EnviaCopiaContrato = "Envio / Upload Cópia Contrato - Certificado de Teor (W26)";
    public const string ProcessoConcluido = "Processo Concluído";
    /// <summary>
    /// Like the process-state entries, this text has no bracketed code.
    /// </summary>
    public const string PrestadorConfirmaPedido = "Pedido Confirmado";
    public const string ConfirmarAgendamentoEscritura = "Confirmar Agendamento Escritura (W35B)";
    public const string ConfirmarRealizacionEscritura = "Confirmar Realização Escritura (W36)";
  }
}
