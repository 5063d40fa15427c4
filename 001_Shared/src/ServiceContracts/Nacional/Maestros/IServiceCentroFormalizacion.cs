/*
 * Declares the WCF service contract for CentroFormalizacion records. Besides the five standard
 * operations on EntCentroFormalizacionRequest, it adds two reads that take the flags pLoadOficina
 * and pLoadCuenta alongside the filter request. GetWithSubItems returns models, while
 * GetListWithSubItems returns request objects. Every operation also has a Begin/End pair that WCF
 * binds to the synchronous method of the same name, and the extra flags are carried through the
 * Begin signature before the callback and state.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Maestros;


namespace Shared.ServiceContracts.Nacional.Maestros
{
    // NOTA: puede usar el comando "Rename" del menú "Refactorizar" para cambiar el nombre de interfaz "IServiceCentroFormalizacion" en el código y en el archivo de configuración a la vez.
    [ServiceContract()]
    public interface IServiceCentroFormalizacion
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntCentroFormalizacionRequest oCentroFormalizacion);

        /// <summary>
        /// The value request is the first argument and the filter the second. Both are
        /// EntCentroFormalizacionRequest, so a swap still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntCentroFormalizacionRequest oCentoFormalizacionValue, EntCentroFormalizacionRequest oCentroFormalizacionFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroFormalizacionModel> Get(EntCentroFormalizacionRequest oCentroFormalizacion);    

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntCentroFormalizacionRequest GetItem(EntCentroFormalizacionRequest oCentroFormalizacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntCentroFormalizacionRequest oCentroFormalizacion);

        /// <summary>
        /// The two booleans come after the filter request and are independent of each other, giving
        /// four combinations from (false, false) to (true, true). What each flag does is decided by
        /// the implementation, not by this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroFormalizacionModel> GetWithSubItems(EntCentroFormalizacionRequest oCentroFormalizacion,bool pLoadOficina,bool pLoadCuenta);

        /// <summary>
        /// Takes the same arguments as GetWithSubItems but returns a list of
        /// EntCentroFormalizacionRequest instead of EntCentroFormalizacionModel, which is the same
        /// request type GetItem returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCentroFormalizacionRequest> GetListWithSubItems(EntCentroFormalizacionRequest oCentroFormalizacion,bool pLoadOficina,bool pLoadCuenta);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCentroFormalizacionRequest oCentroFormalizacion, AsyncCallback callback, object state);
        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCentroFormalizacionRequest oCentroFormalizacionValue, EntCentroFormalizacionRequest oCentroFormalizacionFilter, AsyncCallback callback, object state);
        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCentroFormalizacionRequest oCentroFormalizacion, AsyncCallback callback, object state);
        List<EntCentroFormalizacionModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCentroFormalizacionRequest oCentroFormalizacion, AsyncCallback callback, object state);
        EntCentroFormalizacionRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCentroFormalizacionRequest oCentroFormalizacion, AsyncCallback callback, object state);
        long EndDelete(IAsyncResult asyncResult);
        
        /// <summary>
        /// The flags keep their order, pLoadOficina then pLoadCuenta, and sit between the filter
        /// and the callback, matching GetWithSubItems.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntCentroFormalizacionRequest oCentroFormalizacion,bool pLoadOficina,bool pLoadCuenta, AsyncCallback callback, object state);
        List<EntCentroFormalizacionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListWithSubItems(EntCentroFormalizacionRequest oCentroFormalizacion,bool pLoadOficina,bool pLoadCuenta, AsyncCallback callback, object state);
        /// <summary>
        /// When passed the IAsyncResult from BeginGetListWithSubItems, gives back the request list
        /// from GetListWithSubItems or throws its fault.
        /// </summary>
        List<EntCentroFormalizacionRequest> EndGetListWithSubItems(IAsyncResult asyncResult);
    }
}
