/*
 * Declares the WCF contract for two read operations that return lists of EntTestamentariaModel.
 * GetBusqueda is a search driven by Field criteria. GetFicha is a lookup keyed by code, delegacion
 * and expediente fields, with boolean load flags. Each is also offered as a Begin/End asynchronous
 * pair that WCF treats as the same operation. Both operations declare the same four fault types,
 * including ValidationFaultException, and both return lists even when the lookup is keyed.
 */
using Generic.ExceptionFault;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Shared.Tipos;
using System.Collections.Generic;
using System.ServiceModel;

namespace Shared.ServiceContracts.Nacional.Tramitaciones.Testamentaria
{
    [ServiceContract]
    public interface IServiceTestamentaria
    {
        /// <summary>
        /// Takes twelve Field arguments followed by a TipoDelegacion. With data-contract
        /// serialization the parameter names become element names in the message body, so renaming
        /// or reordering one breaks clients built against the current contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTestamentariaModel> GetBusqueda(Generic.ModeledBusiness.Field pDelegacion, Generic.ModeledBusiness.Field pProcedencia, Generic.ModeledBusiness.Field pOficina, Generic.ModeledBusiness.Field pTerritorial, Generic.ModeledBusiness.Field pZona, Generic.ModeledBusiness.Field pNombreCausante, Generic.ModeledBusiness.Field pPrimerApellidoCausante, Generic.ModeledBusiness.Field pSegundoApellidoCausante, Generic.ModeledBusiness.Field pNombreInteresado, Generic.ModeledBusiness.Field pPrimerApellidoInteresado, Generic.ModeledBusiness.Field pSegundoApellidoInteresado, Generic.ModeledBusiness.Field pNumeroExpediente, TipoDelegacion pTipoDelegacion);

        /// <summary>
        /// The four trailing booleans are passed by position after the three Field keys and
        /// TipoDelegacion, and BeginGetFicha must repeat them in the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(GenericFaultException))]
        List<EntTestamentariaModel> GetFicha(Generic.ModeledBusiness.Field pCodigoTestamentaria, Generic.ModeledBusiness.Field pDelegacion, Generic.ModeledBusiness.Field pNumeroExpediente, TipoDelegacion pTipoDelegacion, bool pLoadObservacionesSoloWeb, bool pLoadFiles, bool pLoadFilesContabilidad, bool pLoadFilesCarpetaNoVisibleWeb);

        #region Async Methods

        /// <summary>
        /// Takes the same thirteen arguments as GetBusqueda plus callback and state. The returned
        /// IAsyncResult must be passed to EndGetBusqueda to obtain the list or to receive any
        /// fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBusqueda(Generic.ModeledBusiness.Field pDelegacion, Generic.ModeledBusiness.Field pProcedencia, Generic.ModeledBusiness.Field pOficina, Generic.ModeledBusiness.Field pTerritorial, Generic.ModeledBusiness.Field pZona, Generic.ModeledBusiness.Field pNombreCausante, Generic.ModeledBusiness.Field pPrimerApellidoCausante, Generic.ModeledBusiness.Field pSegundoApellidoCausante, Generic.ModeledBusiness.Field pNombreInteresado, Generic.ModeledBusiness.Field pPrimerApellidoInteresado, Generic.ModeledBusiness.Field pSegundoApellidoInteresado, Generic.ModeledBusiness.Field pNumeroExpediente, TipoDelegacion pTipoDelegacion, System.AsyncCallback callback, object state);
        List<EntTestamentariaModel> EndGetBusqueda(System.IAsyncResult asyncResult);

        /// <summary>
        /// Mirrors GetFicha's eight arguments exactly before callback and state. A change to either
        /// signature must be made to both, or WCF cannot pair them into one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetFicha(Generic.ModeledBusiness.Field pCodigoTestamentaria, Generic.ModeledBusiness.Field pDelegacion, Generic.ModeledBusiness.Field pNumeroExpediente, TipoDelegacion pTipoDelegacion, bool pLoadObservacionesSoloWeb, bool pLoadFiles, bool pLoadFilesContabilidad, bool pLoadFilesCarpetaNoVisibleWeb, System.AsyncCallback callback, object state);
        /// <summary>
        /// Returns the same list type as GetFicha, which WCF requires for the pairing to hold.
        /// </summary>
        List<EntTestamentariaModel> EndGetFicha(System.IAsyncResult asyncResult);

        #endregion
    }
}
