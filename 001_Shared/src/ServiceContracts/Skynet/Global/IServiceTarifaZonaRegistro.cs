/*
 * Declares a WCF service contract for EntTarifaZonaRegistro entities. It offers add, update,
 * filtered list, single-item read and delete, plus a list with sub-items, reading a byte array
 * into a model, an import, a Decimal calculation and a duplication call. Each synchronous
 * operation lists the fault types a client can catch as FaultException of that detail type. Get,
 * GetItem, GetWithSubItems and LeerLineasTarifaZonaRegistro do not declare
 * ValidationFaultException. Most operations are repeated as Begin/End pairs in the asynchronous
 * region: the caller starts with Begin and passes the IAsyncResult it gets back to the matching
 * End method.
 */
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Security;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Skynet.Global
{
    [ServiceContract]
    public interface IServiceTarifaZonaRegistro
    {
        #region ServicioEstandar
        /// <summary>
        /// Add takes one request entity and returns an Int64. Because ValidationFaultException is
        /// declared here, a client can catch FaultException&lt;ValidationFaultException&gt; and
        /// read its detail instead of getting an untyped fault.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Add(EntTarifaZonaRegistroRequest pValues);

        /// <summary>
        /// Both parameters have the same request type, so swapping pValues and pFilter still
        /// compiles; only the parameter order tells the service which one holds the values and
        /// which one is the filter.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Int64 Update(EntTarifaZonaRegistroRequest pValues, EntTarifaZonaRegistroRequest pFilter);

        /// <summary>
        /// Only timeout, generic and permission faults are declared. Clients have no typed catch
        /// for a validation fault on this operation.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTarifaZonaRegistroModel> Get(EntTarifaZonaRegistroRequest pFilter);

        /// <summary>
        /// The result is the request type, not the model. It can therefore be passed straight back
        /// as pValues or pFilter to Update, Delete or Add.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTarifaZonaRegistroRequest GetItem(EntTarifaZonaRegistroRequest pFilter);

        /// <summary>
        /// Takes only a filter and declares the same four fault types as Add and Update.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [OperationContract]
        Int64 Delete(EntTarifaZonaRegistroRequest pFilter);
        #endregion

        #region ServicioAdicional
        /// <summary>
        /// Takes the same filter as Get plus a boolean flag. Get has no such flag, so this is the
        /// operation to call when the flag is needed.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        List<EntTarifaZonaRegistroModel> GetWithSubItems(EntTarifaZonaRegistroRequest pFilter, bool pLoadLineasTarifa);
        #endregion
        /// <summary>
        /// The whole file travels as one byte array in a single message. Its size is therefore
        /// limited by the binding's maximum received message size and array-length reader quota.
        /// The result is one model, not a list.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        EntTarifaZonaRegistroModel LeerLineasTarifaZonaRegistro(byte[] pExcel);

        /// <summary>
        /// Returns void, so the only sign of failure a caller gets is a fault. The two int lists
        /// are sent together with the model in the same message.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        void ImportarTarifaZonaRegistro(EntTarifaZonaRegistroModel pValues, List<int> pZonasRegistro, List<int> pUnidadesOperativas);

        /// <summary>
        /// Computes one Decimal from two ints, a list of int/Decimal pairs, a DateTime and two more
        /// ints. Because a list of KeyValuePair is used rather than a dictionary, the contract
        /// allows repeated keys in pListaActosImportes.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Decimal GetImporteArancelRegistro(int idProvincia, int idZonaRegistro, List<KeyValuePair<int, Decimal>> pListaActosImportes, DateTime fecha, int pUnidadOperativa, int pNumeroFincas);


        /// <summary>
        /// The user token is passed as an explicit parameter, not taken from the channel. This
        /// operation has no Begin/End pair below, so through this contract it can only be called
        /// synchronously.
        /// </summary>
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [OperationContract]
        Boolean DuplicarTarifas(EntTarifaZonaRegistroDatosADuplicarModel datos, StreamedServiceUserToken userToken);

        #region asincronos

        /// <summary>
        /// With AsyncPattern set, WCF matches BeginAdd to EndAdd by name and treats the pair as the
        /// same Add operation on the wire. For that reason the End method carries no
        /// OperationContract attribute. The callback runs when the call completes, and state comes
        /// back as IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaZonaRegistroRequest pValues, AsyncCallback callback, object state);
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAdd. It waits for completion and then
        /// returns the Int64 or rethrows the fault.
        /// </summary>
        Int64 EndAdd(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaZonaRegistroRequest pValues, EntTarifaZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndUpdate(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        List<EntTarifaZonaRegistroModel> EndGet(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        EntTarifaZonaRegistroRequest EndGetItem(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaZonaRegistroRequest pFilter, AsyncCallback callback, object state);
        Int64 EndDelete(IAsyncResult asyncResult);
        //Añadimos los subitems
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetWithSubItems(EntTarifaZonaRegistroRequest pFilter, bool pLoadLineasTarifa, AsyncCallback callback, object state);
        List<EntTarifaZonaRegistroModel> EndGetWithSubItems(IAsyncResult asyncResult);
        //Para la carga de las líneas Tarifa a través del Excel
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerLineasTarifaZonaRegistro(byte[] pExcel, AsyncCallback callback, object state);
        EntTarifaZonaRegistroModel EndLeerLineasTarifaZonaRegistro(IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginImportarTarifaZonaRegistro(EntTarifaZonaRegistroModel pValues, List<int> pZonasRegistro, List<int> pUnidadesOperativas, AsyncCallback callback, object state);
        /// <summary>
        /// Returns void like the synchronous import, but it still has to be called, because this is
        /// where a fault from the import surfaces.
        /// </summary>
        void EndImportarTarifaZonaRegistro(IAsyncResult asyncResult);
        /// <summary>
        /// Keeps the exact parameter order of GetImporteArancelRegistro, with callback and state
        /// appended at the end as in the other Begin methods.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetImporteArancelRegistro(int idProvincia, int idZonaRegistro, List<KeyValuePair<int, Decimal>> pListaActosImportes, DateTime fecha, int pUnidadOperativa, int pNumeroFincas, AsyncCallback callback, object state);
        Decimal EndGetImporteArancelRegistro(IAsyncResult asyncResult);
        #endregion asincronos
    }
}
