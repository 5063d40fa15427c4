using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;

namespace Shared.ServiceContracts.Nacional.Maestros.ItemsCotejo
{
    [ServiceContract]
    public interface IServiceGrupoItemCotejo
    {

        #region Métodos Sincrónicos

        /// <summary>
        /// Adds the value
        /// </summary>
        /// <param name="pValues">Clase entGrupoItemCotejoRequest</param>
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
        long Add(EntGrupoItemCotejoRequest pValues); 

        /// <summary>
        /// Modifica GrupoItemCotejo
        /// </summary>
        /// <param name="pValues">Clase <see cref="EntGrupoItemCotejoRequest"/></param>
        /// <param name="pFilter">Clase <see cref="EntGrupoItemCotejoRequest"/></param>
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
        long Update(EntGrupoItemCotejoRequest pValues, EntGrupoItemCotejoRequest pFilter);

        /// <summary>
        /// Gets value list 
        /// </summary>
        /// <param name="pFilter">The pFilter</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>List AdmonEntGrupoItemCotejo</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntGrupoItemCotejoModel> Get(EntGrupoItemCotejoRequest pFilter);

        /// <summary>
        /// Toma un elemento  Administrable
        /// </summary>
        /// <param name="pFilter">The pFilter</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns> Administrable</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntGrupoItemCotejoRequest GetItem(EntGrupoItemCotejoRequest pFilter);

        /// <summary>
        /// Delete the value
        /// </summary>
        /// <param name="pFilter">The AdmonEntGrupoItemCotejo</param>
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
        long Delete(EntGrupoItemCotejoRequest pFilter); 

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
        IAsyncResult BeginAdd(EntGrupoItemCotejoRequest pValues, AsyncCallback callback, Object state); 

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
        IAsyncResult BeginUpdate(EntGrupoItemCotejoRequest pValues, EntGrupoItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the update
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get
        /// </summary>
        /// <param name="pFilter">The pFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGrupoItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="List{EntGrupoItemCotejoModel}"/></returns>
        List<EntGrupoItemCotejoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get item.
        /// </summary>
        /// <param name="pFilter">The pFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGrupoItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the GetItem.
        /// </summary>
        /// <param name="asyncResult">The asyncResult.</param>
        /// <returns>The <see cref="EntGrupoItemCotejoRequest" />.</returns>
        EntGrupoItemCotejoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the delete
        /// </summary>
        /// <param name="pFilter">The pFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGrupoItemCotejoRequest pFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the delete
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
