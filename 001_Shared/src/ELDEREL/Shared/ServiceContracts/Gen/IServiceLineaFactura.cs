namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// This contract has no GetRange operation. Each Begin/End pair has the same name as a blocking
    /// method, and WCF treats the pair and its blocking form as one operation, so their signatures
    /// must change together. Faults are declared only on the blocking methods. GetItem returns
    /// EntLineaFacturaRequest, while Get returns EntLineaFacturaModel rows.
    /// </summary>
    [ServiceContract]
    public interface IServiceLineaFactura
    {
        /// <summary>
        /// Agrega un Registro de tipo EntLineaFacturaRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pValues);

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
        long Update(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Factura de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Factura</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<global::Shared.BusinessLogic.Gen.EntLineaFacturaModel> Get(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Factura</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest GetItem(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter);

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
        long Delete(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter);

        #region Operaciones Asincronas

        /// <summary>
        /// Agrega un Registro de tipo EntLineaFacturaRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract attribute, because WCF pairs it with BeginAdd by name.
        /// It returns the long value that Add returns, once the call behind the IAsyncResult has
        /// finished.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pValues, global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate returns the long count of affected rows. It accepts only the IAsyncResult that
        /// BeginUpdate handed out.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Linea Factura de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Linea Factura</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet keeps the same List of EntLineaFacturaModel result as Get. If only one of the two
        /// is changed, the forms no longer line up as one operation.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntLineaFacturaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Linea Factura</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type EntLineaFacturaRequest, matching GetItem rather than
        /// Get.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntLineaFacturaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete completes BeginDelete and returns the long count of deleted rows. Any fault
        /// from the service is raised when this method is called.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);
        #endregion
    }
}
