/*
 * Bundles a username and an encrypted password with a CopiaContratoCertidaoTeorSVInserirIn
 * payload. All three are data members, so they serialize together as one request object.
 */
using System;
using System.ServiceModel;

using Generic.Model;
using Generic.Exceptiones;
using Generic.Extensiones;

using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using static Generic.Configuracion;
using ELDEREL.Shared.wsGARLATOR;






namespace Shared.BusinessLogic.Portugal.Solicitadoria
{    
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class StreamCopiaContratoRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptedPassword { get; set; }

        /// <summary>
        /// The payload type comes from the imported ELDEREL.Shared.wsGARLATOR namespace rather than
        /// from this project's own models.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopiaContratoCertidaoTeorSVInserirIn Documentos { get; set; }
    }
}
