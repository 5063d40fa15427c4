/*
 * Extends GenericPrincipal with permission lists loaded for the user and answers access checks by
 * searching those lists instead of role names. Each IsInRole overload filters one list by an
 * enum's hash code widened to long, or by a page string, and requires the matching flag to equal
 * 1. The lists are stored as given, so any list an overload reads must be non-null before it is
 * called. The shorter constructors fill the trailing lists with empty ones, so checks on those
 * lists return false.
 */
namespace Shared.Security
{
    using Shared.BusinessLogic.Seguridad;
    using Shared.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using Shared.BusinessLogic.Nacional.Maestros;
    
    [Serializable]
    [DataContract]
    [KnownType(typeof(ElderelIdentity))]
    public class ElderelPrincipal : GenericPrincipal
    {
        /// <summary>
        /// Action permissions read by IsInRole(TipoAccionSeguridad); a row counts only when Permiso
        /// equals 1.
        /// </summary>
        private List<EntGrupoAccionModel> mListGrupoAccion;

        [DataMember]
        public List<EntGrupoAccionModel> ListGrupoAccion
        {
            get { return mListGrupoAccion; }
            set { mListGrupoAccion = value; }
        }

        /// <summary>
        /// Per-entity rows with one flag per operation, read by both entity overloads.
        /// </summary>
        private List<EntGrupoEntidadModel> mListGrupoEntidad;

        [DataMember]
        public List<EntGrupoEntidadModel> ListGrupoEntidad
        {
            get { return mListGrupoEntidad; }
            set { mListGrupoEntidad = value; }
        }

        /// <summary>
        /// Access rows matched by code in IsInRole(TipoAcceso) and by page name in
        /// IsInRole(string).
        /// </summary>
        private List<EntGrupoAccesoModel> mListGrupoAcceso;

        [DataMember]
        public List<EntGrupoAccesoModel> ListGrupoAcceso
        {
            get { return mListGrupoAcceso; }
            set { mListGrupoAcceso = value; }
        }

        /// <summary>
        /// Stored and serialized but read by none of the checks in this class.
        /// </summary>
        private List<EntUsuarioGrupoModel> mListUsuarioGrupo;

        [DataMember]
        public List<EntUsuarioGrupoModel> ListUsuarioGrupo
        {
            get { return mListUsuarioGrupo; }
            set { mListUsuarioGrupo = value; }
        }

        /// <summary>
        /// Procedencia codes the user may act on; the three-argument overload refuses any code not
        /// listed here.
        /// </summary>
        private List<EntRolProcedenciaModel> mListRolProcedencia;

        [DataMember]
        public List<EntRolProcedenciaModel> ListRolProcedencia
        {
            get { return mListRolProcedencia; }
            set { mListRolProcedencia = value; }
        }
        
