using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.InformesJuridicos
{
    /// <summary>
    /// Provision line of a legal report request. The report request carries a list of them beside
    /// its charges; nothing reads their columns here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPeticionNotaSimpleInformeJuridicoProvisionRequest : GenericModel
    {
    }

    /// <summary>
    /// Provision line of a legal report, as read back with the report model.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPeticionNotaSimpleInformeJuridicoProvisionModel
    {
    }
}
