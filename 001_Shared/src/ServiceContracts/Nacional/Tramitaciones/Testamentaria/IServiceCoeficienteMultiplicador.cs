/*
 * Declares the WCF service contract for EntCoeficienteMultiplicadorRequest records: add, update,
 * list, fetch one and delete, each as a blocking operation and as a Begin/End pair. The parameters
 * are named oTipoBienCCAA throughout, and the Update pair takes a Value argument followed by a
 * Filter argument. Faults are declared only on the blocking methods, and writes add a validation
 * fault to the three faults every operation lists. Each Begin call must be finished by the End
 * method of the same name with the IAsyncResult it returned.
 */
namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    #region DataContract

    using System;
    using System.Collections.Generic;
    using Generic.ExceptionFault;
    using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
    using System.ServiceModel;
    using Generic.Validation;

    [ServiceContract]
    public interface IServiceCoeficienteMultiplicador
    {
        /// <summary>
        /// Takes one request and returns a long computed by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Add(EntCoeficienteMultiplicadorRequest oTipoBienCCAA);

        /// <summary>
        /// The Value and Filter requests share one type, so their order is the only thing that
        /// tells them apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Update(EntCoeficienteMultiplicadorRequest oTipoBienCCAAValue, EntCoeficienteMultiplicadorRequest oTipoBienCCAAFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntCoeficienteMultiplicadorModel> Get(EntCoeficienteMultiplicadorRequest oTipoBienCCAA);

        /// <summary>
        /// Returns the request type rather than the model type that Get lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntCoeficienteMultiplicadorRequest GetItem(EntCoeficienteMultiplicadorRequest oTipoBienCCAA);

        /// <summary>
        /// Declares the same four faults as Add and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        long Delete(EntCoeficienteMultiplicadorRequest oTipoBienCCAA);

        /// <summary>
        /// WCF maps this to the operation named Add once the Begin prefix is removed, so both
        /// declarations describe one remote operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntCoeficienteMultiplicadorRequest oTipoBienCCAA, AsyncCallback callback, object state);
    
        long EndAdd(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntCoeficienteMultiplicadorRequest oTipoBienCCAAValue, EntCoeficienteMultiplicadorRequest oTipoBienCCAAFilter, AsyncCallback callback, object state);
    
        long EndUpdate(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntCoeficienteMultiplicadorRequest oTipoBienCCAA, AsyncCallback callback, object state);

        /// <summary>
        /// Returns the same list type as Get because both belong to the same operation.
        /// </summary>
        List<EntCoeficienteMultiplicadorModel> EndGet(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntCoeficienteMultiplicadorRequest oTipoBienCCAA, AsyncCallback callback, object state);

        EntCoeficienteMultiplicadorRequest EndGetItem(IAsyncResult asyncResult);
    
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntCoeficienteMultiplicadorRequest oTipoBienCCAA, AsyncCallback callback, object state);
    
        /// <summary>
        /// Must receive the IAsyncResult that BeginDelete returned; it returns the same long as the
        /// blocking Delete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
    }
    #endregion
}
