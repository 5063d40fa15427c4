/*
 * Declares a WCF contract with one operation, ObtenerDetalleUsuario, which takes a user string and
 * returns an EntUsuarioDetalle. It is offered synchronously and as a Begin/End pair that WCF maps
 * to the same operation name.
 */
using Generic.ExceptionFault;
using Shared.BusinessLogic.Seguridad;
using System;
using System.ServiceModel;

namespace Shared.ServiceContracts.Seguridad
{
	[ServiceContract]
	public interface IServiceUsuarioDetalle
	{
		[OperationContract]
		[FaultContract(typeof(GenericFaultException))]
		[FaultContract(typeof(PermissionNotFoundException))]
		[FaultContract(typeof(TimeOutException))]
		EntUsuarioDetalle ObtenerDetalleUsuario(string pUsuario);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginObtenerDetalleUsuario(string pUsuario, AsyncCallback callback, object state);
		EntUsuarioDetalle EndObtenerDetalleUsuario(IAsyncResult asyncResult);
	}
}
