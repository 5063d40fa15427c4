namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// This contract has no GetRange operation, unlike the contracts for applicable taxes, payment
    /// methods and payment terms. Its Begin/End pairs share names with the blocking methods, so WCF
    /// treats each pair and its blocking form as one operation. Fault contracts appear only on the
    /// blocking methods. GetItem returns EntLineaAbonoRequest, not the model type that Get lists.
    /// </summary>
    [ServiceContract]
    public interface IServiceLineaAbono
    {
        
        /// <summary>
        /// Agrega un Registro de tipo EntLineaAbonoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pValues);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Update(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Abono de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Abono</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<global::Shared.BusinessLogic.Gen.EntLineaAbonoModel> Get(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Abono</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest GetItem(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        long Delete(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter);

        #region Operaciones Asincronas
        /// <summary>
        /// Agrega un Registro de tipo EntLineaAbonoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd is not marked OperationContract because WCF finds it by name as the partner of
        /// BeginAdd. Its long return type must match Add. Call it once with the IAsyncResult from
        /// BeginAdd to get the value, or the fault the service raised.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate returns the long row count that Update reports. Its argument must be the
        /// IAsyncResult produced by BeginUpdate on the same channel.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Abono de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Abono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet must keep the List of EntLineaAbonoModel return type used by Get. That shared
        /// signature is what lets WCF treat the two forms as one operation.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntLineaAbonoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Abono</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type EntLineaAbonoRequest, as GetItem does. Callers
        /// should not expect the model type that EndGet lists.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntLineaAbonoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete finishes BeginDelete and yields the long count of deleted rows. A service
        /// fault is raised here, when the result is collected.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
