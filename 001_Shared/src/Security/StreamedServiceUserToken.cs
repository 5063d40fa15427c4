/*
 * Serializable pair of user name and password for a streamed service. The password field holds
 * whatever already-encrypted text the caller passes, since the class does no encryption itself.
 */
namespace Shared.Security
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    [DataContract]
    public class StreamedServiceUserToken
    {
        private string userName;
        
        [DataMember]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        
        private string encriptedPassword;
        
        [DataMember]
        public string EncriptedPassword
        {
            get { return encriptedPassword; }
            set { encriptedPassword = value; }
        }
        
        public StreamedServiceUserToken(string pUserName, string pEncriptedPassword)
        {
            this.UserName = pUserName;
            this.EncriptedPassword = pEncriptedPassword;
        }
    }
}
