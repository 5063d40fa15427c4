using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    /// <summary>
    /// Entidad que representa la request del service para la obtención de la lista de 
    /// accesos.
    /// </summary>
		[Serializable]
    [DataContract]
    public class EntGrupoAccesoStreamRequest
    {        
        /// <summary>
        /// Username and Password carry no DataMember, so a DataContract serializer never sends
        /// them; only Values crosses the wire.
        /// </summary>
        string _Username = "";
		string _Password = "";

        /// <summary>
        /// Starts as an empty list, so a request with no entries serializes as an empty collection
        /// rather than null.
        /// </summary>
        List<EntGrupoAccesoRequest> _Values = new List<EntGrupoAccesoRequest>();
    
        public string Username { get => _Username; set => _Username = value; }

        public string Password { get => _Password; set => _Password = value; }

        [DataMember]
        public List<EntGrupoAccesoRequest> Values { get => _Values; set => _Values = value; }
    }
}
