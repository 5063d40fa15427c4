/*
 * Declares a WCF service contract with two operations, and each one carries a
 * StreamedServiceUserToken. ObtenerAperturaPedidos takes a file as a raw byte array and returns a
 * list of EntAperturaPedidosAlvolioModel. CrearAperturaPedidos takes a list of that same type and
 * returns one. The output of the first call therefore has the same shape as the input of the
 * second.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Generic.Validation;
using Generic.ExceptionFault;
using Shared.Security;
using Shared.BusinessLogic.Nacional.Clientes.Alvolio;

namespace Shared.ServiceContracts.Nacional.Clientes.Alvolio
{
    [ServiceContract]
    public interface IServiceAperturaPedidosAlvolio
    {
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        List<EntAperturaPedidosAlvolioModel> ObtenerAperturaPedidos(byte[] FicheroPedido, StreamedServiceUserToken userToken);

        /// <summary>
        /// Only this operation declares ValidationFaultException, so input that fails validation
        /// can reach the client as that typed fault. ObtenerAperturaPedidos does not list it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(ValidationFaultException))]
        List<EntAperturaPedidosAlvolioModel> CrearAperturaPedidos(List<EntAperturaPedidosAlvolioModel> ListaPedidos, StreamedServiceUserToken userToken);
        /// <summary>
        /// With AsyncPattern set, WCF pairs this Begin method with EndObtenerAperturaPedidos by
        /// name and exposes the pair as the ObtenerAperturaPedidos operation. Its parameters must
        /// mirror the synchronous method, with callback and state added.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginObtenerAperturaPedidos(byte[] FicheroPedido, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        /// <summary>
        /// The End method carries no OperationContract attribute because WCF finds it through the
        /// End prefix. It returns the result of the call started by the Begin method that produced
        /// this IAsyncResult.
        /// </summary>
        List<EntAperturaPedidosAlvolioModel> EndObtenerAperturaPedidos(System.IAsyncResult asyncResult);
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCrearAperturaPedidos(List<EntAperturaPedidosAlvolioModel> ListaPedidos, StreamedServiceUserToken userToken, System.AsyncCallback callback, object state);
        List<EntAperturaPedidosAlvolioModel> EndCrearAperturaPedidos(System.IAsyncResult asyncResult);
    }
}
