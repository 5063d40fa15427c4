/*
 * Declares the WCF contract for import field mappings of type EntExcelMapeoRequest. It has five
 * request/reply operations, each duplicated as an asynchronous Begin/End pair. WCF gives each pair
 * the same operation name as its synchronous method, so changing one signature without the other
 * breaks that mapping.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Comun.Utilidades.Excel;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Comun.Utilidades.Excel
{
    [ServiceContract]
    public interface IServiceExcelMapeo
    {
        #region Contratos sincronos

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntExcelMapeoRequest oCamposMapeo);

        /// <summary>
        /// The two parameters of the same request type are sent together, and their names become
        /// part of the message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        Int64 Update(EntExcelMapeoRequest oCamposMapeoValue, EntExcelMapeoRequest oCamposMapeoFilter);

        /// <summary>
        /// Get and GetItem declare only PermissionNotFoundException and GenericFaultException,
        /// unlike Add, Update and Delete, which also declare ValidationFaultException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntExcelMapeoModel> Get(EntExcelMapeoRequest oCamposMapeo);

        /// <summary>
        /// GetItem is typed to return EntExcelMapeoRequest rather than the model class.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntExcelMapeoRequest GetItem(EntExcelMapeoRequest oCamposMapeo);
        
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntExcelMapeoRequest oCamposMapeo);        

        #endregion

        #region Contratos asincronos

        /// <summary>
        /// The callback and state arguments serve the client-side asynchronous call only and are
        /// not serialized.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntExcelMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract and is paired with BeginAdd by name; it must receive the
        /// IAsyncResult from BeginAdd.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntExcelMapeoRequest oCamposMapeoValue, EntExcelMapeoRequest oCamposMapeoFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntExcelMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        List<EntExcelMapeoModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntExcelMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        EntExcelMapeoRequest EndGetItem(IAsyncResult asyncResult);
                
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntExcelMapeoRequest oCamposMapeo, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);

        #endregion               
    }
}
