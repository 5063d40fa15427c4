// Stands in for the GARLATOR "SolicitadoresC2BGeral" SOAP service (contract ISolicitadoresC2BGeral,
// DataContract messages). Each operation answers from its request: the reply carries back every
// request value whose name and type the reply also has (PedidoID, ...), and an error
// (SOLErrorSV "REQ") when the request is missing. ConservatoriaSVConsultar pages a list of
// registry offices from the request's start id, page size and next record.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using ELDEREL.Shared.wsGARLATOR;

namespace Stubs.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class GarlatorService : ISolicitadoresC2BGeral
    {
        private static T Answer<T>(SOLInputSV request) where T : SOLResultSV, new()
        {
            var reply = new T();
            if (request == null)
            {
                reply.Errors = new List<SOLErrorSV> { new SOLErrorSV { CodeInt = "REQ", Message = "Pedido vazio" } };
                return reply;
            }
            foreach (PropertyInfo source in request.GetType().GetProperties())
            {
                PropertyInfo target = typeof(T).GetProperty(source.Name);
                if (target != null && target.CanWrite && source.CanRead && target.PropertyType == source.PropertyType
                    && source.GetIndexParameters().Length == 0 && source.Name != "ExtensionData")
                    target.SetValue(reply, source.GetValue(request));
            }
            return reply;
        }

        private static IAsyncResult Begin<T>(T reply, AsyncCallback callback, object asyncState)
        {
            var completion = new TaskCompletionSource<T>(asyncState);
            completion.SetResult(reply);
            callback?.Invoke(completion.Task);
            return completion.Task;
        }

        private static T End<T>(IAsyncResult result)
        {
            return ((Task<T>)result).Result;
        }

        private static ConservatoriaSVConsultarOut Conservatorias(ConservatoriaSVConsultarIn objIn)
        {
            var reply = Answer<ConservatoriaSVConsultarOut>(objIn);
            if (objIn == null)
                return reply;
            int first = objIn.RegNext != null ? objIn.RegNext.ConservatoriaID : objIn.ConservatoriaID ?? 1;
            int count = objIn.NumeroRegistos ?? 10;
            reply.lstConservatorias = new List<ConservatoriaSVItem>();
            for (int id = first; id < first + count; id++)
                reply.lstConservatorias.Add(new ConservatoriaSVItem { ConservatoriaID = id, DescCompleta = "Conservatória do Registo Predial n.º " + id });
            reply.NextRecord = new ConservatoriaSVItem { ConservatoriaID = first + count };
            return reply;
        }

        public ProcessoConcluidoSVInserirOut ProcessoConcluidoSVInserir(ProcessoConcluidoSVInserirIn objIn) { return Answer<ProcessoConcluidoSVInserirOut>(objIn); }

        public IAsyncResult BeginProcessoConcluidoSVInserir(ProcessoConcluidoSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(ProcessoConcluidoSVInserir(objIn), callback, asyncState); }

        public ProcessoConcluidoSVInserirOut EndProcessoConcluidoSVInserir(IAsyncResult result) { return End<ProcessoConcluidoSVInserirOut>(result); }

        public AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn) { return Answer<AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut>(objIn); }

        public IAsyncResult BeginAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarIn objIn, AsyncCallback callback, object asyncState) { return Begin(AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(objIn), callback, asyncState); }

        public AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut EndAlterarLocalizacaoContratoValidarComissaoSVGabineteAlterar(IAsyncResult result) { return End<AlterarLocalizacaoContratoValidarComissaoSVGabineteAlterarOut>(result); }

        public RegistoProvisorioSVInserirOut RegistoProvisorioSVInserir(RegistoProvisorioSVInserirIn objIn) { return Answer<RegistoProvisorioSVInserirOut>(objIn); }

        public IAsyncResult BeginRegistoProvisorioSVInserir(RegistoProvisorioSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(RegistoProvisorioSVInserir(objIn), callback, asyncState); }

        public RegistoProvisorioSVInserirOut EndRegistoProvisorioSVInserir(IAsyncResult result) { return End<RegistoProvisorioSVInserirOut>(result); }

        public ConservatoriaSVConsultarOut ConservatoriaSVConsultar(ConservatoriaSVConsultarIn objIn) { return Conservatorias(objIn); }

        public IAsyncResult BeginConservatoriaSVConsultar(ConservatoriaSVConsultarIn objIn, AsyncCallback callback, object asyncState) { return Begin(ConservatoriaSVConsultar(objIn), callback, asyncState); }

        public ConservatoriaSVConsultarOut EndConservatoriaSVConsultar(IAsyncResult result) { return End<ConservatoriaSVConsultarOut>(result); }

        public PedidoSVPosicaoIntegradaOut PedidoSVPosicaoIntegrada(PedidoSVPosicaoIntegradaIn objIn) { return Answer<PedidoSVPosicaoIntegradaOut>(objIn); }

        public IAsyncResult BeginPedidoSVPosicaoIntegrada(PedidoSVPosicaoIntegradaIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVPosicaoIntegrada(objIn), callback, asyncState); }

        public PedidoSVPosicaoIntegradaOut EndPedidoSVPosicaoIntegrada(IAsyncResult result) { return End<PedidoSVPosicaoIntegradaOut>(result); }

        public PedidoSVConsultarListaOut PedidoSVConsultarLista(PedidoSVConsultarListaIn objIn) { return Answer<PedidoSVConsultarListaOut>(objIn); }

        public IAsyncResult BeginPedidoSVConsultarLista(PedidoSVConsultarListaIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVConsultarLista(objIn), callback, asyncState); }

        public PedidoSVConsultarListaOut EndPedidoSVConsultarLista(IAsyncResult result) { return End<PedidoSVConsultarListaOut>(result); }

        public PedidoSVConsultarDetalheOut PedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn) { return Answer<PedidoSVConsultarDetalheOut>(objIn); }

        public IAsyncResult BeginPedidoSVConsultarDetalhe(PedidoSVConsultarDetalheIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVConsultarDetalhe(objIn), callback, asyncState); }

        public PedidoSVConsultarDetalheOut EndPedidoSVConsultarDetalhe(IAsyncResult result) { return End<PedidoSVConsultarDetalheOut>(result); }

        public PedidoAutorizacaoSVAdjudicarOut PedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn) { return Answer<PedidoAutorizacaoSVAdjudicarOut>(objIn); }

        public IAsyncResult BeginPedidoAutorizacaoSVAdjudicar(PedidoAutorizacaoSVAdjudicarIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoAutorizacaoSVAdjudicar(objIn), callback, asyncState); }

        public PedidoAutorizacaoSVAdjudicarOut EndPedidoAutorizacaoSVAdjudicar(IAsyncResult result) { return End<PedidoAutorizacaoSVAdjudicarOut>(result); }

        public PedidoContactoSVInserirOut PedidoContactoSVInserir(PedidoContactoSVInserirIn objIn) { return Answer<PedidoContactoSVInserirOut>(objIn); }

        public IAsyncResult BeginPedidoContactoSVInserir(PedidoContactoSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoContactoSVInserir(objIn), callback, asyncState); }

        public PedidoContactoSVInserirOut EndPedidoContactoSVInserir(IAsyncResult result) { return End<PedidoContactoSVInserirOut>(result); }

        public MarcacaoContratoSVAgendarOut MarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn) { return Answer<MarcacaoContratoSVAgendarOut>(objIn); }

        public IAsyncResult BeginMarcacaoContratoSVAgendar(MarcacaoContratoSVAgendarIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoContratoSVAgendar(objIn), callback, asyncState); }

        public MarcacaoContratoSVAgendarOut EndMarcacaoContratoSVAgendar(IAsyncResult result) { return End<MarcacaoContratoSVAgendarOut>(result); }

        public MarcacaoContratoSVConfirmarAgendamentoOut MarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn) { return Answer<MarcacaoContratoSVConfirmarAgendamentoOut>(objIn); }

        public IAsyncResult BeginMarcacaoContratoSVConfirmarAgendamento(MarcacaoContratoSVConfirmarAgendamentoIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoContratoSVConfirmarAgendamento(objIn), callback, asyncState); }

        public MarcacaoContratoSVConfirmarAgendamentoOut EndMarcacaoContratoSVConfirmarAgendamento(IAsyncResult result) { return End<MarcacaoContratoSVConfirmarAgendamentoOut>(result); }

        public MarcacaoContratoSVConfirmarRealizacaoOut MarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn) { return Answer<MarcacaoContratoSVConfirmarRealizacaoOut>(objIn); }

        public IAsyncResult BeginMarcacaoContratoSVConfirmarRealizacao(MarcacaoContratoSVConfirmarRealizacaoIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoContratoSVConfirmarRealizacao(objIn), callback, asyncState); }

        public MarcacaoContratoSVConfirmarRealizacaoOut EndMarcacaoContratoSVConfirmarRealizacao(IAsyncResult result) { return End<MarcacaoContratoSVConfirmarRealizacaoOut>(result); }

        public MarcacaoEscrituraSVAgendarOut MarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn) { return Answer<MarcacaoEscrituraSVAgendarOut>(objIn); }

        public IAsyncResult BeginMarcacaoEscrituraSVAgendar(MarcacaoEscrituraSVAgendarIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoEscrituraSVAgendar(objIn), callback, asyncState); }

        public MarcacaoEscrituraSVAgendarOut EndMarcacaoEscrituraSVAgendar(IAsyncResult result) { return End<MarcacaoEscrituraSVAgendarOut>(result); }

        public MarcacaoEscrituraSVConfirmarAgendamentoOut MarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn) { return Answer<MarcacaoEscrituraSVConfirmarAgendamentoOut>(objIn); }

        public IAsyncResult BeginMarcacaoEscrituraSVConfirmarAgendamento(MarcacaoEscrituraSVConfirmarAgendamentoIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoEscrituraSVConfirmarAgendamento(objIn), callback, asyncState); }

        public MarcacaoEscrituraSVConfirmarAgendamentoOut EndMarcacaoEscrituraSVConfirmarAgendamento(IAsyncResult result) { return End<MarcacaoEscrituraSVConfirmarAgendamentoOut>(result); }

        public MarcacaoEscrituraSVConfirmarRealizacaoOut MarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn) { return Answer<MarcacaoEscrituraSVConfirmarRealizacaoOut>(objIn); }

        public IAsyncResult BeginMarcacaoEscrituraSVConfirmarRealizacao(MarcacaoEscrituraSVConfirmarRealizacaoIn objIn, AsyncCallback callback, object asyncState) { return Begin(MarcacaoEscrituraSVConfirmarRealizacao(objIn), callback, asyncState); }

        public MarcacaoEscrituraSVConfirmarRealizacaoOut EndMarcacaoEscrituraSVConfirmarRealizacao(IAsyncResult result) { return End<MarcacaoEscrituraSVConfirmarRealizacaoOut>(result); }

        public PedidoChequeSVConfirmarDisponibilizacaoCapitalOut PedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn) { return Answer<PedidoChequeSVConfirmarDisponibilizacaoCapitalOut>(objIn); }

        public IAsyncResult BeginPedidoChequeSVConfirmarDisponibilizacaoCapital(PedidoChequeSVConfirmarDisponibilizacaoCapitalIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoChequeSVConfirmarDisponibilizacaoCapital(objIn), callback, asyncState); }

        public PedidoChequeSVConfirmarDisponibilizacaoCapitalOut EndPedidoChequeSVConfirmarDisponibilizacaoCapital(IAsyncResult result) { return End<PedidoChequeSVConfirmarDisponibilizacaoCapitalOut>(result); }

        public PedidoChequeSVConsultarOut PedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn) { return Answer<PedidoChequeSVConsultarOut>(objIn); }

        public IAsyncResult BeginPedidoChequeSVConsultar(PedidoChequeSVConsultarIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoChequeSVConsultar(objIn), callback, asyncState); }

        public PedidoChequeSVConsultarOut EndPedidoChequeSVConsultar(IAsyncResult result) { return End<PedidoChequeSVConsultarOut>(result); }

        public PedidoChequeSVConfirmarLevantamentoOut PedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn) { return Answer<PedidoChequeSVConfirmarLevantamentoOut>(objIn); }

        public IAsyncResult BeginPedidoChequeSVConfirmarLevantamento(PedidoChequeSVConfirmarLevantamentoIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoChequeSVConfirmarLevantamento(objIn), callback, asyncState); }

        public PedidoChequeSVConfirmarLevantamentoOut EndPedidoChequeSVConfirmarLevantamento(IAsyncResult result) { return End<PedidoChequeSVConfirmarLevantamentoOut>(result); }

        public PedidoChequeSVDevolverOut PedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn) { return Answer<PedidoChequeSVDevolverOut>(objIn); }

        public IAsyncResult BeginPedidoChequeSVDevolver(PedidoChequeSVDevolverIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoChequeSVDevolver(objIn), callback, asyncState); }

        public PedidoChequeSVDevolverOut EndPedidoChequeSVDevolver(IAsyncResult result) { return End<PedidoChequeSVDevolverOut>(result); }

        public OrgaoSVConsultarOut OrgaoSVConsultar(OrgaoSVConsultarIn objIn) { return Answer<OrgaoSVConsultarOut>(objIn); }

        public IAsyncResult BeginOrgaoSVConsultar(OrgaoSVConsultarIn objIn, AsyncCallback callback, object asyncState) { return Begin(OrgaoSVConsultar(objIn), callback, asyncState); }

        public OrgaoSVConsultarOut EndOrgaoSVConsultar(IAsyncResult result) { return End<OrgaoSVConsultarOut>(result); }

        public SubTipoDocumentoSVConsultarOut SubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn) { return Answer<SubTipoDocumentoSVConsultarOut>(objIn); }

        public IAsyncResult BeginSubTipoDocumentoSVConsultar(SubTipoDocumentoSVConsultarIn objIn, AsyncCallback callback, object asyncState) { return Begin(SubTipoDocumentoSVConsultar(objIn), callback, asyncState); }

        public SubTipoDocumentoSVConsultarOut EndSubTipoDocumentoSVConsultar(IAsyncResult result) { return End<SubTipoDocumentoSVConsultarOut>(result); }

        public ColaboradorSVConsultarOut ColaboradorSVConsultar(ColaboradorSVConsultarIn objIn) { return Answer<ColaboradorSVConsultarOut>(objIn); }

        public IAsyncResult BeginColaboradorSVConsultar(ColaboradorSVConsultarIn objIn, AsyncCallback callback, object asyncState) { return Begin(ColaboradorSVConsultar(objIn), callback, asyncState); }

        public ColaboradorSVConsultarOut EndColaboradorSVConsultar(IAsyncResult result) { return End<ColaboradorSVConsultarOut>(result); }

        public PedidoDespesaSVInserirOut PedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn) { return Answer<PedidoDespesaSVInserirOut>(objIn); }

        public IAsyncResult BeginPedidoDespesaSVInserir(PedidoDespesaSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoDespesaSVInserir(objIn), callback, asyncState); }

        public PedidoDespesaSVInserirOut EndPedidoDespesaSVInserir(IAsyncResult result) { return End<PedidoDespesaSVInserirOut>(result); }

        public DocumentacaoSVUploadOut DocumentacaoSVUpload(DocumentacaoSVUploadIn objIn) { return Answer<DocumentacaoSVUploadOut>(objIn); }

        public IAsyncResult BeginDocumentacaoSVUpload(DocumentacaoSVUploadIn objIn, AsyncCallback callback, object asyncState) { return Begin(DocumentacaoSVUpload(objIn), callback, asyncState); }

        public DocumentacaoSVUploadOut EndDocumentacaoSVUpload(IAsyncResult result) { return End<DocumentacaoSVUploadOut>(result); }

        public EntregaDocumentacaoSVIndicarRecebidosOut EntregaDocumentacaoSVIndicarRecebidos(EntregaDocumentacaoSVIndicarRecebidosIn objIn) { return Answer<EntregaDocumentacaoSVIndicarRecebidosOut>(objIn); }

        public IAsyncResult BeginEntregaDocumentacaoSVIndicarRecebidos(EntregaDocumentacaoSVIndicarRecebidosIn objIn, AsyncCallback callback, object asyncState) { return Begin(EntregaDocumentacaoSVIndicarRecebidos(objIn), callback, asyncState); }

        public EntregaDocumentacaoSVIndicarRecebidosOut EndEntregaDocumentacaoSVIndicarRecebidos(IAsyncResult result) { return End<EntregaDocumentacaoSVIndicarRecebidosOut>(result); }

        public PedidoSVListarActividadesEmCursoOut PedidoSVListarActividadesEmCurso(PedidoSVListarActividadesEmCursoIn objIn) { return Answer<PedidoSVListarActividadesEmCursoOut>(objIn); }

        public IAsyncResult BeginPedidoSVListarActividadesEmCurso(PedidoSVListarActividadesEmCursoIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVListarActividadesEmCurso(objIn), callback, asyncState); }

        public PedidoSVListarActividadesEmCursoOut EndPedidoSVListarActividadesEmCurso(IAsyncResult result) { return End<PedidoSVListarActividadesEmCursoOut>(result); }

        public PedidoSVListarActividadesRealizadasOut PedidoSVListarActividadesRealizadas(PedidoSVListarActividadesRealizadasIn objIn) { return Answer<PedidoSVListarActividadesRealizadasOut>(objIn); }

        public IAsyncResult BeginPedidoSVListarActividadesRealizadas(PedidoSVListarActividadesRealizadasIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVListarActividadesRealizadas(objIn), callback, asyncState); }

        public PedidoSVListarActividadesRealizadasOut EndPedidoSVListarActividadesRealizadas(IAsyncResult result) { return End<PedidoSVListarActividadesRealizadasOut>(result); }

        public PedidoAtribuicaoSVInserirOut PedidoAtribuicaoSVInserir(PedidoAtribuicaoSVInserirIn objIn) { return Answer<PedidoAtribuicaoSVInserirOut>(objIn); }

        public IAsyncResult BeginPedidoAtribuicaoSVInserir(PedidoAtribuicaoSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoAtribuicaoSVInserir(objIn), callback, asyncState); }

        public PedidoAtribuicaoSVInserirOut EndPedidoAtribuicaoSVInserir(IAsyncResult result) { return End<PedidoAtribuicaoSVInserirOut>(result); }

        public PedidoApoioSVInserirOut PedidoApoioSVInserir(PedidoApoioSVInserirIn objIn) { return Answer<PedidoApoioSVInserirOut>(objIn); }

        public IAsyncResult BeginPedidoApoioSVInserir(PedidoApoioSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoApoioSVInserir(objIn), callback, asyncState); }

        public PedidoApoioSVInserirOut EndPedidoApoioSVInserir(IAsyncResult result) { return End<PedidoApoioSVInserirOut>(result); }

        public PedidoSVListarFicheirosOut PedidoSVListarFicheiros(PedidoSVListarFicheirosIn objIn) { return Answer<PedidoSVListarFicheirosOut>(objIn); }

        public IAsyncResult BeginPedidoSVListarFicheiros(PedidoSVListarFicheirosIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVListarFicheiros(objIn), callback, asyncState); }

        public PedidoSVListarFicheirosOut EndPedidoSVListarFicheiros(IAsyncResult result) { return End<PedidoSVListarFicheirosOut>(result); }

        public PedidoSVListarDocumentosOut PedidoSVListarDocumentos(PedidoSVListarDocumentosIn objIn) { return Answer<PedidoSVListarDocumentosOut>(objIn); }

        public IAsyncResult BeginPedidoSVListarDocumentos(PedidoSVListarDocumentosIn objIn, AsyncCallback callback, object asyncState) { return Begin(PedidoSVListarDocumentos(objIn), callback, asyncState); }

        public PedidoSVListarDocumentosOut EndPedidoSVListarDocumentos(IAsyncResult result) { return End<PedidoSVListarDocumentosOut>(result); }

        public OrdemPagamentoSVPesquisarOut PacoSVPesquisarOrdensPagamento(OrdemPagamentoSVPesquisarIn objIn) { return Answer<OrdemPagamentoSVPesquisarOut>(objIn); }

        public IAsyncResult BeginPacoSVPesquisarOrdensPagamento(OrdemPagamentoSVPesquisarIn objIn, AsyncCallback callback, object asyncState) { return Begin(PacoSVPesquisarOrdensPagamento(objIn), callback, asyncState); }

        public OrdemPagamentoSVPesquisarOut EndPacoSVPesquisarOrdensPagamento(IAsyncResult result) { return End<OrdemPagamentoSVPesquisarOut>(result); }

        public FacturaSVPesquisarOut PacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn) { return Answer<FacturaSVPesquisarOut>(objIn); }

        public IAsyncResult BeginPacoSVPesquisarFacturas(FacturaSVPesquisarIn objIn, AsyncCallback callback, object asyncState) { return Begin(PacoSVPesquisarFacturas(objIn), callback, asyncState); }

        public FacturaSVPesquisarOut EndPacoSVPesquisarFacturas(IAsyncResult result) { return End<FacturaSVPesquisarOut>(result); }

        public FacturaSVRegistarOut PacoSVRegistarFacturas(FacturaSVRegistarIn objIn) { return Answer<FacturaSVRegistarOut>(objIn); }

        public IAsyncResult BeginPacoSVRegistarFacturas(FacturaSVRegistarIn objIn, AsyncCallback callback, object asyncState) { return Begin(PacoSVRegistarFacturas(objIn), callback, asyncState); }

        public FacturaSVRegistarOut EndPacoSVRegistarFacturas(IAsyncResult result) { return End<FacturaSVRegistarOut>(result); }

        public CopiaContratoCertidaoTeorSVInserirOut CopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn) { return Answer<CopiaContratoCertidaoTeorSVInserirOut>(objIn); }

        public IAsyncResult BeginCopiaContratoCertidaoTeorSVInserir(CopiaContratoCertidaoTeorSVInserirIn objIn, AsyncCallback callback, object asyncState) { return Begin(CopiaContratoCertidaoTeorSVInserir(objIn), callback, asyncState); }

        public CopiaContratoCertidaoTeorSVInserirOut EndCopiaContratoCertidaoTeorSVInserir(IAsyncResult result) { return End<CopiaContratoCertidaoTeorSVInserirOut>(result); }

        public FicheiroSVConsultarFicheiroOut FicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn) { return Answer<FicheiroSVConsultarFicheiroOut>(objIn); }

        public IAsyncResult BeginFicheiroSVConsultarFicheiro(FicheiroSVConsultarFicheiroIn objIn, AsyncCallback callback, object asyncState) { return Begin(FicheiroSVConsultarFicheiro(objIn), callback, asyncState); }

        public FicheiroSVConsultarFicheiroOut EndFicheiroSVConsultarFicheiro(IAsyncResult result) { return End<FicheiroSVConsultarFicheiroOut>(result); }
    }
}
