using Generic;
using Generic.ExceptionFault;
using Shared.BusinessLogic.Comun.Cache;
using System.ServiceModel;
namespace Shared.ServiceContracts.Comun.Cache
{
    /// <summary>
    ///Metodos de Negocio de la entidad Cache
    /// </summary>
    [ServiceContract]
    public interface IServiceCache
    {
        /// <summary>
        ///Metodo que procesa la limpieza del objeto indicado, si Id es null procesa todos
        /// </summary>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void Remove(TipoObjetoCache tipo, long? Id, bool spread);
        /// <summary>
        ///Metodo que procesa la limpieza del objeto indicado por su clave, si Id es null procesa todos
        /// </summary>
        /// <param name="tipo">Tipo de objeto a limpiar</param>
        /// <param name="IdName">Identificador Nombre de Tipo Objeto a eliminar</param>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void RemoveByName(TipoObjetoCache tipo, string IdName, bool spread);
        /// <summary>
        ///Metodo que procesa la limpieza del objeto indicado por Flags
        /// </summary>
        /// <param name="pRecargar">Enum de Flags</param>
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(PermissionNotFoundException))]
        [FaultContract(typeof(TimeOutException))]
        [OperationContract]
        void ReloadSecurityByFlags(TipoSeguridadCache pRecargar);
    }
}
