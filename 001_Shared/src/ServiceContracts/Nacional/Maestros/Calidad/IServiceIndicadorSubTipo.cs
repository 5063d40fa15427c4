using Generic.ExceptionFault;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.Calidad;

namespace Shared.ServiceContracts.Nacional.Maestros.Calidad
{
    [ServiceContract]
    public interface IServiceIndicadorSubTipo
    {

        #region Métodos Sincrónicos
               
        /// <summary>
        /// Adds the value
        /// </summary>
        /// <param name="oIndicadorSubTipo">The oIndicadorSubTipo</param>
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
        long Add(EntIndicadorSubTipoRequest oIndicadorSubTipo); 

        /// <summary>
        /// Modifica IndicadorSubTipo
        /// </summary>
        /// <param name="oIndicadorSubTipoValue">Clase <see cref="EntIndicadorSubTipoRequest"/></param>
        /// <param name="oIndicadorSubTipoFilter">Clase <see cref="EntIndicadorSubTipoRequest"/></param>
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
        long Update(EntIndicadorSubTipoRequest oIndicadorSubTipoValue, EntIndicadorSubTipoRequest oIndicadorSubTipoFilter);

        /// <summary>
        /// Gets value list 
        /// </summary>
        /// <param name="oIndicadorSubTipo">The Oleader</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns>List AdmonEntIndicadorSubTipo</returns>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntIndicadorSubTipoModel> Get(EntIndicadorSubTipoRequest oIndicadorSubTipo);

        /// <summary>
        /// Toma un elemento  Administrable
        /// </summary>
        /// <param name="oIndicadorSubTipo">The oDefiAppAdmonEntIndicadorSubTipo</param>
        /// <exception cref="TimeOutException"></exception>
        /// <exception cref="GenericFaultException"></exception>
        /// <exception cref="PermissionNotFoundException"></exception>
        /// <returns> Administrable</returns>
        [OperationContract]        
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntIndicadorSubTipoRequest GetItem(EntIndicadorSubTipoRequest oIndicadorSubTipo);

        /// <summary>
        /// Delete the value
        /// </summary>
        /// <param name="oIndicadorSubTipo">The IndicadorSubTipo</param>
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
        long Delete(EntIndicadorSubTipoRequest oIndicadorSubTipo); 

        #endregion

        #region Métodos Asincrónicos
               
        /// <summary>
        /// Begins the add
        /// </summary>
        /// <param name="oIndicadorSubTipo">The oIndicadorSubTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]       
        IAsyncResult BeginAdd(EntIndicadorSubTipoRequest oIndicadorSubTipo, AsyncCallback callback, Object state); 

        /// <summary>
        /// Ends the add
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndAdd(IAsyncResult asyncResult);
               
        /// <summary>
        /// Begins the update
        /// </summary>
        /// <param name="oIndicadorSubTipoValue">The oIndicadorSubTipoValue</param>
        /// <param name="oIndicadorSubTipoFilter">The oIndicadorSubTipoFilter</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginUpdate(EntIndicadorSubTipoRequest oIndicadorSubTipoValue, EntIndicadorSubTipoRequest oIndicadorSubTipoFilter, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the update
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndUpdate(IAsyncResult asyncResult);
               
        /// <summary>
        /// Begins the get
        /// </summary>
        /// <param name="oIndicadorSubTipo">The oIndicadorSubTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]       
        IAsyncResult BeginGet(EntIndicadorSubTipoRequest oIndicadorSubTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the get
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="List{EntIndicadorSubTipoModel}"/></returns>
        List<EntIndicadorSubTipoModel> EndGet(IAsyncResult asyncResult);             

        /// <summary>
        /// Begins the get item.
        /// </summary>
        /// <param name="oIndicadorSubTipo">The o defi app dmon ent indicador sub tipo.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>The <see cref="IAsyncResult" />.</returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginGetItem(EntIndicadorSubTipoRequest oIndicadorSubTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the GetItem.
        /// </summary>
        /// <param name="asyncResult">The asyncResult.</param>
        /// <returns>The <see cref="EntIndicadorSubTipoRequest" />.</returns>
        EntIndicadorSubTipoRequest EndGetItem(IAsyncResult asyncResult);  

        /// <summary>
        /// Begins the delete
        /// </summary>
        /// <param name="oIndicadorSubTipo">The recIndicadorSubTipo</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state</param>
        /// <returns>The <see cref="IAsyncResult"/></returns>
        [OperationContract(AsyncPattern = true)]        
        IAsyncResult BeginDelete(EntIndicadorSubTipoRequest oIndicadorSubTipo, AsyncCallback callback, Object state);

        /// <summary>
        /// Ends the delete
        /// </summary>
        /// <param name="asyncResult">The asyncResult</param>
        /// <returns>The <see cref="long"/></returns>
        long EndDelete(IAsyncResult asyncResult);

        #endregion
    }
}
