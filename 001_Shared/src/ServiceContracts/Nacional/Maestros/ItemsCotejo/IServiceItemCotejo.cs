using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;

namespace Shared.ServiceContracts.Nacional.Maestros.ItemsCotejo
{
    [ServiceContract]
    public interface IServiceItemCotejo
    {

        #region Métodos Sincrónicos

        /// <summary>
        /// Adds the value
        /// </summary>
        /// <param name="oItemCotejo">The oItemCotejo</param>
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
        long Add(EntItemCotejoRequest oItemCotejo); 

        /// <summary>
        /// Modifica ItemCotejo
        /// </summary>
        /// <param name="oItemCotejoValue">Clase <see cref="EntItemCotejoRequest"/></param>
        /// <param name="oItemCotejoFilter">Clase <see cref="EntItemCotejoRequest"/></param>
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
        long Update(EntItemCotejoRequest oItemCotejoValue, EntItemCotejoRequest oItemCotejoFilter);

        /// <summary>
        /// Gets value list 
        /// </summary>
        /// <param name="oItemCotejo">The Oleader</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>List AdmonEntItemCotejo</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntItemCotejoModel> Get(EntItemCotejoRequest oItemCotejo);

        /// <summary>
        /// Toma un elemento  Administrable
        /// </summary>
        /// <param name="oItemCotejo">The oDefiAppAdmonEntItemCotejo</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns> Administrable</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntItemCotejoRequest GetItem(EntItemCotejoRequest oItemCotejo);

        /// <summary>
        /// Delete the value
        /// </summary>
        /// <param name="oItemCotejo">The ItemCotejo</param>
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
        long Delete(EntItemCotejoRequest oItemCotejo); 

        #endregion

        #region Métodos Asincrónicos

        /// <summary>
        /// Begins the add
        /// </summary>
        /// <param name="oItemCotejo">The oItemCotejo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntItemCotejoRequest oItemCotejo, AsyncCallback callback, Object state); 

        /// <summary>
        /// Ends the add
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the update
        /// </summary>
        /// <param name="oItemCotejoValue">The oItemCotejoValue</param>
        /// <param name="oItemCotejoFilter">The oItemCotejoFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntItemCotejoRequest oItemCotejoValue, EntItemCotejoRequest oItemCotejoFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the update
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get
        /// </summary>
        /// <param name="oItemCotejo">The oItemCotejo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntItemCotejoRequest oItemCotejo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="List{EntItemCotejoModel}"/></returns>
        List<EntItemCotejoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get item.
        /// </summary>
        /// <param name="oItemCotejo">The o defi app dmon ent item cotejo.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntItemCotejoRequest oItemCotejo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the GetItem.
        /// </summary>
        /// <param name="asyncResult">The asyncResult.</param>
        /// <returns>The <see cref="EntItemCotejoRequest" />.</returns>
        EntItemCotejoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the delete
        /// </summary>
        /// <param name="oItemCotejo">The recItemCotejo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntItemCotejoRequest oItemCotejo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the delete
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
