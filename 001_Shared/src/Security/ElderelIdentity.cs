/*
 * Carries the signed-in user's model and the application type alongside the name kept by
 * GenericIdentity, and is serializable so it can travel inside ElderelPrincipal. The two-argument
 * constructor leaves TipoApp at its enum default.
 */
namespace Shared.Security
{
    using Shared.BusinessLogic.Seguridad;
    using Shared.Tipos;
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    
    [Serializable]
    [DataContract]
    public class ElderelIdentity : GenericIdentity
    {
        private EntUsuarioModel mUser;
        
        [DataMember]
        public EntUsuarioModel Usuario
        {
            get { return mUser; }
            set { mUser = value; }
        }
        
        private TipoAplicacion mTipoApp;
        
        [DataMember]
        public TipoAplicacion TipoApp
        {
            get { return mTipoApp; }
            set { mTipoApp = value; }
        }
        
        /// <summary>
        /// GenericIdentity rejects a null name, so pName must be set.
        /// </summary>
        public ElderelIdentity(string pName, EntUsuarioModel pUser) : 
                base(pName)
        {
            mUser = pUser;
        }
        
        public ElderelIdentity(string pName, EntUsuarioModel pUser, TipoAplicacion pTipoApp) : 
                base(pName)
        {
            mUser = pUser;
            mTipoApp = pTipoApp;
        }
    }
}
