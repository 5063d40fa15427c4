namespace ELDEREL.Shared.wsGARLATOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://BancoGARLATOR/SolicitadoresServiceC2B/1", ConfigurationName="wsGARLATOR.ISolicitadoresC2BGeral")]
    public interface ISolicitadoresC2BGeral {
        
        // CODEGEN: Generating message contract since the wrapper name (ProcessoConcluidoSVInserirIn) of message ProcessoConcluidoSVInserirIn does not match the default value (ProcessoConcluidoSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ProcessoConcluidoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ProcessoConcluidoSV" +
            "InserirResponse")]
        ProcessoConcluidoSVInserirOut ProcessoConcluidoSVInserir(ProcessoConcluidoSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (ProcessoConcluidoSVInserirIn) of message ProcessoConcluidoSVInserirIn does not match the default value (ProcessoConcluidoSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ProcessoConcluidoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ProcessoConcluidoSV" +
            "InserirResponse")]
        System.IAsyncResult BeginProcessoConcluidoSVInserir(ProcessoConcluidoSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        ProcessoConcluidoSVInserirOut EndProcessoConcluidoSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn) of message AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn does not match the default value (AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/AlterarLocalizacaoCon" +
            "tratoValidarComissaoSVGabineteAlterar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/AlterarLocalizacaoCon" +
            "tratoValidarComissaoSVGabineteAlterarResponse")]
        AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn) of message AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn does not match the default value (AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/AlterarLocalizacaoCon" +
            "tratoValidarComissaoSVGabineteAlterar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/AlterarLocalizacaoCon" +
            "tratoValidarComissaoSVGabineteAlterarResponse")]
        System.IAsyncResult BeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn, System.AsyncCallback callback, object asyncState);
        
        AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut EndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (RegistoProvisorioSVInserirIn) of message RegistoProvisorioSVInserirIn does not match the default value (RegistoProvisorioSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/RegistoProvisorioSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/RegistoProvisorioSV" +
            "InserirResponse")]
        RegistoProvisorioSVInserirOut RegistoProvisorioSVInserir(RegistoProvisorioSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (RegistoProvisorioSVInserirIn) of message RegistoProvisorioSVInserirIn does not match the default value (RegistoProvisorioSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/RegistoProvisorioSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/RegistoProvisorioSV" +
            "InserirResponse")]
        System.IAsyncResult BeginRegistoProvisorioSVInserir(RegistoProvisorioSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        RegistoProvisorioSVInserirOut EndRegistoProvisorioSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (ConservatoriaSVConsultarIn) of message ConservatoriaSVConsultarIn does not match the default value (ConservatoriaSVConsultar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ConservatoriaSVCon" +
            "sultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ConservatoriaSVCon" +
            "sultarResponse")]
        ConservatoriaSVConsultarOut ConservatoriaSVConsultar(ConservatoriaSVConsultarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (ConservatoriaSVConsultarIn) of message ConservatoriaSVConsultarIn does not match the default value (ConservatoriaSVConsultar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ConservatoriaSVCon" +
            "sultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ConservatoriaSVCon" +
            "sultarResponse")]
        System.IAsyncResult BeginConservatoriaSVConsultar(ConservatoriaSVConsultarIn objIn, System.AsyncCallback callback, object asyncState);
        
        ConservatoriaSVConsultarOut EndConservatoriaSVConsultar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVPosicaoIntegradaIn) of message PedidoSVPosicaoIntegradaIn does not match the default value (PedidoSVPosicaoIntegrada)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVPosicaoInt" +
            "egrada", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVPosicaoInt" +
            "egradaResponse")]
        PedidoSVPosicaoIntegradaOut PedidoSVPosicaoIntegrada(PedidoSVPosicaoIntegradaIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVPosicaoIntegradaIn) of message PedidoSVPosicaoIntegradaIn does not match the default value (PedidoSVPosicaoIntegrada)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVPosicaoInt" +
            "egrada", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVPosicaoInt" +
            "egradaResponse")]
        System.IAsyncResult BeginPedidoSVPosicaoIntegrada(PedidoSVPosicaoIntegradaIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVPosicaoIntegradaOut EndPedidoSVPosicaoIntegrada(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVConsultarListaIn) of message PedidoSVConsultarListaIn does not match the default value (PedidoSVConsultarLista)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarL" +
            "ista", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarL" +
            "istaResponse")]
        PedidoSVConsultarListaOut PedidoSVConsultarLista(PedidoSVConsultarListaIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVConsultarListaIn) of message PedidoSVConsultarListaIn does not match the default value (PedidoSVConsultarLista)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarL" +
            "ista", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarL" +
            "istaResponse")]
        System.IAsyncResult BeginPedidoSVConsultarLista(PedidoSVConsultarListaIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVConsultarListaOut EndPedidoSVConsultarLista(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVConsultarDetalheIn) of message PedidoSVConsultarDetalheIn does not match the default value (PedidoSVConsultarDetalhe)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarD" +
            "etalhe", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarD" +
            "etalheResponse")]
        PedidoSVConsultarDetalheOut PedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVConsultarDetalheIn) of message PedidoSVConsultarDetalheIn does not match the default value (PedidoSVConsultarDetalhe)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarD" +
            "etalhe", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVConsultarD" +
            "etalheResponse")]
        System.IAsyncResult BeginPedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVConsultarDetalheOut EndPedidoSVConsultarDetalhe(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoAutorizacaoSVAdjudicarIn) of message PedidoAutorizacaoSVAdjudicarIn does not match the default value (PedidoAutorizacaoSVAdjudicar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAutorizacaoS" +
            "VAdjudicar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAutorizacaoS" +
            "VAdjudicarResponse")]
        PedidoAutorizacaoSVAdjudicarOut PedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoAutorizacaoSVAdjudicarIn) of message PedidoAutorizacaoSVAdjudicarIn does not match the default value (PedidoAutorizacaoSVAdjudicar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAutorizacaoS" +
            "VAdjudicar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAutorizacaoS" +
            "VAdjudicarResponse")]
        System.IAsyncResult BeginPedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoAutorizacaoSVAdjudicarOut EndPedidoAutorizacaoSVAdjudicar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoContactoSVInserirIn) of message PedidoContactoSVInserirIn does not match the default value (PedidoContactoSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoContactoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoContactoSV" +
            "InserirResponse")]
        PedidoContactoSVInserirOut PedidoContactoSVInserir(PedidoContactoSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoContactoSVInserirIn) of message PedidoContactoSVInserirIn does not match the default value (PedidoContactoSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoContactoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoContactoSV" +
            "InserirResponse")]
        System.IAsyncResult BeginPedidoContactoSVInserir(PedidoContactoSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoContactoSVInserirOut EndPedidoContactoSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVAgendarIn) of message MarcacaoContratoSVAgendarIn does not match the default value (MarcacaoContratoSVAgendar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "Agendar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "AgendarResponse")]
        MarcacaoContratoSVAgendarOut MarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVAgendarIn) of message MarcacaoContratoSVAgendarIn does not match the default value (MarcacaoContratoSVAgendar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "Agendar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "AgendarResponse")]
        System.IAsyncResult BeginMarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoContratoSVAgendarOut EndMarcacaoContratoSVAgendar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVConfirmarAgendamentoIn) of message MarcacaoContratoSVConfirmarAgendamentoIn does not match the default value (MarcacaoContratoSVConfirmarAgendamento)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarAgendamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarAgendamentoResponse")]
        MarcacaoContratoSVConfirmarAgendamentoOut MarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVConfirmarAgendamentoIn) of message MarcacaoContratoSVConfirmarAgendamentoIn does not match the default value (MarcacaoContratoSVConfirmarAgendamento)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarAgendamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarAgendamentoResponse")]
        System.IAsyncResult BeginMarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoContratoSVConfirmarAgendamentoOut EndMarcacaoContratoSVConfirmarAgendamento(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVConfirmarRealizacaoIn) of message MarcacaoContratoSVConfirmarRealizacaoIn does not match the default value (MarcacaoContratoSVConfirmarRealizacao)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarRealizacao", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarRealizacaoResponse")]
        MarcacaoContratoSVConfirmarRealizacaoOut MarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoContratoSVConfirmarRealizacaoIn) of message MarcacaoContratoSVConfirmarRealizacaoIn does not match the default value (MarcacaoContratoSVConfirmarRealizacao)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarRealizacao", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoContratoSV" +
            "ConfirmarRealizacaoResponse")]
        System.IAsyncResult BeginMarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoContratoSVConfirmarRealizacaoOut EndMarcacaoContratoSVConfirmarRealizacao(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVAgendarIn) of message MarcacaoEscrituraSVAgendarIn does not match the default value (MarcacaoEscrituraSVAgendar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "Agendar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "AgendarResponse")]
        MarcacaoEscrituraSVAgendarOut MarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVAgendarIn) of message MarcacaoEscrituraSVAgendarIn does not match the default value (MarcacaoEscrituraSVAgendar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "Agendar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "AgendarResponse")]
        System.IAsyncResult BeginMarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoEscrituraSVAgendarOut EndMarcacaoEscrituraSVAgendar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVConfirmarAgendamentoIn) of message MarcacaoEscrituraSVConfirmarAgendamentoIn does not match the default value (MarcacaoEscrituraSVConfirmarAgendamento)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarAgendamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarAgendamentoResponse")]
        MarcacaoEscrituraSVConfirmarAgendamentoOut MarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVConfirmarAgendamentoIn) of message MarcacaoEscrituraSVConfirmarAgendamentoIn does not match the default value (MarcacaoEscrituraSVConfirmarAgendamento)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarAgendamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarAgendamentoResponse")]
        System.IAsyncResult BeginMarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoEscrituraSVConfirmarAgendamentoOut EndMarcacaoEscrituraSVConfirmarAgendamento(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVConfirmarRealizacaoIn) of message MarcacaoEscrituraSVConfirmarRealizacaoIn does not match the default value (MarcacaoEscrituraSVConfirmarRealizacao)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarRealizacao", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarRealizacaoResponse")]
        MarcacaoEscrituraSVConfirmarRealizacaoOut MarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (MarcacaoEscrituraSVConfirmarRealizacaoIn) of message MarcacaoEscrituraSVConfirmarRealizacaoIn does not match the default value (MarcacaoEscrituraSVConfirmarRealizacao)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarRealizacao", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/MarcacaoEscrituraSV" +
            "ConfirmarRealizacaoResponse")]
        System.IAsyncResult BeginMarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn, System.AsyncCallback callback, object asyncState);
        
        MarcacaoEscrituraSVConfirmarRealizacaoOut EndMarcacaoEscrituraSVConfirmarRealizacao(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConfirmarDisponibilizacaoCapitalIn) of message PedidoChequeSVConfirmarDisponibilizacaoCapitalIn does not match the default value (PedidoChequeSVConfirmarDisponibilizacaoCapital)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarDisponibilizacaoCapital", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarDisponibilizacaoCapitalResponse")]
        PedidoChequeSVConfirmarDisponibilizacaoCapitalOut PedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConfirmarDisponibilizacaoCapitalIn) of message PedidoChequeSVConfirmarDisponibilizacaoCapitalIn does not match the default value (PedidoChequeSVConfirmarDisponibilizacaoCapital)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarDisponibilizacaoCapital", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarDisponibilizacaoCapitalResponse")]
        System.IAsyncResult BeginPedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoChequeSVConfirmarDisponibilizacaoCapitalOut EndPedidoChequeSVConfirmarDisponibilizacaoCapital(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConsultarIn) of message PedidoChequeSVConsultarIn does not match the default value (PedidoChequeSVConsultar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVCon" +
            "sultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVCon" +
            "sultarResponse")]
        PedidoChequeSVConsultarOut PedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConsultarIn) of message PedidoChequeSVConsultarIn does not match the default value (PedidoChequeSVConsultar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVCon" +
            "sultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVCon" +
            "sultarResponse")]
        System.IAsyncResult BeginPedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoChequeSVConsultarOut EndPedidoChequeSVConsultar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConfirmarLevantamentoIn) of message PedidoChequeSVConfirmarLevantamentoIn does not match the default value (PedidoChequeSVConfirmarLevantamento)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarLevantamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarLevantamentoResponse")]
        PedidoChequeSVConfirmarLevantamentoOut PedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVConfirmarLevantamentoIn) of message PedidoChequeSVConfirmarLevantamentoIn does not match the default value (PedidoChequeSVConfirmarLevantamento)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarLevantamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVConf" +
            "irmarLevantamentoResponse")]
        System.IAsyncResult BeginPedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoChequeSVConfirmarLevantamentoOut EndPedidoChequeSVConfirmarLevantamento(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVDevolverIn) of message PedidoChequeSVDevolverIn does not match the default value (PedidoChequeSVDevolver)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVDev" +
            "olver", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVDev" +
            "olverResponse")]
        PedidoChequeSVDevolverOut PedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoChequeSVDevolverIn) of message PedidoChequeSVDevolverIn does not match the default value (PedidoChequeSVDevolver)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVDev" +
            "olver", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoChequeSVDev" +
            "olverResponse")]
        System.IAsyncResult BeginPedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoChequeSVDevolverOut EndPedidoChequeSVDevolver(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (OrgaoSVConsultarIn) of message OrgaoSVConsultarIn does not match the default value (OrgaoSVConsultar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/OrgaoSVConsultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/OrgaoSVConsultarRe" +
            "sponse")]
        OrgaoSVConsultarOut OrgaoSVConsultar(OrgaoSVConsultarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (OrgaoSVConsultarIn) of message OrgaoSVConsultarIn does not match the default value (OrgaoSVConsultar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/OrgaoSVConsultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/OrgaoSVConsultarRe" +
            "sponse")]
        System.IAsyncResult BeginOrgaoSVConsultar(OrgaoSVConsultarIn objIn, System.AsyncCallback callback, object asyncState);
        
        OrgaoSVConsultarOut EndOrgaoSVConsultar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (SubTipoDocumentoSVConsultarIn) of message SubTipoDocumentoSVConsultarIn does not match the default value (SubTipoDocumentoSVConsultar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/SubTipoDocumentoSVCo" +
            "nsultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/SubTipoDocumentoSVCo" +
            "nsultarResponse")]
        SubTipoDocumentoSVConsultarOut SubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (SubTipoDocumentoSVConsultarIn) of message SubTipoDocumentoSVConsultarIn does not match the default value (SubTipoDocumentoSVConsultar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/SubTipoDocumentoSVCo" +
            "nsultar", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/SubTipoDocumentoSVCo" +
            "nsultarResponse")]
        System.IAsyncResult BeginSubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn, System.AsyncCallback callback, object asyncState);
        
        SubTipoDocumentoSVConsultarOut EndSubTipoDocumentoSVConsultar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (ColaboradorSVConsultarIn) of message ColaboradorSVConsultarIn does not match the default value (ColaboradorSVConsultar)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ColaboradorSVConsultar" +
            "", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ColaboradorSVConsultarR" +
            "esponse")]
        ColaboradorSVConsultarOut ColaboradorSVConsultar(ColaboradorSVConsultarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (ColaboradorSVConsultarIn) of message ColaboradorSVConsultarIn does not match the default value (ColaboradorSVConsultar)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ColaboradorSVConsultar" +
            "", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/ColaboradorSVConsultarR" +
            "esponse")]
        System.IAsyncResult BeginColaboradorSVConsultar(ColaboradorSVConsultarIn objIn, System.AsyncCallback callback, object asyncState);
        
        ColaboradorSVConsultarOut EndColaboradorSVConsultar(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoDespesaSVInserirIn) of message PedidoDespesaSVInserirIn does not match the default value (PedidoDespesaSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoDespesaSVIn" +
            "serir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoDespesaSVIn" +
            "serirResponse")]
        PedidoDespesaSVInserirOut PedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoDespesaSVInserirIn) of message PedidoDespesaSVInserirIn does not match the default value (PedidoDespesaSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoDespesaSVIn" +
            "serir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoDespesaSVIn" +
            "serirResponse")]
        System.IAsyncResult BeginPedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoDespesaSVInserirOut EndPedidoDespesaSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (DocumentacaoSVUploadIn) of message DocumentacaoSVUploadIn does not match the default value (DocumentacaoSVUpload)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/DocumentacaoSVUpload", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/DocumentacaoSVUploadR" +
            "esponse")]
        DocumentacaoSVUploadOut DocumentacaoSVUpload(DocumentacaoSVUploadIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (DocumentacaoSVUploadIn) of message DocumentacaoSVUploadIn does not match the default value (DocumentacaoSVUpload)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/DocumentacaoSVUpload", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/DocumentacaoSVUploadR" +
            "esponse")]
        System.IAsyncResult BeginDocumentacaoSVUpload(DocumentacaoSVUploadIn objIn, System.AsyncCallback callback, object asyncState);
        
        DocumentacaoSVUploadOut EndDocumentacaoSVUpload(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (EntregaDocumentacaoSVIndicarRecebidosIn) of message EntregaDocumentacaoSVIndicarRecebidosIn does not match the default value (EntregaDocumentacaoSVIndicarRecebidos)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/EntregaDocumentacao" +
            "SVIndicarRecebidos", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/EntregaDocumentacao" +
            "SVIndicarRecebidosResponse")]
        EntregaDocumentacaoSVIndicarRecebidosOut EntregaDocumentacaoSVIndicarRecebidos(EntregaDocumentacaoSVIndicarRecebidosIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (EntregaDocumentacaoSVIndicarRecebidosIn) of message EntregaDocumentacaoSVIndicarRecebidosIn does not match the default value (EntregaDocumentacaoSVIndicarRecebidos)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/EntregaDocumentacao" +
            "SVIndicarRecebidos", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/EntregaDocumentacao" +
            "SVIndicarRecebidosResponse")]
        System.IAsyncResult BeginEntregaDocumentacaoSVIndicarRecebidos(EntregaDocumentacaoSVIndicarRecebidosIn objIn, System.AsyncCallback callback, object asyncState);
        
        EntregaDocumentacaoSVIndicarRecebidosOut EndEntregaDocumentacaoSVIndicarRecebidos(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarActividadesEmCursoIn) of message PedidoSVListarActividadesEmCursoIn does not match the default value (PedidoSVListarActividadesEmCurso)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesEmCurso", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesEmCursoResponse")]
        PedidoSVListarActividadesEmCursoOut PedidoSVListarActividadesEmCurso(PedidoSVListarActividadesEmCursoIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarActividadesEmCursoIn) of message PedidoSVListarActividadesEmCursoIn does not match the default value (PedidoSVListarActividadesEmCurso)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesEmCurso", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesEmCursoResponse")]
        System.IAsyncResult BeginPedidoSVListarActividadesEmCurso(PedidoSVListarActividadesEmCursoIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVListarActividadesEmCursoOut EndPedidoSVListarActividadesEmCurso(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarActividadesRealizadasIn) of message PedidoSVListarActividadesRealizadasIn does not match the default value (PedidoSVListarActividadesRealizadas)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesRealizadas", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesRealizadasResponse")]
        PedidoSVListarActividadesRealizadasOut PedidoSVListarActividadesRealizadas(PedidoSVListarActividadesRealizadasIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarActividadesRealizadasIn) of message PedidoSVListarActividadesRealizadasIn does not match the default value (PedidoSVListarActividadesRealizadas)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesRealizadas", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarActi" +
            "vidadesRealizadasResponse")]
        System.IAsyncResult BeginPedidoSVListarActividadesRealizadas(PedidoSVListarActividadesRealizadasIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVListarActividadesRealizadasOut EndPedidoSVListarActividadesRealizadas(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoAtribuicaoSVInserirIn) of message PedidoAtribuicaoSVInserirIn does not match the default value (PedidoAtribuicaoSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAtribuicaoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAtribuicaoSV" +
            "InserirResponse")]
        PedidoAtribuicaoSVInserirOut PedidoAtribuicaoSVInserir(PedidoAtribuicaoSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoAtribuicaoSVInserirIn) of message PedidoAtribuicaoSVInserirIn does not match the default value (PedidoAtribuicaoSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAtribuicaoSV" +
            "Inserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoAtribuicaoSV" +
            "InserirResponse")]
        System.IAsyncResult BeginPedidoAtribuicaoSVInserir(PedidoAtribuicaoSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoAtribuicaoSVInserirOut EndPedidoAtribuicaoSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoApoioSVInserirIn) of message PedidoApoioSVInserirIn does not match the default value (PedidoApoioSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoApoioSVInser" +
            "ir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoApoioSVInser" +
            "irResponse")]
        PedidoApoioSVInserirOut PedidoApoioSVInserir(PedidoApoioSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoApoioSVInserirIn) of message PedidoApoioSVInserirIn does not match the default value (PedidoApoioSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoApoioSVInser" +
            "ir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoApoioSVInser" +
            "irResponse")]
        System.IAsyncResult BeginPedidoApoioSVInserir(PedidoApoioSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoApoioSVInserirOut EndPedidoApoioSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarFicheirosIn) of message PedidoSVListarFicheirosIn does not match the default value (PedidoSVListarFicheiros)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarFich" +
            "eiros", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarFich" +
            "eirosResponse")]
        PedidoSVListarFicheirosOut PedidoSVListarFicheiros(PedidoSVListarFicheirosIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarFicheirosIn) of message PedidoSVListarFicheirosIn does not match the default value (PedidoSVListarFicheiros)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarFich" +
            "eiros", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarFich" +
            "eirosResponse")]
        System.IAsyncResult BeginPedidoSVListarFicheiros(PedidoSVListarFicheirosIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVListarFicheirosOut EndPedidoSVListarFicheiros(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarDocumentosIn) of message PedidoSVListarDocumentosIn does not match the default value (PedidoSVListarDocumentos)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarDocu" +
            "mentos", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarDocu" +
            "mentosResponse")]
        PedidoSVListarDocumentosOut PedidoSVListarDocumentos(PedidoSVListarDocumentosIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (PedidoSVListarDocumentosIn) of message PedidoSVListarDocumentosIn does not match the default value (PedidoSVListarDocumentos)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarDocu" +
            "mentos", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PedidoSVListarDocu" +
            "mentosResponse")]
        System.IAsyncResult BeginPedidoSVListarDocumentos(PedidoSVListarDocumentosIn objIn, System.AsyncCallback callback, object asyncState);
        
        PedidoSVListarDocumentosOut EndPedidoSVListarDocumentos(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (OrdemPagamentoSVPesquisarIn) of message OrdemPagamentoSVPesquisarIn does not match the default value (PacoSVPesquisarOrdensPagamento)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarOrde" +
            "nsPagamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarOrde" +
            "nsPagamentoResponse")]
        OrdemPagamentoSVPesquisarOut PacoSVPesquisarOrdensPagamento(OrdemPagamentoSVPesquisarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (OrdemPagamentoSVPesquisarIn) of message OrdemPagamentoSVPesquisarIn does not match the default value (PacoSVPesquisarOrdensPagamento)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarOrde" +
            "nsPagamento", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarOrde" +
            "nsPagamentoResponse")]
        System.IAsyncResult BeginPacoSVPesquisarOrdensPagamento(OrdemPagamentoSVPesquisarIn objIn, System.AsyncCallback callback, object asyncState);
        
        OrdemPagamentoSVPesquisarOut EndPacoSVPesquisarOrdensPagamento(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (FacturaSVPesquisarIn) of message FacturaSVPesquisarIn does not match the default value (PacoSVPesquisarFacturas)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarFact" +
            "uras", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarFact" +
            "urasResponse")]
        FacturaSVPesquisarOut PacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (FacturaSVPesquisarIn) of message FacturaSVPesquisarIn does not match the default value (PacoSVPesquisarFacturas)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarFact" +
            "uras", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVPesquisarFact" +
            "urasResponse")]
        System.IAsyncResult BeginPacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn, System.AsyncCallback callback, object asyncState);
        
        FacturaSVPesquisarOut EndPacoSVPesquisarFacturas(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (FacturaSVRegistarIn) of message FacturaSVRegistarIn does not match the default value (PacoSVRegistarFacturas)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVRegistarFact" +
            "uras", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVRegistarFact" +
            "urasResponse")]
        FacturaSVRegistarOut PacoSVRegistarFacturas(FacturaSVRegistarIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (FacturaSVRegistarIn) of message FacturaSVRegistarIn does not match the default value (PacoSVRegistarFacturas)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVRegistarFact" +
            "uras", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/PacoSVRegistarFact" +
            "urasResponse")]
        System.IAsyncResult BeginPacoSVRegistarFacturas(FacturaSVRegistarIn objIn, System.AsyncCallback callback, object asyncState);
        
        FacturaSVRegistarOut EndPacoSVRegistarFacturas(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (CopiaContratoCertidaoTeorSVInserirIn) of message CopiaContratoCertidaoTeorSVInserirIn does not match the default value (CopiaContratoCertidaoTeorSVInserir)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/CopiaContratoCertid" +
            "aoTeorSVInserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/CopiaContratoCertid" +
            "aoTeorSVInserirResponse")]
        CopiaContratoCertidaoTeorSVInserirOut CopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (CopiaContratoCertidaoTeorSVInserirIn) of message CopiaContratoCertidaoTeorSVInserirIn does not match the default value (CopiaContratoCertidaoTeorSVInserir)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/CopiaContratoCertid" +
            "aoTeorSVInserir", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/CopiaContratoCertid" +
            "aoTeorSVInserirResponse")]
        System.IAsyncResult BeginCopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn, System.AsyncCallback callback, object asyncState);
        
        CopiaContratoCertidaoTeorSVInserirOut EndCopiaContratoCertidaoTeorSVInserir(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (FicheiroSVConsultarFicheiroIn) of message FicheiroSVConsultarFicheiroIn does not match the default value (FicheiroSVConsultarFicheiro)
        [System.ServiceModel.OperationContractAttribute(Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/FicheiroSVConsultar" +
            "Ficheiro", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/FicheiroSVConsultar" +
            "FicheiroResponse")]
        FicheiroSVConsultarFicheiroOut FicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn);
        
        // CODEGEN: Generating message contract since the wrapper name (FicheiroSVConsultarFicheiroIn) of message FicheiroSVConsultarFicheiroIn does not match the default value (FicheiroSVConsultarFicheiro)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/FicheiroSVConsultar" +
            "Ficheiro", ReplyAction="http://BancoGARLATOR/SolicitadoresServiceC2B/1/ISolicitadoresC2BGeral/FicheiroSVConsultar" +
            "FicheiroResponse")]
        System.IAsyncResult BeginFicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn, System.AsyncCallback callback, object asyncState);
        
        FicheiroSVConsultarFicheiroOut EndFicheiroSVConsultarFicheiro(System.IAsyncResult result);
    }
}
