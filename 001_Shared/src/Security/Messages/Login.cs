/*
 * Data contract for a login request, carrying the user name, the password and the TipoAplicacion
 * environment being signed into. All three are serialized members.
 */
namespace Shared.Security.Messages
{
    using Shared.Tipos;
    using System.Runtime.Serialization;
    
    [DataContract]
    public class Login
    {
        private string mUsuario;

        [DataMember]
        public string Usuario
        {
            get { return mUsuario; }
            set { mUsuario = value; }
        }

        private string mPassword;

        [DataMember]
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        private TipoAplicacion mEntorno;

        [DataMember]
        public TipoAplicacion Entorno
        {
            get { return mEntorno; }
            set { mEntorno = value; }
        }
    }
}
