#region Using
using Generic.ExceptionFault;
using Shared.BusinessLogic.Nacional.Tramitaciones.A9;
using System.ServiceModel;
#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.A9
{
    /// <summary>
    /// Contract for A9 tracking records. There is no TipoDelegacion parameter, so scoping rests
    /// entirely on the fields of the request.
    /// </summary>
    [ServiceContract]
    public interface IServiceSeguimientoA9
    {
        #region Contrato Síncrono
        //Información: Añade un nuevo campo en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Add(EntSeguimientoA9Request pValues);
        //Información: Modifica uno o varios campos validados en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Update(EntSeguimientoA9Request pValues, EntSeguimientoA9Request pFilter);
        //Información: Obtiene la lista de valores que utilizan la/s condición/es introducida/s.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Collections.Generic.List<EntSeguimientoA9Model> Get(EntSeguimientoA9Request pFilter);
        //Información: Obtiene el primero elemento cuya información introducida cumpla la/s condición/es seleccionada/s
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntSeguimientoA9Request GetItem(EntSeguimientoA9Request pFilter);
        //Información: Eliminar campo/s de la BBDD en base a los parámetros recibidos.
        [FaultContract(typeof(GenericFaultException))]
        [OperationContract]
        long Delete(EntSeguimientoA9Request pFilter);
        //Información: Busqueda de A9 personalizada
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Collections.Generic.List<EntSeguimientoA9Model> GetBusqueda(EntSeguimientoA9Request pFilter);
        #endregion

        #region Contrato Asíncrono
        /// <summary>
        /// Add, Update and Delete declare only GenericFaultException, so permission and timeout
        /// failures reach callers of these operations untyped.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntSeguimientoA9Request pValues, System.AsyncCallback callback, object state);
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// pValues holds the values to write and pFilter selects the rows. Keep the same order as
        /// in the synchronous Update.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntSeguimientoA9Request pValues, EntSeguimientoA9Request pFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// The async query operations carry no faults of their own; their typed faults come from
        /// the synchronous declarations.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntSeguimientoA9Request pFilter, System.AsyncCallback callback, object state);
        System.Collections.Generic.List<EntSeguimientoA9Model> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Returns the request type, not EntSeguimientoA9Model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntSeguimientoA9Request pFilter, System.AsyncCallback callback, object state);
        EntSeguimientoA9Request EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// With an empty filter, the rows affected depend on how the service treats unset fields.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntSeguimientoA9Request pFilter, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);

        /// <summary>
        /// Custom search, separate from Get. Both return EntSeguimientoA9Model for the same request
        /// type, but they may select rows differently.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBusqueda(EntSeguimientoA9Request pFilter, System.AsyncCallback callback, object state);
        System.Collections.Generic.List<EntSeguimientoA9Model> EndGetBusqueda(System.IAsyncResult asyncResult);
        #endregion
    }
}
