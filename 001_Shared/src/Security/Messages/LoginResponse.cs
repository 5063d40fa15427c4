/*
 * Data contract returned after a login, with the user model and permission lists matching those
 * ElderelPrincipal's constructors take. It has no user-group list. It adds two string lists of
 * delegaciones, general and by procedencia, which the principal does not hold. Each list stays
 * null unless the sender sets it.
 */
namespace Shared.Security.Messages
{
    using Shared.BusinessLogic.Seguridad;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Shared.BusinessLogic.Nacional.Maestros;
    
    [DataContract]
    public class LoginResponse
    {        
        private EntUsuarioModel mUsuario;

        [DataMember]
        public EntUsuarioModel Usuario
        {
            get { return mUsuario; }
            set { mUsuario = value; }
        }

        private List<EntGrupoAccionModel> mListGrupoAccion;

        [DataMember]
        public List<EntGrupoAccionModel> ListGrupoAccion
        {
            get { return mListGrupoAccion; }
            set { mListGrupoAccion = value; }
        }

        private List<EntGrupoEntidadModel> mListGrupoEntidad;

        [DataMember]
        public List<EntGrupoEntidadModel> ListGrupoEntidad
        {
            get { return mListGrupoEntidad; }
            set { mListGrupoEntidad = value; }
        }

        private List<EntGrupoAccesoModel> mListGrupoAcceso;

        [DataMember]
        public List<EntGrupoAccesoModel> ListGrupoAcceso
        {
            get { return mListGrupoAcceso; }
            set { mListGrupoAcceso = value; }
        }

        /// <summary>
        /// Delegaciones travel as bare strings rather than models.
        /// </summary>
        private List<string> mListDelegaciones;

        [DataMember]
        public List<string> ListDelegaciones
        {
            get { return mListDelegaciones; }
            set { mListDelegaciones = value; }
        }

        private List<string> mListDelegacionesProcedencia;

        [DataMember]
        public List<string> ListDelegacionesProcedencia
        {
            get { return mListDelegacionesProcedencia; }
            set { mListDelegacionesProcedencia = value; }
        }

        /// <summary>
        /// Passing this to ElderelPrincipal's six-argument constructor enables the procedencia
        /// check; an empty list denies every procedencia.
        /// </summary>
        private List<EntRolProcedenciaModel> mListRolProcedencia;

        [DataMember]
        public List<EntRolProcedenciaModel> ListRolProcedencia
        {
            get { return mListRolProcedencia; }
            set { mListRolProcedencia = value; }
        }
    }
}
