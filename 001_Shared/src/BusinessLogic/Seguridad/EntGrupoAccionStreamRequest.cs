using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    /// <summary>
    /// Entidad que representa la request del service para la obtención de la lista de 
    /// acciones.
    /// </summary>
	[Serializable]
    [DataContract]
    public class EntGrupoAccionStreamRequest
    {
        /// <summary>
        /// As with the access request, only Values is a data member; the credentials stay local to
        /// the object.
        /// </summary>
        string _Username = "";
		string _Password = "";

        /// <summary>
        /// Never null at construction, so callers can Add without checking.
        /// </summary>
        List<EntGrupoAccionRequest> _Values = new List<EntGrupoAccionRequest>();

        public string Username { get => _Username; set => _Username = value; }

        public string Password { get => _Password; set => _Password = value; }

        [DataMember]
        public List<EntGrupoAccionRequest> Values { get => _Values; set => _Values = value; }
    }
}
