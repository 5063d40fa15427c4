namespace Shared.Tipos.BPIWS
{
    /// <summary>
    /// Outbound notifications, numbered 1 to 22. The W-prefix message number differs from the
    /// value; for example W10 is 1. GLO_UploadFichero is 17 here but 10 in TipoGARLATORWsEntrada.
    /// </summary>
    public enum TipoGARLATORWsNotificacion : long
    {
        W10_Contacta_Cliente=1,
        W39_Contacta_Mediadora=2,
        W12A_Agendamento_Contrato = 3,
        W12B_Confirma_Agendamento_Contrato = 4,
        W9_Indica_Documentacion_Recibida=5,
        AG_Pedir_Apoyo=6,
        W36_Confirma_Realizacion_Escritura=7,
        W21_Confirma_Recepcao_Distrate=8,
        W22_Cancelamento_Hipoteca=9,
        W13_Confirma_Pedido_Cheques=10,
        W65_Confirma_Levamentamento_Cheques=11,
        W26_Envio_Copia_Contrato_Certidao_Teor=12,
        W18_Devolver_Cheques_Balcao=13,
        W38_Envio_Proceso_Concluido=14,
        W35A_AgendamentoEscritura=15,
        W35B_ConfirmarAgendamento=16,
        GLO_UploadFichero=17,
        W17_ConfirmarRealizacaoContrato=18,
        W66_ConfirmarPresentacaoRegistosProvisorios=19,
        AC_Alterar_Colaborador=20,
        AS_Alterar_Solicitadoria=21,
        NaN_ComentarioGARLATOR=22




    };

}
