/*
 * Declares the WCF contract for querying adjudication records; it has no operations that add,
 * change or delete data. Two queries take the same sixteen Field filters plus a TipoDelegacion:
 * one returns matching rows and the other a single totals model, so a caller can get the rows and
 * their aggregate with identical arguments. A third query takes only an expediente code. Each
 * query also exists as a Begin/End pair in the asynchronous programming model, which WCF exposes
 * as the same operation as the synchronous method of matching name.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Generic.ModeledBusiness;


#endregion

namespace Shared.ServiceContracts.Nacional.Tramitaciones
{
    /// <summary>
    /// ServiceContract makes WCF build endpoints and client proxies from these members, so renaming
    /// a method or parameter changes what existing clients send and expect.
    /// </summary>
    [ServiceContract]
    public interface IServiceAdjudicaciones
    {
        #region Operaciones

        #region Síncrono

        /// <summary>
        /// Returns one EntAdjudicacionesModel per matching record. The numbered comments fix the
        /// order of the sixteen filters, which GetResumidoTotales, BeginGetResumido and
        /// BeginGetResumidoTotales repeat. Adding, removing or moving a filter needs the same
        /// change in all four signatures so that rows and totals keep taking the same arguments.
        /// The faults the service may send for this query are declared only here, on the
        /// synchronous method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAdjudicacionesModel> GetResumido(
            Field pDelegaciones,                    // 1
            Field pDelegacionesProcedencia,         // 2
            Field pProcedencia,                     // 3
            Field pOficina,                         // 4
            Field pTerritorial,                     // 5
            Field pDeudor,                          // 6
            Field pNumeroAuto,                      // 7
            Field pFechaCelebracionSubasta,         // 8
            Field pFechaTestimonioDirecto,          // 9
            Field pFechaEntregaDireccionTerritorial,// 10
            Field pFechaEntregaGestoria,            // 11
            Field pZona,                            // 12
            Field pJuzgado,                         // 13
            Field pAbogado,                         // 14
            Field pIdentificacion,                  // 15
            Field pIdentificacionGestoria,          // 16
            Shared.Tipos.TipoDelegacion pDelegacion
        );

        /// <summary>
        /// Takes exactly the filters of GetResumido but returns one EntAdjudicacionesTotalModel
        /// instead of a list. FaultContract attributes are unordered, so their different order here
        /// changes nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        EntAdjudicacionesTotalModel GetResumidoTotales(
            Field pDelegaciones,                    // 1
            Field pDelegacionesProcedencia,         // 2
            Field pProcedencia,                     // 3
            Field pOficina,                         // 4
            Field pTerritorial,                     // 5
            Field pDeudor,                          // 6
            Field pNumeroAuto,                      // 7
            Field pFechaCelebracionSubasta,         // 8
            Field pFechaTestimonioDirecto,          // 9
            Field pFechaEntregaDireccionTerritorial,// 10
            Field pFechaEntregaGestoria,            // 11
            Field pZona,                            // 12
            Field pJuzgado,                         // 13
            Field pAbogado,                         // 14
            Field pIdentificacion,                  // 15
            Field pIdentificacionGestoria,          // 16
            Shared.Tipos.TipoDelegacion pDelegacion
        );

        /// <summary>
        /// Looks up rows for a single expediente through pCodigoExpediente instead of the sixteen
        /// filters, still scoped by pDelegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntAdjudicacionesModel> GetDetallado(
            Field pCodigoExpediente,
            Shared.Tipos.TipoDelegacion pDelegacion
        );

        #endregion Síncrono

        #region Asíncrono

        /// <summary>
        /// AsyncPattern = true makes WCF treat this method and EndGetResumido as one operation
        /// named GetResumido, the same as the synchronous method. Its parameters before callback
        /// and state must therefore match GetResumido's in name, type and order.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetResumido(
            Field pDelegaciones,                    // 1
            Field pDelegacionesProcedencia,         // 2
            Field pProcedencia,                     // 3
            Field pOficina,                         // 4
            Field pTerritorial,                     // 5
            Field pDeudor,                          // 6
            Field pNumeroAuto,                      // 7
            Field pFechaCelebracionSubasta,         // 8
            Field pFechaTestimonioDirecto,          // 9
            Field pFechaEntregaDireccionTerritorial,// 10
            Field pFechaEntregaGestoria,            // 11
            Field pZona,                            // 12
            Field pJuzgado,                         // 13
            Field pAbogado,                         // 14
            Field pIdentificacion,                  // 15
            Field pIdentificacionGestoria,          // 16
            Shared.Tipos.TipoDelegacion pDelegacion,
            AsyncCallback callback,
            object state
        );
        /// <summary>
        /// Has no OperationContract attribute because WCF finds it through the End prefix. It must
        /// receive the IAsyncResult returned by BeginGetResumido, and its return type must equal
        /// GetResumido's.
        /// </summary>
        List<EntAdjudicacionesModel> EndGetResumido(IAsyncResult asyncResult);

        /// <summary>
        /// Follows the same pairing rule as BeginGetResumido, mirroring GetResumidoTotales
        /// parameter for parameter.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetResumidoTotales(
            Field pDelegaciones,                    // 1
            Field pDelegacionesProcedencia,         // 2
            Field pProcedencia,                     // 3
            Field pOficina,                         // 4
            Field pTerritorial,                     // 5
            Field pDeudor,                          // 6
            Field pNumeroAuto,                      // 7
            Field pFechaCelebracionSubasta,         // 8
            Field pFechaTestimonioDirecto,          // 9
            Field pFechaEntregaDireccionTerritorial,// 10
            Field pFechaEntregaGestoria,            // 11
            Field pZona,                            // 12
            Field pJuzgado,                         // 13
            Field pAbogado,                         // 14
            Field pIdentificacion,                  // 15
            Field pIdentificacionGestoria,          // 16
            Shared.Tipos.TipoDelegacion pDelegacion,
            AsyncCallback callback,
            object state
        );
        /// <summary>
        /// Completes BeginGetResumidoTotales and yields the single totals model.
        /// </summary>
        EntAdjudicacionesTotalModel EndGetResumidoTotales(IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetDetallado: the expediente code and delegation come first, then callback and
        /// state.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDetallado(
            Field pCodigoExpediente,
            Shared.Tipos.TipoDelegacion pDelegacion,
            AsyncCallback callback,
            object state
        );
        /// <summary>
        /// Completes BeginGetDetallado and must receive the IAsyncResult from that call.
        /// </summary>
        List<EntAdjudicacionesModel> EndGetDetallado(IAsyncResult asyncResult);

        #endregion Asíncrono

        #endregion Operaciones

    }
}
