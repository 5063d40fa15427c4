#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Data.Common;

using Generic.Validation;
using Generic.ExceptionFault;

using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic;

using Shared.Security;
using Generic;

#endregion

namespace Shared.ServiceContracts.Nacional.Inmuebles
{
    /// <summary>
    /// Define la interface del servicio EntGestion
    /// </summary>
    [ServiceContract]
    public interface IServiceGestion
    {
        #region Métodos síncronos
        /// <summary>
        /// Inserta un EntGestion en la tabla EntGestion
        /// </summary>
        /// <param name="pValues"> Objeto del tipo EntGestion.</param>
        /// <returns>Código generado al insertar</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Add(EntGestionRequest pValues, StreamedServiceUserToken userToken);

        /// <summary>
        /// Inserta un EntGestion en la tabla EntGestion, genera un correo para los tutores y se lo envía.
        /// </summary>
        /// <param name="pValues"> Objeto del tipo EntGestion.</param>
        /// <returns>Código generado al insertar</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long AddFromWeb(EntGestionRequest pValues, Boolean pEnviarMail, Int64 pCodigoUsuario, StreamedServiceUserToken userToken);

        /// <summary>
        /// Modifica un EntGestion en la tabla EntGestion
        /// </summary>
        /// <param name="pValues"> Objeto del tipo EntGestion.</param>
        /// <param name="pFilter"> Objeto del tipo EntGestion qeu represanta el filtro.</param>
        /// <returns>Devuelve el número de registros afectados por el comando.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntGestionRequest pValues, EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Este metodo recupera la informacion de la funcion xgetEntGestion().
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion: Información utilizada en el filtro.</param>
        /// <returns>Returns a List of EntGestion.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionModel> Get(EntGestionRequest pFilter, StreamedServiceUserToken userToken);


        /// <summary>
        /// Este metodo recupera la informacion de la funcion xgetEntGestion().
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion: Información utilizada en el filtro.</param>
        /// <param name="pLoadInmuebleGestion">Booleano que permite cargar los inmuebles dentro de la gestión, cargando los subitems permitidos para la misma (gestión inmueble, comprador, solicitud firma, solicitud observaciones y justificante pago)</param>
        /// <param name="pLoadGestionInmueblesSuplido">Booleano que permite cargar la cesión de tributos para cada unidad de gestión inmueble dentro de la línea de gestión en cuestión</param>
        /// <param name="pLoadSolicitudFirma">Booleano que permite cargar la solicitud de firmas para la unidad de gestión inmueble dentro de la línea de gestión en cuestión</param>
        /// <param name="pLoadSolicitudesObservaciones">Booleano que permite cargar las solicitudes y observaciones para la unidad de gestión inmueble dentro de la línea de gestión en cuestión</param>
        /// <param name="pLoadJustificantePago">Booleano que permite cargar the justificante de pago para la unidad de gestión inmueble dentro de la línea de gestión en cuestión</param>
        /// <param name="pLoadGestionesFechaBaja">Booleano que permite cargar the gestiones a dar de baja (con fechabaja) para la unidad de gestión inmueble dentro de la línea de gestión en cuestión</param>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionModel> GetWithSubItems(EntGestionRequest pFilter,
                                              Boolean pLoadInmuebleGestion,
                                              Boolean pLoadGestionInmueblesSuplido,
                                              Boolean pLoadSolicitudFirma,
                                              Boolean pLoadSolicitudesObservaciones,
                                              Boolean pLoadJustificantePago,
                                              Boolean pLoadGestionesFechaBaja,
                                              Boolean pLoadFacturacion,
                                              Boolean pLoadChecklist,
                                              Boolean pLoadDeudores,
                                              StreamedServiceUserToken userToken);


