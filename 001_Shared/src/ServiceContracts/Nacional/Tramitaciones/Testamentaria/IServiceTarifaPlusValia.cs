using System;
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// WCF contract for municipal capital-gains rates. Besides CRUD it has a two-step import:
    /// LeerExcelPlusvalia turns a spreadsheet into rows, and ImportarTarifasPlusvalia stores those
    /// rows with an effective date taken from a Field.
    /// </summary>
    [ServiceContract]
    public interface IServiceTarifaPlusValia
    {
        /// <summary>
        /// Operación para crear una tarifa de plus valía 
        /// </summary>
        /// <param name="pValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        long Add(EntTarifaPlusValiaRequest pValues);

        /// <summary>
        /// Operación para actualizar una tarifa de plus valía
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        long Update(EntTarifaPlusValiaRequest pValues, EntTarifaPlusValiaRequest pFilter);

        /// <summary>
        /// Operación para obtener una lista tarifas de plus valía 
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntTarifaPlusValiaModel> Get(EntTarifaPlusValiaRequest pFilter);

        /// <summary>
        /// Operación para obtener una tarifa de plus valía 
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        EntTarifaPlusValiaRequest GetItem(EntTarifaPlusValiaRequest pFilter);

        /// <summary>
        /// Operación para borrar un tarifa plus valía
        /// </summary>
        /// <param name="pFilter"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntTarifaPlusValiaRequest pFilter);

        /// <summary>
        /// Operación servicio para leer un excel con tarifas de plusvalia
        /// </summary>
        /// <param name="pExcel"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntImportacionPlusvaliaModel> LeerExcelPlusvalia(byte[] pExcel);

        /// <summary>
        /// Operación servicio para la importacion de tarifas de plusvalia
        /// </summary>
        /// <param name="pListaTarifas"></param>
        /// <param name="pFechaVigencia"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntImportacionPlusvaliaModel> ImportarTarifasPlusvalia(List<EntImportacionPlusvaliaModel> pListaTarifas, Field pFechaVigencia);

        /// <summary>
        /// Operación para insertar una tarifa de plus valía (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaPlusValiaRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs with BeginAdd by name and returns the same long as the synchronous Add.
        /// </summary>
        long EndAdd(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para modificar una solicitud modificación de una tarifa de plus valía (ASINCRONA)
        /// </summary>
        /// <param name="pValues"></param>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaPlusValiaRequest pValues, EntTarifaPlusValiaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginUpdate. Values come first and the filter second, the same order as the
        /// synchronous Update.
        /// </summary>
        long EndUpdate(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una lista de tarifas de plus valía (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaPlusValiaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGet and returns the rate model list. No faults are declared on the Begin
        /// form.
        /// </summary>
        List<EntTarifaPlusValiaModel> EndGet(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para obtener una tarifa de plusvalía (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaPlusValiaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginGetItem. It returns the request type, the same shape that Add and Update
        /// take.
        /// </summary>
        EntTarifaPlusValiaRequest EndGetItem(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para borrar una tarifa de plusvalía (ASINCRONA)
        /// </summary>
        /// <param name="pFilter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaPlusValiaRequest pFilter, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginDelete. The synchronous Delete declares ValidationFaultException, so a
        /// delete can be refused by validation.
        /// </summary>
        long EndDelete(IAsyncResult asyncResult);

        /// <summary>
        ///  Operación para leer un fichero excel de plusvalias (ASINCRONA)
        /// </summary>
        /// <param name="pExcel"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerExcelPlusvalia(byte[] pExcel, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginLeerExcelPlusvalia. Reading takes the raw spreadsheet bytes and declares
        /// no ValidationFaultException, and its result is the row type that the import operation
        /// accepts.
        /// </summary>
        List<EntImportacionPlusvaliaModel> EndLeerExcelPlusvalia(IAsyncResult asyncResult);

        /// <summary>
        /// Operación para importar tarifas de plusvalia (ASINCRONA)
        /// </summary>
        /// <param name="pListaTarifas"></param>
        /// <param name="pFechaVigencia"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarTarifasPlusvalia(List<EntImportacionPlusvaliaModel> pListaTarifas, Field pFechaVigencia, AsyncCallback callback, object state);
        /// <summary>
        /// Completes BeginImportarTarifasPlusvalia. The import takes the list produced by the read
        /// step plus an effective date, returns a list of the same row type, and unlike the read
        /// step also declares ValidationFaultException.
        /// </summary>
        List<EntImportacionPlusvaliaModel> EndImportarTarifasPlusvalia(IAsyncResult asyncResult);

    }
}
