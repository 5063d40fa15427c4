using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa.Catastro
{
    /// <summary>
    /// Acknowledgement of notification of a cadastral case document
    /// (EntDocumentacionExpedienteCatastroModel.Acuse). No code in the repository fills or reads
    /// its data, so it carries none.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAcuseExpedienteCatastroModel
    {
    }
}
