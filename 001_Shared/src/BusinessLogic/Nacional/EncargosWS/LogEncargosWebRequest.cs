/*
 * Carries an AltaRequest of type PeticionPostFirmaExpedienteBeanWebservice together with a Ruta
 * string, both [DataMember] auto-properties with no defaults.
 */
using Shared.BusinessLogic.Web.Encargos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    [DataContract()]
    public class LogEncargosWebRequest
    {
        [DataMember()]
        public PeticionPostFirmaExpedienteBeanWebservice AltaRequest { get; set; }

        [DataMember()]
        public string Ruta { get; set; }
    }
}
