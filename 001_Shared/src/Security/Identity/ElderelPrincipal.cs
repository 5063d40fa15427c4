/*
 * Holds the security context of one signed-in user, serialized as a data contract: an identity,
 * two user models, lists of group permission rows, role provenance rows and two lists of
 * delegation strings. The constructor only stores what it is given, so a principal answers queries
 * solely from the lists it was built or deserialized with. Each IsInRole overload scans one list:
 * actions read ListGrupoAccion, entities read ListGrupoEntidad, and accesses read ListGrupoAcceso.
 * The three-argument overload first checks ListRolProcedencia and then hands off to the entity
 * overload. Permission flags count as granted only when they equal 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.Security.Identity
{
    /// <summary>
    /// When DataContractSerializer rebuilds an instance it runs no constructor, so only the
    /// DataMember values found in the payload are filled and any that are absent stay null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ElderelPrincipal 
    {
        private ElderelIdentity identity = null;
        [DataMember]
        public ElderelIdentity Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        private Shared.BusinessLogic.Skynet.Empresa.EntUsuarioModel userSkynet = null;
        [DataMember]
        public Shared.BusinessLogic.Skynet.Empresa.EntUsuarioModel UsuarioSkynet
        {
            get { return userSkynet; }
            set { userSkynet = value; }
        }

        private Shared.BusinessLogic.Seguridad.EntUsuarioModel user = null;
        [DataMember]
        public Shared.BusinessLogic.Seguridad.EntUsuarioModel Usuario
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Rows read only by IsInRole(TipoAccionSeguridad); a row grants an action when its
        /// AccionID matches and its Permiso is 1.
        /// </summary>
        private List<Shared.BusinessLogic.Seguridad.EntGrupoAccionModel> listGrupoAccion = null;
        [DataMember]
        public List<Shared.BusinessLogic.Seguridad.EntGrupoAccionModel> ListGrupoAccion
        {
            get { return listGrupoAccion; }
            set { listGrupoAccion = value; }
        }

        /// <summary>
        /// Rows read by both entity overloads and, through delegation, by the three-argument
        /// overload; each row carries seven separate flags for one EntidadId.
        /// </summary>
        private List<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel> listGrupoEntidad = null;
        [DataMember]
        public List<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel> ListGrupoEntidad
        {
            get { return listGrupoEntidad; }
            set { listGrupoEntidad = value; }
        }

        /// <summary>
        /// Rows read by both access overloads, which match either by CodigoAcceso or by the Acceso
        /// text.
        /// </summary>
        private List<Shared.BusinessLogic.Seguridad.EntGrupoAccesoModel> listGrupoAcceso = null;
        [DataMember]
        public List<Shared.BusinessLogic.Seguridad.EntGrupoAccesoModel> ListGrupoAcceso
        {
            get { return listGrupoAcceso; }
            set { listGrupoAcceso = value; }
        }

        private List<Shared.BusinessLogic.Seguridad.EntUsuarioGrupoModel> listUsuarioGrupo = null;
        [DataMember]
        public List<Shared.BusinessLogic.Seguridad.EntUsuarioGrupoModel> ListUsuarioGrupo
        {
            get { return listUsuarioGrupo; }
            set { listUsuarioGrupo = value; }
        }

        /// <summary>
        /// Checked only by the three-argument overload, before any entity permission is looked at.
        /// </summary>
        private List<BusinessLogic.Nacional.Maestros.EntRolProcedenciaModel> listRolProcedencia = null;
        [DataMember]
        public List<BusinessLogic.Nacional.Maestros.EntRolProcedenciaModel> ListRolProcedencia
        {
            get { return listRolProcedencia; }
            set { listRolProcedencia = value; }
        }

        private List<string> listDelegaciones = null;
        [DataMember]
        public List<string> ListDelegaciones
        {
            get { return listDelegaciones; }
            set { listDelegaciones = value; }
        }

        private List<string> listDelegacionesProcedencia = null;
        [DataMember]
        public List<string> ListDelegacionesProcedencia
        {
            get { return listDelegacionesProcedencia; }
            set { listDelegacionesProcedencia = value; }
        }

        /// <summary>
        /// Only pIdentity is required; every other argument defaults to null. The lists are stored
        /// by reference, so later changes the caller makes to them show up in this principal's
        /// checks.
        /// </summary>
        public ElderelPrincipal(
            ElderelIdentity pIdentity, 
            Shared.BusinessLogic.Skynet.Empresa.EntUsuarioModel pUserSkynet = null,
            Shared.BusinessLogic.Seguridad.EntUsuarioModel pUser = null,
            List<Shared.BusinessLogic.Seguridad.EntGrupoAccionModel> pListGrupoAccion = null,
            List<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel> pListGrupoEntidad = null,
            List<Shared.BusinessLogic.Seguridad.EntGrupoAccesoModel> pListGrupoAcceso = null,
            List<Shared.BusinessLogic.Seguridad.EntUsuarioGrupoModel> pListUsuarioGrupo = null,
            List<BusinessLogic.Nacional.Maestros.EntRolProcedenciaModel> pListRolProcedencia = null,
            List<string> pListDelegaciones = null,
            List<string> pListDelegacionesProcedencia = null
            )
        {
            try
            {
                this.Identity = pIdentity;
                this.UsuarioSkynet = pUserSkynet;
                this.Usuario = pUser;
                this.ListGrupoAccion = pListGrupoAccion;
                this.ListGrupoEntidad = pListGrupoEntidad;
                this.ListGrupoAcceso = pListGrupoAcceso;
                this.ListUsuarioGrupo = pListUsuarioGrupo;
                this.ListRolProcedencia = pListRolProcedencia;
                this.ListDelegaciones = pListDelegaciones;
                this.ListDelegacionesProcedencia = pListDelegacionesProcedencia;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The enum value is converted to a long through GetHashCode and compared with each row's
        /// AccionID. For example, a value whose hash code is 12 matches a row with AccionID 12 and
        /// Permiso 1, but not one with AccionID 12 and Permiso 0. The list must be non-null,
        /// because Cast throws ArgumentNullException on null.
        /// </summary>
        public bool IsInRole(Shared.Tipos.TipoAccionSeguridad pTipoAccion)
        {
            return
                ListGrupoAccion.Cast<Shared.BusinessLogic.Seguridad.EntGrupoAccionModel>()
                .Where(o =>
                    o.AccionID.Equals((long)pTipoAccion.GetHashCode()) &&
                    o.Permiso.Equals(1))
                .ToList().Count > 0;
        }

        /* ENTIDADES */
        /*------------------------------------------------------*/
        public bool IsInRole(Shared.Tipos.TipoEntidadSeguridad pTipoEntidad)
        {
            // True when any row for the entity has at least one of its seven flags at 1. For
            // example, a row with only Listar at 1 makes this overload true, even though the
            // two-argument overload would answer false for Crear on the same row.
            return
                ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                .Where(o =>
                    o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                    (o.Crear.Equals(1) || o.Editar.Equals(1) || o.Eliminar.Equals(1) || o.GestionarDocumentos.Equals(1) || o.Imprimir.Equals(1) || o.Listar.Equals(1) || o.Modificar.Equals(1)))
                .ToList().Count > 0;
        }

        public bool IsInRole(Shared.Tipos.TipoEntidadSeguridad pTipoEntidad, Shared.Tipos.TipoEntidadAccionSeguridad pTipoEntidadAccion)
        {
            // Each case tests only the flag named by the requested action, against rows whose
            // EntidadId equals the entity's hash code as a long.
            switch (pTipoEntidadAccion)
            {
                case Shared.Tipos.TipoEntidadAccionSeguridad.Crear:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Crear.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.Editar:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Editar.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.Eliminar:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Eliminar.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.GestionarDocumentos:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.GestionarDocumentos.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.Imprimir:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Imprimir.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.Listar:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Listar.Equals(1))
                        .ToList().Count > 0;
                case Shared.Tipos.TipoEntidadAccionSeguridad.Modificar:
                    return
                        ListGrupoEntidad.Cast<Shared.BusinessLogic.Seguridad.EntGrupoEntidadModel>()
                        .Where(o =>
                            o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) &&
                            o.Modificar.Equals(1))
                        .ToList().Count > 0;
            }
            // Reached only for an action value outside the seven handled cases, which is never
            // granted.
            return false;
        }
        /*------------------------------------------------------*/
        /* FIN ENTIDADES */

        /* ACCESOS */
        /*------------------------------------------------------*/
        public bool IsInRole(Shared.Tipos.TipoAcceso pTipoAcceso)
        {
            // Matches rows by numeric CodigoAcceso and requires TienePermiso to be 1; any one
            // matching row is enough.
            return
                ListGrupoAcceso.Cast<Shared.BusinessLogic.Seguridad.EntGrupoAccesoModel>()
                .Where(o =>
                    o.CodigoAcceso.Equals((long)pTipoAcceso.GetHashCode()) &&
                    o.TienePermiso.Equals(1))
                .ToList().Count > 0;
        }
        /// <summary>
        /// The same check keyed by page name instead: Acceso must be equal to pPaginaAcceso under
        /// its Equals, with TienePermiso at 1.
        /// </summary>
        public bool IsInRole(string pPaginaAcceso)
        {
            return
                ListGrupoAcceso.Cast<Shared.BusinessLogic.Seguridad.EntGrupoAccesoModel>()
                .Where(o =>
                    o.Acceso.Equals(pPaginaAcceso) && 
                    o.TienePermiso.Equals(1))
                .ToList().Count > 0;
        }

        /*------------------------------------------------------*/
        /* FIN ACCESOS */

        public bool IsInRole(Shared.Tipos.TipoEntidadSeguridad pTipoEntidad, Shared.Tipos.TipoEntidadAccionSeguridad pTipoEntidadAccion, int pCodigoProcedencia)
        {
            // Acts as a gate: if no role provenance row carries the given code, the answer is
            // false without reading the entity rows. For example, with provenance codes 3 and 7, a
            // code of 5 returns false here, while 7 falls through. ListRolProcedencia must be
            // non-null for this check.
            if (ListRolProcedencia.Cast<BusinessLogic.Nacional.Maestros.EntRolProcedenciaModel>()
                .Where(rolProcedencia => rolProcedencia.CodigoProcedencia.Equals(pCodigoProcedencia))
                .Count() == 0) return false;

            // Once the provenance matches, the result is exactly that of the two-argument entity
            // and action check.
            return IsInRole(pTipoEntidad, pTipoEntidadAccion);
        }
    }
}
