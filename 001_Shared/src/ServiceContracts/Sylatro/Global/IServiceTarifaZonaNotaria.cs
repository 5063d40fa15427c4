/*
 * A WCF service contract for EntTarifaZonaNotaria records that adds tariff-specific operations to
 * the usual Add, Update, Get, GetItem and Delete. GetWithSubItems can also load the tariff lines.
 * LeerLineasTarifaZonaNotaria turns an uploaded byte array into a model whose type matches the
 * first input of ImportarTarifaZonaNotaria, so a read result can feed an import.
 * GetImporteArancelNotaria computes a decimal amount from a list of id/amount pairs and other
 * lookup values. Most operations have Begin/End async forms, but DuplicarTarifas is synchronous
 * only and takes the caller's StreamedServiceUserToken as a plain argument.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.ServiceModel;
using Generic.DataAccess;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Security;

namespace Shared.ServiceContracts.Sylatro.Global
{
    [ServiceContract]
    public interface IServiceTarifaZonaNotaria
    {
        #region StaticMethod				
        /// <summary>
        /// Writes declare four fault types, including ValidationFaultException, so clients can tell
        /// a rejected input from a timeout or a missing permission.
        /// </summary>
        [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Add(EntTarifaZonaNotariaRequest pValues);

		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Update(EntTarifaZonaNotariaRequest pValues, EntTarifaZonaNotariaRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        List<EntTarifaZonaNotariaModel> Get(EntTarifaZonaNotariaRequest pFilter);

        [OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
        EntTarifaZonaNotariaRequest GetItem(EntTarifaZonaNotariaRequest pFilter);
        
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		[FaultContract(typeof(ValidationFaultException))]
        long Delete(EntTarifaZonaNotariaRequest pFilter);
        #endregion	
		
		#region AsyncMethods
		#region AsyncMethods_Add
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAdd(EntTarifaZonaNotariaRequest pValues, AsyncCallback callback, object state);

        long EndAdd(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Update
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdate(EntTarifaZonaNotariaRequest pValues, EntTarifaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        long EndUpdate(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Get
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGet(EntTarifaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        List<EntTarifaZonaNotariaModel> EndGet(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_GetItem
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetItem(EntTarifaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        EntTarifaZonaNotariaRequest EndGetItem(IAsyncResult asyncResult);
		#endregion

		#region AsyncMethods_Delete
		[OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDelete(EntTarifaZonaNotariaRequest pFilter, AsyncCallback callback, object state);

        long EndDelete(IAsyncResult asyncResult);
		#endregion

        #endregion

	    #region Custom
	    /// <summary>
	    /// pLoadLineasTarifa decides whether each returned model also carries its tariff lines.
	    /// With false, the call returns the same shape as Get but without the sub-items.
	    /// </summary>
	    [OperationContract]
	    [FaultContract(typeof(GenericFaultException))]
	    [FaultContract(typeof(PermissionNotFoundException))]
	    [FaultContract(typeof(TimeOutException))]
	    List<EntTarifaZonaNotariaModel> GetWithSubItems(EntTarifaZonaNotariaRequest pFilter, bool pLoadLineasTarifa);

        /// <summary>
        /// The whole file arrives as one byte array in the message, so its size is bounded by the
        /// binding's message size quotas. The result is a single model, not a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
		EntTarifaZonaNotariaModel LeerLineasTarifaZonaNotaria(Byte[] pExcel);

        /// <summary>
        /// Returns void but stays request-reply, because IsOneWay is not set. The caller waits for
        /// the import to finish and can receive the declared faults, including validation. The two
        /// int lists name the notary zones and operating units the import applies to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        void ImportarTarifaZonaNotaria(EntTarifaZonaNotariaModel pValues, List<int> pZonasNotaria, List<int> pUnidadesOperativas);

		/// <summary>
		/// Async form of GetWithSubItems with the same filter and flag, ahead of the callback and
		/// state arguments.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetWithSubItems(EntTarifaZonaNotariaRequest pFilter, bool pLoadLineasTarifa, AsyncCallback callback, object state);

		List<EntTarifaZonaNotariaModel> EndGetWithSubItems(IAsyncResult asyncResult);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginLeerLineasTarifaZonaNotaria(Byte[] pExcel, AsyncCallback callback, object state);

		EntTarifaZonaNotariaModel EndLeerLineasTarifaZonaNotaria(IAsyncResult asyncResult);

		/// <summary>
		/// The async import ends with a void EndImportarTarifaZonaNotaria. A caller must still call
		/// it to learn whether the import failed.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginImportarTarifaZonaNotaria(EntTarifaZonaNotariaModel pValues, List<int> pZonasNotaria, List<int> pUnidadesOperativas, AsyncCallback callback, object state);

		void EndImportarTarifaZonaNotaria(IAsyncResult asyncResult);

        /// <summary>
        /// listaActosImportes pairs an int key with a decimal amount. A List of KeyValuePair is
        /// used rather than a dictionary, so repeated keys can be sent. The result is one decimal
        /// total for the given province, zone, notary, date and operating unit.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        decimal GetImporteArancelNotaria(int idProvincia, int idZonaNotaria, List<KeyValuePair<int, decimal>> listaActosImportes, int idNotario, DateTime fecha, int pUnidadOperativa);

        /// <summary>
        /// Takes the same arguments in the same order as the synchronous version, and
        /// EndGetImporteArancelNotaria returns the same decimal.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetImporteArancelNotaria(int idProvincia, int idZonaNotaria, List<KeyValuePair<int, decimal>> listaActosImportes, int idNotario, DateTime fecha, int pUnidadOperativa, AsyncCallback callback, object state);

        decimal EndGetImporteArancelNotaria(IAsyncResult asyncResult);


        /// <summary>
        /// Has no Begin/End pair, so clients can only call it synchronously. The bool result is the
        /// only success signal besides the declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        bool DuplicarTarifas(EntTarifaZonaNotariaDatosADuplicarModel datos, StreamedServiceUserToken userToken);
	    #endregion
	}
}
