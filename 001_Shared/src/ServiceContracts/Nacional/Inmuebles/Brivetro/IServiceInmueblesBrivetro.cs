/*
 * Declares the WCF contract for follow-up spreadsheets of EntSeguimientoBrivetroModel rows. One
 * operation parses an uploaded spreadsheet given as bytes into rows. The other builds a
 * spreadsheet from rows and returns it as a Stream. Both take a StreamedServiceUserToken and have
 * Begin/End asynchronous twins.
 */
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Inmuebles.Belrelix;
using Shared.BusinessLogic.Nacional.Inmuebles.Brivetro;
using Shared.Security;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Inmuebles.Brivetro
{
    [ServiceContract]
    public interface IServiceInmueblesBrivetro
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntSeguimientoBrivetroModel> LeerExcelSeguimiento( byte[] pFicheroExcel, StreamedServiceUserToken pUserToken);

        /// <summary>
        /// pFicheroExcel here holds the rows, not a file. The result is a System.IO.Stream rather
        /// than the byte array the read operation accepts, so callers read it to the end and
        /// dispose it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        System.IO.Stream CrearExcelSeguimiento(List<EntSeguimientoBrivetroModel> pFicheroExcel, StreamedServiceUserToken pUserToken);


        #region Metodos Asincronos

        #region LeerExcelSeguimiento

        [OperationContract(AsyncPattern =true)]
        IAsyncResult BeginLeerExcelSeguimiento(byte[] pFicheroExcel, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        List<EntSeguimientoBrivetroModel> EndLeerExcelSeguimiento(IAsyncResult asyncResult);

        #endregion

        #region CrearExcelSeguimiento
        /// <summary>
        /// Returns the same Stream as the synchronous operation, which the client reads once after
        /// EndCrearExcelSeguimiento.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearExcelSeguimiento(List<EntSeguimientoBrivetroModel> pFicheroExcel, StreamedServiceUserToken pUserToken, AsyncCallback callback, object state);
        System.IO.Stream EndCrearExcelSeguimiento(IAsyncResult asyncResult);

        #endregion


        #endregion
    }
}
