namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// This contract has no GetRange operation. Its Begin/End pairs share their names with the
    /// blocking methods, and WCF treats each pair and its blocking form as one operation. Fault
    /// contracts are declared only on the blocking forms. GetItem returns EntLineaPropuestaRequest,
    /// not the model type that Get lists.
    /// </summary>
    [ServiceContract]
    public interface IServiceLineaPropuesta
    {

        /// <summary>
        /// Agrega un Registro de tipo EntLineaPropuestaRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pValues);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Update(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Propuesta de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Propuesta</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<global::Shared.BusinessLogic.Gen.EntLineaPropuestaModel> Get(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Propuesta</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest GetItem(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter);

        #region Operaciones Asincronas

        /// <summary>
        /// Agrega un Registro de tipo EntLineaPropuestaRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd carries no OperationContract attribute; WCF links it to BeginAdd by name. Its
        /// long result must match the one Add returns.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate returns the long count of affected rows that Update reports. Pass it the
        /// IAsyncResult from BeginUpdate.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Propuesta de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Propuesta</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet must return the same List of EntLineaPropuestaModel as Get, so that the two forms
        /// stay one operation.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntLineaPropuestaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Propuesta</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type EntLineaPropuestaRequest, as GetItem does, and not
        /// the model type.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntLineaPropuestaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete finishes BeginDelete and returns the long count of deleted rows. A fault from
        /// the service is raised at this point.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
