/*
 * Groups a user's identity data and its security lists in one WCF data contract: scalar properties
 * for names, two dates, an optional collaborator code and Despacho, plus four lists of group
 * memberships, actions, accesses and entities. Every member is a plain get/set over a private
 * field, with no validation and no link kept between the lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.Data;
using Generic.Data.Storages.Statics;
using Generic.Data.Storages.Alias;

namespace Shared.BusinessLogic.Seguridad
{
    [DataContract]
    public class EntUsuarioDetalle
    {
        private string _NombreUsuario = "";
        private string _Usuario = "";
        /// <summary>
        /// DateTime.MinValue stands as the unset value for both dates because DateTime cannot be
        /// null, so callers must compare against MinValue rather than null.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Nullable, so null rather than 0 marks the absence of a collaborator code.
        /// </summary>
        private int? _CodigoColaborador = null;
        private string _Despacho = "";
        /// <summary>
        /// Each list starts empty, so adding to it on a new instance never meets null; a
        /// deserialized instance skips these initializers, and the setters accept null.
        /// </summary>
        private List<EntUsuarioGrupoModel> _Grupos = new List<EntUsuarioGrupoModel>();
        private List<EntGrupoAccionModel> _Acciones = new List<EntGrupoAccionModel>();
        private List<EntGrupoAccesoModel> _Accesos = new List<EntGrupoAccesoModel>();
        private List<EntGrupoEntidadModel> _Entidades = new List<EntGrupoEntidadModel>();

        [DataMember]
        public string NombreUsuario
        {
            get { return _NombreUsuario; }
            set { _NombreUsuario = value; }
        }
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        [DataMember]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public int? CodigoColaborador
        {
            get { return _CodigoColaborador; }
            set { _CodigoColaborador = value; }
        }
        [DataMember]
        public string Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }
        [DataMember]
        public List<EntUsuarioGrupoModel> Grupos
        {
            get { return _Grupos; }
            set { _Grupos = value; }
        }
        [DataMember]
        public List<EntGrupoAccionModel> Acciones
        {
            get { return _Acciones; }
            set { _Acciones = value; }
        }
        [DataMember]
        public List<EntGrupoAccesoModel> Accesos
        {
            get { return _Accesos; }
            set { _Accesos = value; }
        }
        [DataMember]
        public List<EntGrupoEntidadModel> Entidades
        {
            get { return _Entidades; }
            set { _Entidades = value; }
        }
    }
}
