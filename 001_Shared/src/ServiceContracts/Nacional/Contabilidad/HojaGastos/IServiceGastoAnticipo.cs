/*
<remarks>
//    --------------------------------------------------------------------------------
//    <summary>
//        Interface Contrato de servicio Entidad EntGastoAnticipo
//    </summary>
//    --------------------------------------------------------------------------------
</remarks>
*/
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlClient;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.Security;
using Shared.BusinessLogic;
using Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos;

namespace Shared.ServiceContracts.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// WCF service contract for payment steps on EntGastoAnticipo and EntResumenProcesoPago models;
    /// each of its three operations also has an asynchronous Begin/End form under the same
    /// operation name.
    /// </summary>
    [ServiceContract]
    public interface IServiceGastoAnticipo
    {
        /// <summary>
        /// Takes a whole list of models and returns a byte array.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] EfectuarPago(List<EntGastoAnticipoModel> pListGastoAnticipo);

        /// <summary>
        /// Adds UndefinedDataFaultException to the usual four fault types, so clients can catch
        /// that case as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(UndefinedDataFaultException))]
        List<EntResumenProcesoPagoModel> GetResumenProcesoGastos(int pCodigoEmpresa);

        /// <summary>
        /// Returns void but is not marked IsOneWay, so it stays request-reply: the caller waits for
        /// completion and still receives any declared fault. The total comes in as a string, so no
        /// numeric check happens at the contract level.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(UndefinedDataFaultException))]
        void ProcesoPago(int pCodigoEmpresa, bool pRegistrarDynamics, List<EntResumenProcesoPagoModel> pLineas, string pImporteTotal);


        #region Metodos de llamadas asincronos
        //--------------------------------------------------------------------------------
        //-- Acceso asincrono a la base de datos.
        //--------------------------------------------------------------------------------

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEfectuarPago(List<EntGastoAnticipoModel> pListGastoAnticipo, AsyncCallback callback, object state);

        /// <summary>
        /// Must receive the IAsyncResult from BeginEfectuarPago and yields the same byte array as
        /// the synchronous call.
        /// </summary>
        byte[] EndEfectuarPago(IAsyncResult asyncResult);


        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetResumenProcesoGastos(int pCodigoEmpresa, AsyncCallback callback, object state);

        List<EntResumenProcesoPagoModel> EndGetResumenProcesoGastos(IAsyncResult asyncResult);


        /// <summary>
        /// Takes the same four arguments in the same order as ProcesoPago, then the callback and
        /// the state object.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginProcesoPago(int pCodigoEmpresa, bool pRegistrarDynamics, List<EntResumenProcesoPagoModel> pLineas, string pImporteTotal, AsyncCallback callback, object state);

        /// <summary>
        /// Returns nothing, but calling it is still how the caller learns that the asynchronous
        /// ProcesoPago ended, and how a fault raised during it reaches the caller.
        /// </summary>
        void EndProcesoPago(IAsyncResult asyncResult);
        #endregion


    } //Final de la Interface.
}//Final del namespace