        /// <summary>
        /// Roles go to GenericPrincipal as null because role checks run against the lists below;
        /// the lists are kept by reference.
        /// </summary>
        public ElderelPrincipal(ElderelIdentity pIdentity, List<EntGrupoEntidadModel> pListGrupoEntidad, List<EntGrupoAccionModel> pListGrupoAccion, List<EntGrupoAccesoModel> pListGrupoAcceso, List<EntUsuarioGrupoModel> pListUsuarioGrupo, List<EntRolProcedenciaModel> pListRolProcedencia):
                base(pIdentity, null)
        {
            try
            {
                this.ListGrupoAccion = pListGrupoAccion;
                this.ListGrupoEntidad = pListGrupoEntidad;
                this.ListGrupoAcceso = pListGrupoAcceso;
                this.ListUsuarioGrupo = pListUsuarioGrupo;
                this.ListRolProcedencia = pListRolProcedencia;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Supplies an empty ListRolProcedencia, so the procedencia overload always returns false
        /// for principals built this way.
        /// </summary>
        public ElderelPrincipal(ElderelIdentity pIdentity, List<EntGrupoEntidadModel> pListGrupoEntidad, List<EntGrupoAccionModel> pListGrupoAccion, List<EntGrupoAccesoModel> pListGrupoAcceso, List<EntUsuarioGrupoModel> pListUsuarioGrupo) :
            this(pIdentity, pListGrupoEntidad, pListGrupoAccion, pListGrupoAcceso, pListUsuarioGrupo, new List<EntRolProcedenciaModel>()) {}
        
        /// <summary>
        /// Also supplies an empty ListUsuarioGrupo through the five-argument constructor.
        /// </summary>
        public ElderelPrincipal(ElderelIdentity pIdentity, List<EntGrupoEntidadModel> pListGrupoEntidad, List<EntGrupoAccionModel> pListGrupoAccion, List<EntGrupoAccesoModel> pListGrupoAcceso) : 
            this(pIdentity, pListGrupoEntidad, pListGrupoAccion, pListGrupoAcceso, new List<EntUsuarioGrupoModel>()) {}
        
        public bool IsInRole(TipoAccionSeguridad pTipoAccion)
        {
            // Example: if the enum value hashes to 12, a row with AccionID 12 and Permiso 1 grants
            // the action; the same row with Permiso 0 does not.
            return ListGrupoAccion.Cast<EntGrupoAccionModel>().Where(o => o.AccionID.Equals((long)pTipoAccion.GetHashCode()) && o.Permiso.Equals(1)).ToList().Count > 0;
        }

        public bool IsInRole(TipoEntidadSeguridad pTipoEntidad)
        {
            // True when any one of the seven operation flags is 1 for the entity, meaning the user
            // may do at least something with it.
            return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && (o.Crear.Equals(1) || o.Editar.Equals(1) || o.Eliminar.Equals(1) || o.GestionarDocumentos.Equals(1) || o.Imprimir.Equals(1) || o.Listar.Equals(1) || o.Modificar.Equals(1))).ToList().Count > 0;
        }
        
        public bool IsInRole(TipoEntidadSeguridad pTipoEntidad, TipoEntidadAccionSeguridad pTipoEntidadAccion)
        {
            // Each case tests the single flag matching the requested operation; a value with no
            // case is denied.
            switch (pTipoEntidadAccion)
            {
                case TipoEntidadAccionSeguridad.Crear:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Crear.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.Editar:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Editar.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.Eliminar:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Eliminar.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.GestionarDocumentos:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.GestionarDocumentos.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.Imprimir:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Imprimir.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.Listar:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Listar.Equals(1)).ToList().Count > 0;
                case TipoEntidadAccionSeguridad.Modificar:
                    return ListGrupoEntidad.Cast<EntGrupoEntidadModel>().Where(o => o.EntidadId.Equals((long)pTipoEntidad.GetHashCode()) && o.Modificar.Equals(1)).ToList().Count > 0;
                default:
                    return false;
            }
        }

        public bool IsInRole(TipoAcceso pTipoAcceso)
        {
            // Matches by numeric access code; the string overload below matches the same rows by
            // their Acceso name.
            return ListGrupoAcceso.Cast<EntGrupoAccesoModel>().Where(o => o.CodigoAcceso.Equals((long)pTipoAcceso.GetHashCode()) && o.TienePermiso.Equals(1)).ToList().Count > 0;
        }

        public override bool IsInRole(string pPaginaAcceso)
        {
            // Replaces the base role-name check: the argument is compared to the Acceso page name
            // with Equals.
            return ListGrupoAcceso.Cast<EntGrupoAccesoModel>().Where(o => o.Acceso.Equals(pPaginaAcceso) && o.TienePermiso.Equals(1)).ToList().Count > 0;
        }
        
        public bool IsInRole(TipoEntidadSeguridad pTipoEntidad, TipoEntidadAccionSeguridad pTipoEntidadAccion, int pCodigoProcedencia)
        {
            // Example: with rows for procedencia 3 and 5, a call with 4 returns false without
            // looking at entity flags, while 5 falls through to the two-argument check.
            if (ListRolProcedencia.Cast<EntRolProcedenciaModel>().Where(rolProcedencia => rolProcedencia.CodigoProcedencia.Equals(pCodigoProcedencia)).Count() == 0)
                return false;
            else 
                return IsInRole(pTipoEntidad, pTipoEntidadAccion);
        }
    }
}