        /// <summary>
        /// Este metodo recupera la informacion de la funcion xgetEntGestion().
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion: Información utilizada en el filtro.</param>
        /// <returns>Returns a EntGestion.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntGestionRequest GetItem(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Este metodo recupera la informacion de la funcion xgetEntGestion().
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion: Información utilizada en el filtro.</param>
        /// <param name="pLoadSeguimientoGestion">Boolean: Cargar seguimientos de la gestión </param>
        /// <param name="pLoadInmuebleGestionPago">Boolean: Cargar inmuebles de la gestión </param>
        /// <param name="pLoadSolicitudesObservaciones">Boolean: Cargar solicitudes y observaciones de los inmuebles de la gestión </param>
        /// <param name="pLoadJustificantePago">Boolean: Cargar justificante del pago de los inmuebles de la gestión </param>
        /// <param name="pLoadFicherosPago">Boolean: Cargar ficheros del pago asociados a los inmuebles de la gestión </param>
        /// <param name="pLoadChecklist">Boolean: Cargar checklist de la gestión (con cabecera y lineas )</param>
        /// <param name="pLoadDeudores">Boolean: Cargar deudores de la gestión </param>
        /// <returns>Returns a List of EntGestion.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionRequest> GetListItemWithSubItems(EntGestionRequest pFilter, Boolean pLoadSeguimientoGestion,
                                                                            Boolean pLoadInmuebleGestionPago,
                                                                            Boolean pLoadSolicitudFirma,
                                                                            Boolean pLoadSolicitudesObservaciones,
                                                                            Boolean pLoadJustificantePago,
                                                                            Boolean pLoadFicherosPago,
                                                                            Boolean pLoadGestionesFechaBaja,
                                                                            Boolean pLoadFacturacion,
                                                                            Boolean pLoadChecklist,
                                                                            Boolean pLoadDeudores,
                                                                            StreamedServiceUserToken userToken);

        /// <summary>
        /// Metodo que elimina un registro de la base 
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion:</param>
        /// <returns>Devuelve el número de registros afectados por el comando.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Delete(EntGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Inserta pCodigosGrupo veces EntGestion en la tabla EntGestion
        /// </summary>
        /// <param name="pCodigoGrupo">ocódigo del grupo (inmuebles)</param>
        /// <param name="pPedido">Objeto del tipo EntPedido.</param>
        /// <param name="pGestion"> Objeto del tipo EntGestion.</param>
        /// <returns>Lista de objetos EntGestion generados al insertar</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionRequest> InsertarMultiplesGestiones(int pCodigoGrupo, EntPedidoRequest pPedido, EntGestionRequest pGestion, StreamedServiceUserToken userToken);

        /// <summary>
        /// Metodo que realiza el delete y envía un mail
        /// </summary>
        /// <param name="pFilter">Objeto del tipo EntGestion:</param>
        /// <returns>Devuelve el número de registros afectados por el comando.</returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long DeleteFromWeb(EntGestionRequest pFilter, Boolean pEnviarMail, Int64 pCodigoUsuario, StreamedServiceUserToken userToken);

        /// <summary>
        /// Obtiene un listado de gestiones para actualizar sus estados.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntActualizacionGestionModel> GetGestionesActualizar(EntActualizacionGestionRequest pFilter, StreamedServiceUserToken userToken);

        /// <summary>
        /// Actualiza una lista de gestiones cambiando su estado.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void UpdateGestionesActualizar(List<EntActualizacionGestionModel> pGestionesActualizar, int pCodigoEstadoGestionNuevo, int pCodigoTutor,
                                       string pConcepto, DateTime pFechaNuevaInicio, DateTime pFechaNuevaRealizacion, DateTime pFechaNuevaFin,
                                       Boolean pEliminarFechaInicio, Boolean pEliminarFechaRealizacion, Boolean pEliminarFechaFin, StreamedServiceUserToken userToken);

        /// <summary>
        /// Añade un seguimiento a una lista de gestiones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        void AddSeguimientoGestiones(List<EntActualizacionGestionModel> pGestionesActualizar, string sSeguimiento, DateTime pFechaSeguimiento, StreamedServiceUserToken userToken);
        #endregion

        #region Métodos asíncronos
        /// <summary>
        /// WCF pairs this Begin method with EndAdd by name and exposes both as the single Add
        /// operation, so the two must keep matching names and the Begin parameters must equal the
        /// synchronous ones plus callback and state. Faults declared on Add apply to this pair too.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntGestionRequest pValues, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same code the synchronous Add returns. Faults raised during the call surface
        /// here, not in BeginAdd. Call it exactly once per IAsyncResult.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndAddFromWeb to form the AddFromWeb operation. pEnviarMail and
        /// pCodigoUsuario must keep the same order as in the synchronous signature, or the
        /// operation stops mapping onto one message.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddFromWeb(EntGestionRequest pValues, Boolean pEnviarMail, Int64 pCodigoUsuario, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the code generated by the insert.
        /// </summary>
        long EndAddFromWeb(IAsyncResult asyncResult);

        /// <summary>
        /// pValues carries the new values and pFilter selects the rows. Swapping them in a caller
        /// still compiles but updates the wrong records, because both have the same type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntGestionRequest pValues, EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of rows the command affected. Zero means the filter matched nothing.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndGet, so it shares the Get operation and its declared faults.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        List<EntGestionModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// The ten flags must stay in the same order and count as in the synchronous
        /// GetWithSubItems. Adding a flag to only one of the two breaks the pairing, because WCF
        /// treats the two as one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntGestionRequest pFilter,
                                          Boolean pLoadInmuebleGestion,
                                          Boolean pLoadGestionInmueblesSuplido,
                                          Boolean pLoadSolicitudFirma,
                                          Boolean pLoadSolicitudesObservaciones,
                                          Boolean pLoadJustificantePago,
                                          Boolean pLoadGestionesFechaBaja,
                                          Boolean pLoadFacturacion,
                                          Boolean pLoadChecklist,
                                          Boolean pLoadDeudores,
                                          StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list shape as GetWithSubItems. Sub-items whose flag was false are
        /// simply not loaded.
        /// </summary>
        List<EntGestionModel> EndGetWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndGetItem, so it shares the GetItem operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns a Request-typed object, unlike Get and EndGet, which return Model lists. Callers
        /// must not assume the same type across these operations.
        /// </summary>
        EntGestionRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Takes eleven flags, one more than GetWithSubItems (pLoadSeguimientoGestion and
        /// pLoadFicherosPago in place of the others). The order must match GetListItemWithSubItems
        /// exactly.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetListItemWithSubItems(EntGestionRequest pFilter, Boolean pLoadSeguimientoGestion,
                                                                            Boolean pLoadInmuebleGestionPago,
                                                                            Boolean pLoadSolicitudFirma,
                                                                            Boolean pLoadSolicitudesObservaciones,
                                                                            Boolean pLoadJustificantePago,
                                                                            Boolean pLoadFicherosPago,
                                                                            Boolean pLoadGestionesFechaBaja,
                                                                            Boolean pLoadFacturacion,
                                                                            Boolean pLoadChecklist,
                                                                            Boolean pLoadDeudores,
                                                                            StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns Request-typed items that include whichever sub-items were requested.
        /// </summary>
        List<EntGestionRequest> EndGetListItemWithSubItems(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndDelete, so it shares the Delete operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of rows deleted.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        /// Inserta pCodigosGrupo veces EntGestion en la tabla EntGestion
        /// </summary>
        /// <param name="pCodigoGrupo">ocódigo del grupo (inmuebles)</param>
        /// <param name="pPedido">Objeto del tipo EntPedido.</param>
        /// <param name="pGestion"> Objeto del tipo EntGestion.</param>
        /// <returns>Lista de objetos EntGestion generados al insertar</returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInsertarMultiplesGestiones(int pCodigoGrupo, EntPedidoRequest pPedido, EntGestionRequest pGestion, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns one item per gestion created for the group. The list can be empty if nothing was
        /// inserted.
        /// </summary>
        List<EntGestionRequest> EndInsertarMultiplesGestiones(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with EndDeleteFromWeb. Its parameters mirror the synchronous DeleteFromWeb, with
        /// callback and state added.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteFromWeb(EntGestionRequest pFilter, Boolean pEnviarMail, Int64 pCodigoUsuario, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the number of rows affected by the delete.
        /// </summary>
        long EndDeleteFromWeb(IAsyncResult asyncResult);


        /// <summary>
        /// Pairs with EndGetGestionesActualizar. The models it returns are what
        /// BeginUpdateGestionesActualizar and BeginAddSeguimientoGestiones expect as input.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetGestionesActualizar(EntActualizacionGestionRequest pFilter, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns the candidate list for a bulk state change.
        /// </summary>
        List<EntActualizacionGestionModel> EndGetGestionesActualizar(IAsyncResult asyncResult);

        /// <summary>
        /// The DateTime parameters are non-nullable, so each pEliminarFecha flag is the only way
        /// this signature can express clearing a date rather than setting one. The parameter order
        /// must match UpdateGestionesActualizar.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateGestionesActualizar(List<EntActualizacionGestionModel> pGestionesActualizar, int pCodigoEstadoGestionNuevo, int pCodigoTutor,
                                       string pConcepto, DateTime pFechaNuevaInicio, DateTime pFechaNuevaRealizacion, DateTime pFechaNuevaFin,
                                       Boolean pEliminarFechaInicio, Boolean pEliminarFechaRealizacion, Boolean pEliminarFechaFin, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Returns nothing. Call it to observe completion and to receive any fault.
        /// </summary>
        void EndUpdateGestionesActualizar(IAsyncResult asyncResult);


        /// <summary>
        /// The second parameter is named pSeguimiento here but sSeguimiento in the synchronous
        /// AddSeguimientoGestiones. Position and type, not name, must match for the pair to map.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddSeguimientoGestiones(List<EntActualizacionGestionModel> pGestionesActualizar, string pSeguimiento, DateTime pFechaSeguimiento, StreamedServiceUserToken userToken, AsyncCallback callback, object state);
        /// <summary>
        /// Completes the call and rethrows any declared fault.
        /// </summary>
        void EndAddSeguimientoGestiones(IAsyncResult asyncResult);

        #endregion
    }
}
