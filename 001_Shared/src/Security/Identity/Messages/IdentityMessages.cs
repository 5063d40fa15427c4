/*
 * Defines the data contracts exchanged for identity operations. User and Login are plain request
 * bags with public setters, where Login carries the user name, password, client and group text.
 * LoginResponse and UserResponse each wrap a single result, an identity or a full principal, set
 * once through their constructor. Their setters are private, so only the constructor, or
 * DataContractSerializer when reading a message, can fill them.
 */
using System.Runtime.Serialization;

namespace Shared.Security.Identity.Messages
{
    [DataContract]
    public class User
    {
        private string guidUsuario = null;
        [DataMember]
        public string GUIDUsuario
        {
            get { return guidUsuario; }
            set { guidUsuario = value; }
        }

        private string client = null;
        [DataMember]
        public string Client
        {
            get { return client; }
            set { client = value; }
        }
    }

    [DataContract]
    public class Login
	{
		private string usuario = null;
		[DataMember]
		public string Usuario
		{
			get { return usuario; }
			set { usuario = value; }
		}

		private string password = null;
		[DataMember]
		public string Password
		{
			get { return password; }
			set { password = value; }
		}

        private string client = null;
        [DataMember]
        public string Client
        {
            get { return client; }
            set { client = value; }
        }

        private string adGroup = null;
        [DataMember]
        public string ADGroup
        {
            get { return adGroup; }
            set { adGroup = value; }
        }
    }

    [DataContract]
    public class LoginResponse
    {
        private ElderelIdentity identity = null;
        [DataMember]
        public ElderelIdentity Identity
        {
            get { return identity; }
            // Being private, the setter stops callers from replacing the identity, while the
            // DataMember attribute still lets the serializer set it on deserialization.
            private set { identity = value; }
        }

        /// <summary>
        /// There is no parameterless constructor; DataContractSerializer does not need one, because
        /// it creates the object without running a constructor.
        /// </summary>
        public LoginResponse(ElderelIdentity pIdentity)
        {
            this.Identity = pIdentity;
        }
    }

    [DataContract]
    public class UserResponse
    {
        private ElderelPrincipal principal = null;
        [DataMember]
        public ElderelPrincipal Principal
        {
            get { return principal; }
            // Same pattern as LoginResponse: the principal can be replaced only by the constructor
            // or by the serializer.
            private set { principal = value; }
        }

        public UserResponse(ElderelPrincipal pPrincipal)
        {
            Principal = pPrincipal;
        }
    }
}
