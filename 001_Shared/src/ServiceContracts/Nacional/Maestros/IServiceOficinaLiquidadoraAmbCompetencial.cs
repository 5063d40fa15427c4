/*
 * Defines the WCF contract for adding, updating, listing, fetching and deleting
 * EntOficinaLiquidadoraAmbCompetencial records, and every call takes an
 * EntOficinaLiquidadoraAmbCompetencialRequest. Each of the five operations appears twice. One form
 * is a synchronous method that declares its typed faults. The other is a Begin/End pair that WCF
 * binds to the same operation name, so a client picks either form per call and must finish each
 * Begin with its matching End.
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
    /// <summary>
    /// Only methods tagged OperationContract become operations; the untagged End methods are
    /// reached solely through their Begin partners.
    /// </summary>
    [ServiceContract]
    public interface IServiceOficinaLiquidadoraAmbCompetencial
    {
        
        /// <summary>
        /// Writes declare ValidationFaultException beside the permission, timeout and generic
        /// faults, so a rejected record reaches the client as its own typed fault. The order of the
        /// FaultContract attributes carries no meaning.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial);

        /// <summary>
        /// The value and filter arguments share one type and differ only by position, so passing
        /// them swapped still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencialValue, EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencialFilter);
        
        /// <summary>
        /// Reads declare no validation fault, and the list holds model objects rather than the
        /// request type sent in.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntOficinaLiquidadoraAmbCompetencialModel> Get(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))][FaultContract(typeof(GenericFaultException))]
        EntOficinaLiquidadoraAmbCompetencialRequest GetItem(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial);

        #region Asynchronous Operations

        /// <summary>
        /// WCF strips the Begin prefix to give the operation name Add. The callback fires on
        /// completion, and state comes back through the IAsyncResult's AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial, AsyncCallback callback, object state);
        
        /// <summary>
        /// Must be called with the IAsyncResult that BeginAdd returned. It yields what Add would
        /// return and throws any fault the call produced.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencialValue, EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencialFilter, AsyncCallback callback, object state);
        
        long EndUpdate(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial, AsyncCallback callback, object state);
        
        List<EntOficinaLiquidadoraAmbCompetencialModel> EndGet(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial, AsyncCallback callback, object state);
        
        EntOficinaLiquidadoraAmbCompetencialRequest EndGetItem(IAsyncResult asyncResult);
        
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntOficinaLiquidadoraAmbCompetencialRequest oOficinaLiquidadoraAmbCompetencial, AsyncCallback callback, object state);
        
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }    
}
