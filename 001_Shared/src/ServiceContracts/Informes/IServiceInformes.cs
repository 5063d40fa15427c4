/*
 * Declares a WCF service contract whose operations each take a filter entity and a
 * Tipos.TipoDelegacion value. Six operations return their result as a raw byte array.
 * FillProvisionFondosFilter instead returns an EntProvisionFondosFilter, the same type that
 * GetInformeProvisionFondos accepts as its filter. Every operation lists the same three fault
 * types, so a client can catch each of them as a typed fault.
 */
using Generic.ExceptionFault;
using Shared.BusinessLogic.Informes;
using Shared.Security;
using System.ServiceModel;

namespace Shared.ServiceContracts.Informes
{
    /// <summary>
    /// With no arguments, the contract's name and namespace take WCF's defaults, which are built
    /// from the interface name, and clients generated from this contract depend on that name.
    /// </summary>
    [ServiceContract()]
    public interface IServiceInformes
    {
        #region API

        #region InformesGeneradosDesdeVista

        /// <summary>
        /// The whole byte array travels inside one buffered message, so its size is bounded by the
        /// binding's message size settings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeAsistenciaFirmas(EntAsistenciaFirmasFilter filter, Tipos.TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeAutorizacionCargoPF(EntAutorizacionCargoPFFilter filter, Tipos.TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeAutorizacionTramitacion(EntAutorizacionTramitacionFilter filter, Tipos.TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeAutorizacionTramitacionPlus(EntAutorizacionTramitacionPlusFilter filter, Tipos.TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeAutorizacionEnvioCopiaSimple(EntAutorizacionEnvioCopiaSimpleFilter filter, Tipos.TipoDelegacion pDelegacion);

        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        byte[] GetInformeProvisionFondos(EntProvisionFondosFilter filter, Tipos.TipoDelegacion pDelegacion);

        /// <summary>
        /// Takes and returns the same filter type, so a caller can pass the returned filter
        /// straight on to GetInformeProvisionFondos.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        EntProvisionFondosFilter FillProvisionFondosFilter(EntProvisionFondosFilter filter, Tipos.TipoDelegacion pDelegacion);

        #endregion

        #endregion
    }
}
