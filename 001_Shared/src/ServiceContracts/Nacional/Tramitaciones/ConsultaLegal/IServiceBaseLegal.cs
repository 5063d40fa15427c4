/*
 * Declares the WCF contract to add, read, update and delete base legal records, each of its five
 * operations also offered as a Begin/End asynchronous pair. Add, Update and Delete also declare
 * ValidationFaultException, so a client must expect writes to be rejected for invalid input, while
 * Get and GetItem list only the generic, permission and timeout faults. Update takes two entities
 * of one type, the first holding the values to write and the second selecting the records. GetItem
 * returns a request entity rather than the model type that Get returns.
 */
#region Using
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal;
using System.ServiceModel;
#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones.ConsultaLegal
{
    /// <summary>
    /// Write operations answer with a long. Reads answer with a list of models from Get or a single
    /// request entity from GetItem.
    /// </summary>
    [ServiceContract]
    public interface IServiceBaseLegal
    {
        #region Contrato Síncrono
        //Información: Añade un nuevo campo en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Add(EntBaseLegalRequest oBaseLegal);
        //Información: Modifica uno o varios campos validados en una entidad de datos de la BD.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Update(EntBaseLegalRequest oBaseLegalValue, EntBaseLegalRequest oBaseLegalFilter);
        //Información: Obtiene la lista de valores que utilizan la/s condición/es introducida/s.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        System.Collections.Generic.List<EntBaseLegalModel> Get(EntBaseLegalRequest oBaseLegal);
        //Información: Obtiene el primero elemento cuya información introducida cumpla la/s condición/es seleccionada/s
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        EntBaseLegalRequest GetItem(EntBaseLegalRequest oBaseLegal);
        //Información: Eliminar campo/s de la BBDD en base a los parámetros recibidos.
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        long Delete(EntBaseLegalRequest oBaseLegal);
        #endregion

        #region Contrato Asíncrono
        /// <summary>
        /// The Begin form takes the same entity plus callback and state. Any fault raised by Add
        /// reaches the client when EndAdd is called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntBaseLegalRequest oBaseLegal, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same long as the synchronous Add.
        /// </summary>
        long EndAdd(System.IAsyncResult asyncResult);

        /// <summary>
        /// Keeps the value-then-filter order of Update, so swapping the two arguments compiles but
        /// updates with the wrong roles.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntBaseLegalRequest oBaseLegalValue, EntBaseLegalRequest oBaseLegalFilter, System.AsyncCallback callback, object state);
        long EndUpdate(System.IAsyncResult asyncResult);

        /// <summary>
        /// The list produced by Get is only available through EndGet.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntBaseLegalRequest oBaseLegal, System.AsyncCallback callback, object state);
        System.Collections.Generic.List<EntBaseLegalModel> EndGet(System.IAsyncResult asyncResult);

        /// <summary>
        /// Like GetItem, this pair yields a request entity rather than a model.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntBaseLegalRequest oBaseLegal, System.AsyncCallback callback, object state);
        EntBaseLegalRequest EndGetItem(System.IAsyncResult asyncResult);

        /// <summary>
        /// Any validation fault from the delete surfaces when EndDelete is called.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntBaseLegalRequest oBaseLegal, System.AsyncCallback callback, object state);
        long EndDelete(System.IAsyncResult asyncResult);
        #endregion
    }
}
