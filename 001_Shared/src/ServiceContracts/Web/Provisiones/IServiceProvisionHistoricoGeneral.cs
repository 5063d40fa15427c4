/*
 * Declares a WCF contract for EntProvisionHistoricoGeneral records. Add, Update and Delete return
 * a long, Get and GetWithSubItems return model lists, and GetItem returns a request object. Every
 * operation also has a Begin/End pair that WCF maps to the synchronous operation of the same name.
 * No operation here declares TimeOutException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.ExceptionFault;
using Generic.Validation;
using Shared.BusinessLogic.Web.Provisiones;

namespace Shared.ServiceContracts.Web.Provisiones
{
    [ServiceContract]
    public interface IServiceProvisionHistoricoGeneral
    {
        /// <summary>
        /// Only Add, Update and Delete declare ValidationFaultException. The three reads declare
        /// just permission and generic faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        long Add(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral);

        /// <summary>
        /// The value and filter arguments share one type, so swapped arguments compile. Check the
        /// order at each call site.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Update(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneralValue, EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneralFilter);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntProvisionHistoricoGeneralModel> Get(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral);

        /// <summary>
        /// Returns the request type instead of the model, so the result can be passed back as a
        /// value or filter to Update or Delete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        EntProvisionHistoricoGeneralRequest GetItem(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral);

        /// <summary>
        /// pLoadOperaciones is a separate message part, so renaming it changes the wire contract
        /// for existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntProvisionHistoricoGeneralModel> GetWithSubItems(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, bool pLoadOperaciones);

        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(GenericFaultException))]
        long Delete(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral);

        #region ASYNC METHODS

        /// <summary>
        /// The argument before callback and state must match Add's in type, so WCF treats this pair
        /// as Add.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAdd(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, System.AsyncCallback callback, object state);

        long EndAdd(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUpdate(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneralValue, EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneralFilter, System.AsyncCallback callback, object state);

        long EndUpdate(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGet(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, System.AsyncCallback callback, object state);

        List<EntProvisionHistoricoGeneralModel> EndGet(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetItem(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, System.AsyncCallback callback, object state);

        EntProvisionHistoricoGeneralRequest EndGetItem(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWithSubItems(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, bool pLoadOperaciones, System.AsyncCallback callback, object state);

        List<EntProvisionHistoricoGeneralModel> EndGetWithSubItems(System.IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDelete(EntProvisionHistoricoGeneralRequest oProvisionHistoricoGeneral, System.AsyncCallback callback, object state);

        long EndDelete(System.IAsyncResult asyncResult);

        #endregion
    }
}
