namespace ELDEREL.Shared.ServiceContracts.Gen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Besides the record operations, this contract has GetRange, which takes two DateTime bounds
    /// instead of a filter entity. Every blocking method has a Begin/End pair of the same name, and
    /// WCF treats the pair and its blocking form as one operation. Faults are declared only on the
    /// blocking methods. GetItem returns EntMetodoPagoRequest, while Get and GetRange return
    /// EntMetodoPagoModel rows.
    /// </summary>
    [ServiceContract]
    public interface IServiceMetodoPago
    {

        /// <summary>
        /// Agrega un Registro de tipo EntMetodoPagoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Add(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pValues);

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
        long Update(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pValues, global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter);

        /// <summary>
        /// Obtiene la lista de registros de tipo Metodo Pago de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Metodo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<global::Shared.BusinessLogic.Gen.EntMetodoPagoModel> Get(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Metodo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest GetItem(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        [FaultContract(typeof(Generic.Validation.ValidationFaultException))]
        long Delete(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter);

        /// <summary>
        /// Obtiene los registros de tipo Metodo Pago de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Metodo Pago</returns>
        [OperationContract]
        [FaultContract(typeof(Generic.ExceptionFault.PermissionNotFoundException))]
        [FaultContract(typeof(Generic.ExceptionFault.TimeOutException))]
        [FaultContract(typeof(Generic.ExceptionFault.GenericFaultException))]
        List<global::Shared.BusinessLogic.Gen.EntMetodoPagoModel> GetRange(DateTime dateFrom, DateTime dateTo);


        /// <summary>
        /// Agrega un Registro de tipo EntMetodoPagoRequest a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <returns>Identificador del Registro</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// EndAdd has no OperationContract attribute, because WCF pairs it with BeginAdd by name.
        /// It must return long, like Add, and it raises any fault the service sent.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Modifica los datos de un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pValues">Valores Actuales</param>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Afectadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pValues, global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndUpdate returns the long count of affected rows. Its argument must be the IAsyncResult
        /// returned by BeginUpdate.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene la lista de registros de tipo Metodo Pago de la fuente de datos definida.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Lista de Registros de Tipo Metodo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGet returns the same List of EntMetodoPagoModel as Get. Changing only one of them
        /// breaks the pairing of the two forms.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntMetodoPagoModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene un Unico Registro 
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Entidad de Registro de Tipo Metodo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetItem returns the request type EntMetodoPagoRequest, matching GetItem rather than
        /// the model rows from EndGet.
        /// </summary>
        global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Elimina un Registro a la fuente de datos.
        /// </summary>
        /// <param name="pFilter">Filtro de Busqueda</param>
        /// <returns>Numero de Filas Eliminadas</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(global::Shared.BusinessLogic.Gen.EntMetodoPagoRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// EndDelete completes BeginDelete and yields the long count of deleted rows.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Obtiene los registros de tipo Metodo Pago de la fuente de datos definida en un rango de Fechas.
        /// </summary>
        /// <param name="dateFrom">Fecha Desde</param>
        /// <param name="dateTo">Fecha Hasta</param>
        /// <returns>Lista de Tipo Metodo Pago</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, AsyncCallback callback, object state);
        /// <summary>
        /// EndGetRange completes BeginGetRange. The date bounds were given to BeginGetRange and are
        /// not passed again here. The result type must stay the same as GetRange's.
        /// </summary>
        List<global::Shared.BusinessLogic.Gen.EntMetodoPagoModel> EndGetRange(IAsyncResult asyncResult);

    }
}
