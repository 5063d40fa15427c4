using Generic.ExceptionFault;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.Calidad;

namespace Shared.ServiceContracts.Nacional.Maestros.Calidad
{
    [ServiceContract]
    public interface IServiceIndicadorTipo
    {

        #region Métodos Sincrónicos
               
        /// <summary>
        /// Adds the value
        /// </summary>
        /// <param name="oIndicadorTipo">The oIndicadorTipo</param>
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
        long Add(EntIndicadorTipoRequest oIndicadorTipo); 

        /// <summary>
        /// Modifica IndicadorTipo
        /// </summary>
        /// <param name="oIndicadorTipoValue">Clase <see cref="EntIndicadorTipoRequest"/></param>
        /// <param name="oIndicadorTipoFilter">Clase <see cref="EntIndicadorTipoRequest"/></param>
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
        long Update(EntIndicadorTipoRequest oIndicadorTipoValue, EntIndicadorTipoRequest oIndicadorTipoFilter);

        /// <summary>
        /// Gets value list 
        /// </summary>
        /// <param name="oIndicadorTipo">The Oleader</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>List AdmonEntIndicadorTipo</returns>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntIndicadorTipoModel> Get(EntIndicadorTipoRequest oIndicadorTipo);

        /// <summary>
        /// Gets the with sub items.
        /// </summary>
        /// <param name="oIndicadorTipo">The o defi app dmon ent indicador tipo.</param>
        /// <param name="pLoadIndicadorSubTipo">if set to <c>true</c> [p load indicador sub tipo].</param>
        /// <returns>The <see cref="List{EntIndicadorTipoModel}" />.</returns>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntIndicadorTipoModel> GetWithSubItems(EntIndicadorTipoRequest oIndicadorTipo, bool pLoadIndicadorSubTipo);

        /// <summary>
        /// Toma un elemento  Administrable
        /// </summary>
        /// <param name="oIndicadorTipo">The oDefiAppAdmonEntIndicadorTipo</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns> Administrable</returns>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntIndicadorTipoRequest GetItem(EntIndicadorTipoRequest oIndicadorTipo);

        /// <summary>
        /// Delete the value
        /// </summary>
        /// <param name="oIndicadorTipo">The IndicadorTipo</param>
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
        long Delete(EntIndicadorTipoRequest oIndicadorTipo); 

        #endregion

        #region Métodos Asincrónicos
               
        /// <summary>
        /// Begins the add
        /// </summary>
        /// <param name="oIndicadorTipo">The oIndicadorTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]       
        IAsyncResult BeginAdd(EntIndicadorTipoRequest oIndicadorTipo, AsyncCallback callback, Object state); 

        /// <summary>
        /// Ends the add
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndAdd(IAsyncResult asyncResult);
               
        /// <summary>
        /// Begins the update
        /// </summary>
        /// <param name="oIndicadorTipoValue">The oIndicadorTipoValue</param>
        /// <param name="oIndicadorTipoFilter">The oIndicadorTipoFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginUpdate(EntIndicadorTipoRequest oIndicadorTipoValue, EntIndicadorTipoRequest oIndicadorTipoFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the update
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndUpdate(IAsyncResult asyncResult);
               
        /// <summary>
        /// Begins the get
        /// </summary>
        /// <param name="oIndicadorTipo">The oIndicadorTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]       
        IAsyncResult BeginGet(EntIndicadorTipoRequest oIndicadorTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="List{EntIndicadorTipoModel}"/></returns>
        List<EntIndicadorTipoModel> EndGet(IAsyncResult asyncResult);             

        /// <summary>
        /// Begins the get with sub items.
        /// </summary>
        /// <param name="oIndicadorTipo">The o defi app dmon ent indicador tipo.</param>
        /// <param name="pLoadIndicadorSubTipo">if set to <c>true</c> [p load indicador sub tipo].</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginGetWithSubItems(EntIndicadorTipoRequest oIndicadorTipo, bool pLoadIndicadorSubTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get with sub items.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        /// <returns>The <see cref="List{EntIndicadorTipoModel}" />.</returns>
        List<EntIndicadorTipoModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Begins the get item.
        /// </summary>
        /// <param name="oIndicadorTipo">The o defi app dmon ent indicador tipo.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginGetItem(EntIndicadorTipoRequest oIndicadorTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the GetItem.
        /// </summary>
        /// <param name="asyncResult">The asyncResult.</param>
        /// <returns>The <see cref="EntIndicadorTipoRequest" />.</returns>
        EntIndicadorTipoRequest EndGetItem(IAsyncResult asyncResult);  

        /// <summary>
        /// Begins the delete
        /// </summary>
        /// <param name="oIndicadorTipo">The recIndicadorTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginDelete(EntIndicadorTipoRequest oIndicadorTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the delete
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
