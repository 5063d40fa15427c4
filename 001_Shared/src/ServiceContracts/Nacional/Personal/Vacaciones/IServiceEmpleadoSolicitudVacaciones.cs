/*
 * Declares the WCF service contract for EntEmpleadoSolicitudVacacionesRequest records, the largest
 * in this namespace. Besides the standard Add, Update, Get, GetItem and Delete operations, it adds
 * AprobarVacaciones, DenegarVacaciones and AnularVacaciones, which act on a single request, and
 * two list queries, GetVacacionesEmpleados and GetMisVacaciones. Every synchronous operation has a
 * Begin/End pair marked AsyncPattern = true, and WCF binds each pair to the operation of the same
 * name. The write-style operations declare validation, permission and generic faults, while the
 * list queries and GetItem declare only permission and generic faults.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Personal.Vacaciones;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Personal.Vacaciones
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so both take their defaults.
    /// </summary>
    [ServiceContract]
    public interface IServiceEmpleadoSolicitudVacaciones
    {
        #region Basic actions

        /// <summary>
        /// Like every operation here, Add is request-reply, because OperationContract leaves
        /// IsOneWay false; the caller waits for the Int64 result or a declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Add(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);


        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Update(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacacionesValue, EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacacionesFilter);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntEmpleadoSolicitudVacacionesModel> Get(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntEmpleadoSolicitudVacacionesRequest GetItem(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        Int64 Delete(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        /// <summary>
        /// AprobarVacaciones returns void but is not one-way, so the client still blocks until the
        /// service replies and still receives validation or permission faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void AprobarVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        /// <summary>
        /// DenegarVacaciones has the same signature and the same three faults as AprobarVacaciones;
        /// only the operation name tells them apart on the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void DenegarVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        /// <summary>
        /// AnularVacaciones returns a bool instead of void, so the caller gets a result value in
        /// addition to any declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        bool AnularVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        /// <summary>
        /// GetVacacionesEmpleados takes the same request type as Get and returns the same model
        /// list, but it is a separate operation with its own name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEmpleadoSolicitudVacacionesModel> GetVacacionesEmpleados(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones);

        /// <summary>
        /// GetMisVacaciones names its parameter pSolicitudVacaciones; WCF uses parameter names in
        /// the message body, so renaming it changes the wire format.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntEmpleadoSolicitudVacacionesModel> GetMisVacaciones(EntEmpleadoSolicitudVacacionesRequest pSolicitudVacaciones);

        #endregion

        #region Async actions

        /// <summary>
        /// Each BeginX below takes the synchronous operation's parameters followed by AsyncCallback
        /// and state, and returns an IAsyncResult to pass to the matching EndX.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        Int64 EndAdd(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacacionesValue, EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacacionesFilter, AsyncCallback callback, object state);

        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        List<EntEmpleadoSolicitudVacacionesModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        EntEmpleadoSolicitudVacacionesRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        Int64 EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// BeginAprobarVacaciones maps to AprobarVacaciones; its End method returns void, so
        /// completion or a fault is the only outcome the caller observes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAprobarVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        /// <summary>
        /// EndAprobarVacaciones has no OperationContract attribute; WCF finds it by the End prefix
        /// and the operation name.
        /// </summary>
        void EndAprobarVacaciones(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDenegarVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        void EndDenegarVacaciones(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAnularVacaciones(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        /// <summary>
        /// EndAnularVacaciones returns the same bool as AnularVacaciones; the End return type must
        /// match the synchronous return type for WCF to pair them.
        /// </summary>
        bool EndAnularVacaciones(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVacacionesEmpleados(EntEmpleadoSolicitudVacacionesRequest pEmpleadoSolicitudVacaciones, AsyncCallback callback, object state);

        List<EntEmpleadoSolicitudVacacionesModel> EndGetVacacionesEmpleados(IAsyncResult asyncResult);

        /// <summary>
        /// BeginGetMisVacaciones must keep the parameter name pSolicitudVacaciones used by
        /// GetMisVacaciones so that both forms match the same operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetMisVacaciones(EntEmpleadoSolicitudVacacionesRequest pSolicitudVacaciones, AsyncCallback callback, object state);

        List<EntEmpleadoSolicitudVacacionesModel> EndGetMisVacaciones(IAsyncResult asyncResult);

        #endregion
    }
}
