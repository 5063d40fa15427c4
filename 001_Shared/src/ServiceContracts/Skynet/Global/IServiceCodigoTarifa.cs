/*
 * Defines the WCF contract for EntCodigoTarifa records. It covers add, update, get, get-item and
 * delete, two queries that take four boolean switches alongside the filter, an amount calculation
 * returning a decimal, a PDF generator returning bytes, and a duplication operation returning a
 * string. Every operation except GenerarPDF also has a Begin/End pair marked AsyncPattern, which
 * WCF binds to the operation of the same name, so each End call must receive the IAsyncResult its
 * Begin returned. Writes and the calculation declare ValidationFaultException, while the plain
 * reads declare only generic, permission and timeout faults.
 */
namespace Shared.ServiceContracts.Skynet.Global
{
    using Generic.ExceptionFault;
    using Generic.Validation;
    using Shared.BusinessLogic.Skynet.Global;
    using Shared.BusinessLogic.Skynet.Global.Informes;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IServiceCodigoTarifa
    {
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCodigoTarifaRequest pValues);

        /// <summary>
        /// pValues supplies the data to store and pFilter, of the same type, chooses the records it
        /// replaces.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCodigoTarifaRequest pValues, EntCodigoTarifaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCodigoTarifaModel> Get(EntCodigoTarifaRequest pFilter);

        /// <summary>
        /// GetItem returns a single request-typed object rather than a model, which matches the
        /// parameter type that Update and Delete expect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCodigoTarifaRequest GetItem(EntCodigoTarifaRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCodigoTarifaRequest pFilter);

        /// <summary>
        /// Begin methods return at once; the callback receives the IAsyncResult, which must then be
        /// passed to the matching End method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCodigoTarifaRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCodigoTarifaRequest pValues, EntCodigoTarifaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCodigoTarifaRequest pFilter, AsyncCallback callback, object state);

        List<EntCodigoTarifaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCodigoTarifaRequest pFilter, AsyncCallback callback, object state);

        EntCodigoTarifaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCodigoTarifaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);




        /// <summary>
        /// Besides the filter it takes four booleans, each named after a set of related data the
        /// result may include. The positional order of these booleans is repeated in GetByActo and
        /// in both Begin forms.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCodigoTarifaModel> GetWithSubItems(EntCodigoTarifaRequest pFilter, bool pLoadActos, bool pLoadEscalados, bool pLoadCodigosTarifaRelacionados, bool pLoadGrupoParametro);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCodigoTarifaRequest pFilter, bool pLoadActos, bool pLoadEscalados, bool pLoadCodigosTarifaRelacionados, bool pLoadGrupoParametro, AsyncCallback callback, object state);

        List<EntCodigoTarifaModel> EndGetWithSubItems(IAsyncResult asyncResult);




        /// <summary>
        /// Has the same parameters and return type as GetWithSubItems; only the operation name
        /// differs in the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCodigoTarifaModel> GetByActo(EntCodigoTarifaRequest pFilter, bool pLoadActos, bool pLoadEscalados, bool pLoadCodigosTarifaRelacionados, bool pLoadGrupoParametro);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetByActo(EntCodigoTarifaRequest pFilter, bool pLoadActos, bool pLoadEscalados, bool pLoadCodigosTarifaRelacionados, bool pLoadGrupoParametro, AsyncCallback callback, object state);

        List<EntCodigoTarifaModel> EndGetByActo(IAsyncResult asyncResult);




        /// <summary>
        /// Declares ValidationFaultException, unlike the other read-style operations. codigosTarifa
        /// is a list of ints, and responsabilidadHipotecaria is nullable, so a caller may pass null
        /// for it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        decimal GetImporteHacienda(int codigoActo, decimal importe, decimal porcentajeInterviniente, List<int> codigosTarifa, decimal? responsabilidadHipotecaria);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetImporteHacienda(int codigoActo, decimal importe, decimal porcentajeInterviniente, List<int> codigosTarifa, decimal? responsabilidadHipotecaria, AsyncCallback callback, object state);

        decimal EndGetImporteHacienda(IAsyncResult asyncResult);




        /// <summary>
        /// The default value of pNombreTipoReport is applied by the C# compiler at the call site.
        /// It therefore only helps callers compiled against this interface, because WCF metadata
        /// does not carry parameter defaults. This operation has no Begin/End pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        byte[] GenerarPDF(EntSimuladorGlobalProvisionFondosModel pProvision, string pNombreTipoReport = "SimuladorGlobalProvisionFondos");




        /// <summary>
        /// Returns a string rather than the long used by the write operations; pFechaHasta is a
        /// required DateTime and pPorcentaje is nullable.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        string DuplicarCodigoTarifa(EntCodigoTarifaRequest pCodigoTarifa, System.DateTime pFechaHasta, decimal? pPorcentaje);

        /// <summary>
        /// Asynchronous form of DuplicarCodigoTarifa, taking the same arguments in the same order
        /// before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDuplicarCodigoTarifa(EntCodigoTarifaRequest pCodigoTarifa, System.DateTime pFechaHasta, decimal? pPorcentaje, AsyncCallback callback, object state);

        string EndDuplicarCodigoTarifa(IAsyncResult asyncResult);
    }
}
