/*
 * Declares the WCF contract for EntRegistroRequest data. Unlike the protocol contracts, its
 * operations take no TipoDelegacion argument. Besides add, update, list, single-item read and
 * delete, it offers GetResumido and a GetWithSubItems variant with three bool loading flags. Each
 * synchronous operation has an AsyncPattern Begin/End pair mapped onto the same operation name,
 * and the faults are declared only on the synchronous side. Writes return Int64.
 */
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    [ServiceContract]
    public interface IServiceRegistro
    {
        /// <summary>
        /// Add takes only the request entity; the other contracts also pass a delegation value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        Int64 Add(EntRegistroRequest pValues);

        /// <summary>
        /// pValues and pFilter share a type, so only order and parameter name tell them apart.
        /// Renaming either one changes the WCF message shape.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Update(EntRegistroRequest pValues, EntRegistroRequest pFilter);

        /// <summary>
        /// Get and GetResumido have the same signature and return type. Which one a caller gets
        /// depends only on the operation name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroModel> Get(EntRegistroRequest pFilter);

        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroModel> GetResumido(EntRegistroRequest pFilter);

        /// <summary>
        /// GetItem returns the request type, not EntRegistroModel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        EntRegistroRequest GetItem(EntRegistroRequest pFilter);

        /// <summary>
        /// Delete takes a single parameter named pFilter, the same name that Get and GetItem use
        /// for their argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        Int64 Delete(EntRegistroRequest pFilter);

        /// <summary>
        /// Unlike the other read operations in these contracts, GetWithSubItems declares
        /// ValidationFaultException. Its three bool flags are named after Cuentas,
        /// AmbitosCompetenciales and ExcepcionesMensajeria.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<EntRegistroModel> GetWithSubItems(EntRegistroRequest oRegistro, bool pLoadCuentas, bool pLoadAmbitosCompetenciales, bool pLoadExcepcionesMensajeria);

        /// <summary>
        /// Async form of Add with the APM callback and state appended. WCF removes the Begin prefix
        /// and binds it to the Add operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntRegistroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Callers pass EndAdd the IAsyncResult returned by BeginAdd. It returns the same Int64 as
        /// Add and raises any fault here.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntRegistroRequest pValues, EntRegistroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        List<EntRegistroModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// BeginGetResumido maps to GetResumido in the same way. The names must stay aligned,
        /// because renaming only one side breaks the pairing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetResumido(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        List<EntRegistroModel> EndGetResumido(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        EntRegistroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntRegistroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Async form of GetWithSubItems. The parameters oRegistro and the three flags keep the
        /// same order and names as the synchronous method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntRegistroRequest oRegistro, bool pLoadCuentas, bool pLoadAmbitosCompetenciales, bool pLoadExcepcionesMensajeria, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetWithSubItems returns the same list type as GetWithSubItems.
        /// </summary>
        List<EntRegistroModel> EndGetWithSubItems(IAsyncResult asyncResult);
    }

}
