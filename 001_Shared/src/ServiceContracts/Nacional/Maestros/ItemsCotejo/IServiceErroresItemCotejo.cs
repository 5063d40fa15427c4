using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;

namespace Shared.ServiceContracts.Nacional.Maestros.ItemsCotejo
{
    [ServiceContract]
    public interface IServiceErroresItemCotejo
    {


        #region Métodos Sincrónicos

        /// <summary>
        /// Adds the value
        /// </summary>
        /// <param name="pValues">The pValues</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>Value int</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntErroresItemCotejoRequest pValues); 

        /// <summary>
        /// Modifica ErroresItemCotejo
        /// </summary>
        /// <param name="pValues">Clase <see cref="EntErroresItemCotejoRequest"/></param>
        /// <param name="pFilter">Clase <see cref="EntErroresItemCotejoRequest"/></param>
        /// <returns>When more than 0 success</returns>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="ValidationFaultException"></exception>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Update(EntErroresItemCotejoRequest pValues, EntErroresItemCotejoRequest pFilter);

        /// <summary>
        /// Gets value list 
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>List AdmonEntErroresItemCotejo</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntErroresItemCotejoModel> Get(EntErroresItemCotejoRequest pFilter);

        /// <summary>
        /// Toma un elemento  Administrable
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns> Administrable</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntErroresItemCotejoRequest GetItem(EntErroresItemCotejoRequest pFilter);

        /// <summary>
        /// Delete the value
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="ValidationFaultException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>Value int</returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Delete(EntErroresItemCotejoRequest pFilter); 

        #endregion

        #region Métodos Asincrónicos

        /// <summary>
        /// Begins the add
        /// </summary>
        /// <param name="pValues">The pValues</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntErroresItemCotejoRequest pValues, AsyncCallback callback, Object state); 

        /// <summary>
        /// Ends the add
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the update
        /// </summary>
        /// <param name="pValues">The pValues</param>
        /// <param name="pFilter">The pFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntErroresItemCotejoRequest pValues, EntErroresItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the update
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntErroresItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="List{EntErroresItemCotejoModel}"/></returns>
        List<EntErroresItemCotejoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get item.
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntErroresItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the GetItem.
        /// </summary>
        /// <param name="asyncResult">The asyncResult.</param>
        /// <returns>The <see cref="EntErroresItemCotejoRequest" />.</returns>
        EntErroresItemCotejoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the delete
        /// </summary>
        /// <param name="pFilter">The filter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntErroresItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the delete
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
