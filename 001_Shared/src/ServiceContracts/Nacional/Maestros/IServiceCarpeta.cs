/*
 * Declares the WCF service contract for Carpeta records, with EntCarpetaRequest used as both input
 * and filter. Each of its five operations appears once as a synchronous method that lists the
 * typed SOAP faults a caller can receive. Each appears again as an asynchronous Begin/End pair,
 * which WCF folds into the same operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;


namespace Shared.ServiceContracts.Nacional.Maestros
{
    // NOTA: puede usar el comando "Rename" del menú "Refactorizar" para cambiar el nombre de interfaz "IServiceCarpeta" en el código y en el archivo de configuración a la vez.
    [ServiceContract()]
    public interface IServiceCarpeta
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCarpetaRequest oCarpeta);

        /// <summary>
        /// The fault attributes are listed in a different order than in Add, but the set is the
        /// same, and the order does not change which faults can be sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCarpetaRequest oCarpetaValue, EntCarpetaRequest oCarpetaFilter);
         
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCarpetaModel> Get(EntCarpetaRequest oCarpeta);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCarpetaRequest GetItem(EntCarpetaRequest oCarpeta);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(EntCarpetaRequest oCarpeta);

        /// <summary>
        /// BeginAdd returns at once. The callback receives the IAsyncResult, whose AsyncState is
        /// the object passed as state, and that result must then be handed to EndAdd.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCarpetaRequest oCarpeta, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd waits first if the call has not finished. It then yields the same long that Add
        /// would return, or throws the fault the service sent.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCarpetaRequest oCarpetaValue, EntCarpetaRequest oCarpetaFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCarpetaRequest oCarpeta, AsyncCallback callback, object state);
        List<EntCarpetaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCarpetaRequest oCarpeta, AsyncCallback callback, object state);
        EntCarpetaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCarpetaRequest oCarpeta, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
    }
}
