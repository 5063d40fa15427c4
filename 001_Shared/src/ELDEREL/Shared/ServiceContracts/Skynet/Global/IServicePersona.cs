using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;
using Generic.ExceptionFault;
using System.IO;

namespace ELDEREL.Shared.ServiceContracts.Skynet.Global
{
    /// <summary>
    /// This contract adds flags for loading sub-items and a filter read from a stream, besides the
    /// usual add, update, get, delete and range operations.
    /// </summary>
    [ServiceContract]
    public interface IServicePersona
    {
        #region Metodos Sincronicos

        [OperationContract]    
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntPersonaRequest pValues);



        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntPersonaRequest pValues, EntPersonaRequest pFilter);



        [OperationContract]     
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPersonaModel> Get(EntPersonaRequest pFilter);



        [OperationContract]      
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPersonaRequest GetItem(EntPersonaRequest pFilter);



        [OperationContract]       
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntPersonaRequest pFilter);



        /// <summary>
        /// pLoadOtrosDocumentos controls whether the other documents are loaded with each person.
        /// When it is false, callers should not rely on that data.
        /// </summary>
        [OperationContract]      
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPersonaModel> GetRange(DateTime dateFrom, DateTime dateTo, bool pLoadOtrosDocumentos);



        /// <summary>
        /// The dates here are nullable, unlike in GetRange, so either end of the range can be left
        /// open. This operation has no Begin/End pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPersonaModel> GetRangeFilter(DateTime? dateFrom, DateTime? dateTo, bool pLoadOtrosDocumentos, EntPersonaRequest pFilter);

        /// <summary>
        ///     Obtiene los datos de una persona que se seleccione en la busqueda de datos asociados a esta, basados en los 
        ///     filtros de busquedas introducidos.
        /// </summary>
        /// <param name="pPersona">
        ///     Los filtros de busqueda introducidos en el listview de persona asociada en este caso
        /// </param>
        /// <param name="pLoadRoles">
        ///     Variable que indica si los datos de los roles de las personas seran cargados en la busqueda
        /// </param>
        /// <param name="pLoadOtrosDocumentos">
        ///      Variable que indica si los datos de los otros documentos de las personas seran cargados en la busqueda
        /// </param>
        /// <param name="pLoadCuentasCorrientes">
        ///      Variable que indica si los datos de las cuentas corrientes de las personas seran cargados en la busqueda
        /// </param>
        /// <returns>
        ///     La lista de personas que coinciden con los datos de los filtros de busqueda introducidos en el listview de 
        ///     personasasociadas cuando el usuario hace click sobre un registro en este ultimo
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntPersonaModel> GetWithSubItems(EntPersonaRequest pPersona, bool pLoadRoles, bool pLoadOtrosDocumentos, 
                                              bool pLoadCuentasCorrientes);



        /// <summary>
        /// The filter arrives as a raw Stream. For streamed transfer, WCF requires the Stream to be
        /// the only body parameter, so adding more parameters would break streaming.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        EntPersonaRequest GetFilterPersonaFromObjectFilter(Stream pFilter);
        #endregion


        #region Metodos Asincronicos

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntPersonaRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntPersonaRequest pValues, EntPersonaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntPersonaRequest pFilter, AsyncCallback callback, object state);

        List<EntPersonaModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntPersonaRequest pFilter, AsyncCallback callback, object state);

        EntPersonaRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntPersonaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// The pLoadOtrosDocumentos flag must stay in the same position as in the synchronous
        /// GetRange, before callback and state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetRange(DateTime dateFrom, DateTime dateTo, bool pLoadOtrosDocumentos, AsyncCallback callback, object state);

        List<EntPersonaModel> EndGetRange(IAsyncResult asyncResult);

        /// <summary>
        /// The three load flags must keep the same order as in the synchronous GetWithSubItems so
        /// that WCF maps both to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntPersonaRequest pPersona, bool pLoadRoles, bool pLoadOtrosDocumentos,
                                          bool pLoadCuentasCorrientes, AsyncCallback callback, object state);

        List<EntPersonaModel> EndGetWithSubItems(IAsyncResult asyncResult);
        #endregion
    }
}
