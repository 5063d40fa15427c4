/*
 * Declares a WCF contract that reads EntGestionParametro data, either through a filter or by
 * combining service parameter types, existing parameters and a gestion. Both
 * Shared.BusinessLogic.Inmuebles and Shared.BusinessLogic.Nacional.Inmuebles are imported, so the
 * two using aliases pin EntGestionRequest and EntGestionModel to the Inmuebles versions. This
 * contract has only synchronous operations.
 */
using Generic.ExceptionFault;
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles;
using EntGestionRequest = Shared.BusinessLogic.Inmuebles.EntGestionRequest;
using EntGestionModel = Shared.BusinessLogic.Inmuebles.EntGestionModel;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Inmuebles
{
    #region Interfaces
	#region IServiceGestionParametro

	[ServiceContract()]
	public interface IServiceGestionParametro
	{
        /// <summary>
        /// Get is the only operation here that takes a single filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
		List<EntGestionParametroModel> Get(EntGestionParametroRequest pFilter);

        /// <summary>
        /// The three inputs are passed together in one message, and the result is a list of Request
        /// objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionParametroRequest> GetParameterValues(List<EntServicioTipoParametroRequest> pServicioTiposParametro, List<EntGestionParametroRequest> pParametros, EntGestionRequest pGestion);

        /// <summary>
        /// The Model counterpart of GetParameterValues. Its inputs and result are Model types, with
        /// the gestion taken from the aliased Inmuebles namespace.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        List<EntGestionParametroModel> GetParameterValuesModel(List<EntServicioTipoParametroModel> pServicioTiposParametro, List<EntGestionParametroModel> pParametros, EntGestionModel pGestion);
    }

	#endregion
	
    #endregion
}
