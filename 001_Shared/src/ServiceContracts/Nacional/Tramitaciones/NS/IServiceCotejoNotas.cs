/*
 * Declares a WCF service contract whose operations pass lists of EntCotejoNotasModel together with
 * a TipoProveedorNotasSimples value. One operation reads such a list by month, year and a number
 * string, three take a list back (one of them also returning a list), and one returns a
 * corpmeflotifacturacion for a string path. Each operation is declared twice: once synchronously
 * and once as a Begin/End pair that WCF treats as the same operation, so a client can use either
 * style.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Tramitaciones.NS;
using Shared.Tipos.Jaltavex;
using Shared.Tipos.Maestros;
using Generic.ExceptionFault;
using Generic.Validation;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.NS
{

    /// <summary>
    /// With no Name or Namespace set, WCF uses the interface name and its default namespace as the
    /// contract identity, so renaming the interface changes the contract that existing clients bind
    /// to.
    /// </summary>
    [ServiceContract()]
    public interface IServiceCotejoNotas
    {
        /// <summary>
        /// Clients can catch only the fault detail types listed here as typed
        /// FaultException&lt;T&gt;. This is the only operation in this contract that also declares
        /// OutOfMemoryException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(OutOfMemoryException))]
        List<EntCotejoNotasModel> GetFacturaProveedor(TipoProveedorNotasSimples pTipoProveedor, int pMonth, int pYear, string pNumeroFactura);

        /// <summary>
        /// The return type is void but the operation is not one-way, so the caller waits for the
        /// reply and learns of a failure only through one of the declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        void UpdateGasto(TipoProveedorNotasSimples pTipoProveedor, List<EntCotejoNotasModel> pValues);

        /// <summary>
        /// Declares only the generic and timeout faults, so a validation or permission fault is not
        /// a typed fault for this call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        corpmeflotifacturacion GetDatosFacturacionJaltavex(string pRuta);

        /// <summary>
        /// Sends and receives the same model type. The signature alone does not say whether the
        /// returned list keeps the count or order of the list sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntCotejoNotasModel> ComprobarExistenciaNotaSimple(TipoProveedorNotasSimples pProveedor, List<EntCotejoNotasModel> pListaNotasSimples);

        /// <summary>
        /// Declares the same four faults as UpdateGasto and, like it, returns nothing on success.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        void RegistrarFactura(TipoProveedorNotasSimples pProveedor, List<EntCotejoNotasModel> pLineasFactura);

        
        #region asincrono
        /// <summary>
        /// AsyncPattern pairs this method with EndGetFacturaProveedor, and WCF merges the pair with
        /// the synchronous GetFacturaProveedor. It rejects the contract if their parameters stop
        /// matching in number and type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetFacturaProveedor(TipoProveedorNotasSimples pTipoProveedor, int pMonth, int pYear, string pNumeroFactura, AsyncCallback callback, Object state);

        /// <summary>
        /// End methods carry no OperationContract; WCF finds each one by its name. The caller
        /// passes the IAsyncResult from Begin to get the list or to have the fault rethrown.
        /// </summary>
        List<EntCotejoNotasModel> EndGetFacturaProveedor(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateGasto(TipoProveedorNotasSimples pTipoProveedor, List<EntCotejoNotasModel> pValues, AsyncCallback callback, Object state);

        void EndUpdateGasto(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetDatosFacturacionJaltavex(string pRuta, AsyncCallback callback, Object state);

        corpmeflotifacturacion EndGetDatosFacturacionJaltavex(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginComprobarExistenciaNotaSimple(TipoProveedorNotasSimples pProveedor, List<EntCotejoNotasModel> pListaNotasSimples, AsyncCallback callback, Object state);

        List<EntCotejoNotasModel> EndComprobarExistenciaNotaSimple(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegistrarFactura(TipoProveedorNotasSimples pProveedor, List<EntCotejoNotasModel> pLineasFactura, AsyncCallback callback, Object state);

        void EndRegistrarFactura(IAsyncResult asyncResult);
        #endregion
    }
}
