/*
 * Declares the WCF contract for EntOrganismoOficial records: add, update, list, single fetch and
 * delete, plus GetWithSubItems, a list query that takes two extra flags. Every operation is
 * offered synchronously with its declared faults and again as a Begin/End pair bound to the same
 * operation name. Inputs are EntOrganismoOficialRequest objects, and list results are
 * EntOrganismoOficialModel items.
 */
#region using..

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.ServiceModel;
using Generic;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;
#endregion

namespace Shared.ServiceContracts.Nacional.Maestros
{
    [ServiceContract]
    public interface IServiceOrganismoOficial
    {
        
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntOrganismoOficialRequest oOrganismoOficial);

        /// <summary>
        /// Value and filter are both EntOrganismoOficialRequest, told apart only by argument
        /// position.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntOrganismoOficialRequest oOrganismoOficialValue, EntOrganismoOficialRequest oOrganismoOficialFilter);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOrganismoOficialModel> Get(EntOrganismoOficialRequest oOrganismoOficial);

        /// <summary>
        /// Answers with the request type rather than the model type, so callers get back the same
        /// shape they send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntOrganismoOficialRequest GetItem(EntOrganismoOficialRequest oOrganismoOficial);
        
        /// <summary>
        /// Delete's fault list matches the writes, including ValidationFaultException, in a
        /// different attribute order that has no effect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntOrganismoOficialRequest oOrganismoOficial);
		
		/// <summary>
		/// AsyncPattern = false is the default, so this is an ordinary synchronous operation with
		/// no validation fault declared. The two flags, named after line collections, are passed
		/// per call, and what they change is left to the implementation.
		/// </summary>
		[OperationContract(AsyncPattern = false)]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOrganismoOficialModel> GetWithSubItems(EntOrganismoOficialRequest oOrganismoOficial, bool pLoadLineasOrganismoOficialCuenta, bool pLoadLineasOrganismoOficialAmbitoCompetencial);

        #region Asynchronous Operations

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOrganismoOficialRequest oOrganismoOficial, AsyncCallback callback, object state);
        
        long EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOrganismoOficialRequest oOrganismoOficialValue, EntOrganismoOficialRequest oOrganismoOficialFilter, AsyncCallback callback, object state);
        
        long EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOrganismoOficialRequest oOrganismoOficial, AsyncCallback callback, object state);
        
        List<EntOrganismoOficialModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOrganismoOficialRequest oOrganismoOficial, AsyncCallback callback, object state);
        
        EntOrganismoOficialRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOrganismoOficialRequest oOrganismoOficial, AsyncCallback callback, object state);
        
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous form of GetWithSubItems, with the two flags placed before the callback and
        /// state in the same order as the synchronous call.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntOrganismoOficialRequest oOrganismoOficial, bool pLoadLineasOrganismoOficialCuenta, bool pLoadLineasOrganismoOficialAmbitoCompetencial, AsyncCallback callback, object state);
        
        /// <summary>
        /// Returns the same list type as the synchronous call once the IAsyncResult from
        /// BeginGetWithSubItems is passed in.
        /// </summary>
        List<EntOrganismoOficialModel> EndGetWithSubItems(IAsyncResult asyncResult);
		        
        #endregion
    }    
}
