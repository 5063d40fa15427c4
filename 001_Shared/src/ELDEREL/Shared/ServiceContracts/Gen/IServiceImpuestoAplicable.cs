namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Every operation here has a blocking form and a Begin/End pair with the same name. WCF treats
    /// each pair as the same operation as its blocking form, so the name, parameters and return
    /// type of the two forms must stay in step. Fault contracts are declared only on the blocking
    /// methods. GetItem returns the request type EntImpuestoAplicableRequest, while Get and
    /// GetRange return the model type, so callers of GetItem cannot treat its result as a list row.
    /// </summary>
    [ServiceContract]
    public interface IServiceImpuestoAplicable
    {

        /// <summary>
        /// Agrega un Registro de tipo EntImpuestoAplicableRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pValues);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Update(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pValues, global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Impuesto Aplicable de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Impuesto Aplicable</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<global::Shared.BusinessLogic.Gen.EntImpuestoAplicableModel> Get(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Impuesto Aplicable</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest GetItem(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter);

        /// <summary>
        /// Obtiene los registros de tipo Impuesto Aplicable de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Impuesto Aplicable</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Gen.EntImpuestoAplicableModel> GetRange(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Agrega un Registro de tipo EntImpuestoAplicableRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract attribute because WCF pairs it with BeginAdd by name. It
        /// must return long, like Add. It takes the IAsyncResult that BeginAdd returned, waits
        /// until the call has finished, and raises any fault the service sent back.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pValues, global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate pairs with BeginUpdate. It returns the same long count of affected rows as
        /// Update. Pass it only the IAsyncResult from BeginUpdate; a result from another Begin call
        /// cannot be completed here.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Impuesto Aplicable de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Impuesto Aplicable</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet returns the same list type as Get. Renaming or retyping only one of the two would
        /// break the pairing that makes them a single operation.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntImpuestoAplicableModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Impuesto Aplicable</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type, just as GetItem does, not the model type returned
        /// by EndGet.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntImpuestoAplicableRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete completes BeginDelete and returns the long row count that Delete reports. A
        /// service fault surfaces from this call, not from BeginDelete.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros de tipo Impuesto Aplicable de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Impuesto Aplicable</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetRange completes BeginGetRange. The two DateTime bounds are passed only to
        /// BeginGetRange; this method reads its result solely from the IAsyncResult.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntImpuestoAplicableModel> EndGetRange(IAsyncResult asyncResult);

    }
}
