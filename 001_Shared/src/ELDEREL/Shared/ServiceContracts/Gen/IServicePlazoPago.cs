namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Like the payment-method contract, this one adds GetRange, which takes two DateTime bounds
    /// instead of a filter entity. Each blocking method has a Begin/End pair of the same name, and
    /// WCF treats the pair and its blocking form as one operation. Fault contracts appear only on
    /// the blocking forms. GetItem returns EntPlazoPagoRequest, while Get and GetRange return
    /// EntPlazoPagoModel rows.
    /// </summary>
    [ServiceContract]
    public interface IServicePlazoPago
    {

        /// <summary>
        /// Agrega un Registro de tipo EntPlazoPagoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pValues);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Update(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pValues, global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Plazo Pago de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Plazo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        List<global::Shared.BusinessLogic.Gen.EntPlazoPagoModel> Get(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Plazo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest GetItem(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        long Delete(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter);

        /// <summary>
        /// Obtiene los registros de tipo Plazo Pago de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Plazo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        List<global::Shared.BusinessLogic.Gen.EntPlazoPagoModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// Agrega un Registro de tipo EntPlazoPagoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd carries no OperationContract attribute; WCF links it to BeginAdd by name. It
        /// returns the same long value as Add once the call has finished.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pValues, global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate returns the long count of affected rows. It accepts only the IAsyncResult that
        /// BeginUpdate returned.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Plazo Pago de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Plazo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet must keep the List of EntPlazoPagoModel return type used by Get, so that both
        /// forms describe one operation.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntPlazoPagoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Plazo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type EntPlazoPagoRequest, as GetItem does.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntPlazoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete finishes BeginDelete and returns the long count of deleted rows. Any service
        /// fault surfaces here.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros de tipo Plazo Pago de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Plazo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetRange completes BeginGetRange and returns the same list type as GetRange. The date
        /// bounds are taken only by BeginGetRange.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntPlazoPagoModel> EndGetRange(IAsyncResult asyncResult);

    }
}
