/*
 * Carries one row linking a group to an action. It holds the permission value, the creation and
 * modification dates, the user, and the action's name and application type. Every property is a
 * plain get/set pair tagged with its column name. The GRUACC columns belong to the link row, while
 * AccNombre and AccTipoAplicacion use a different prefix and casing.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Workflow;
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Forms;
using Generic.Validation.Methods;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Tipos;
using Localizacion = Generic.Localization;
using System.Linq.Expressions;

namespace Shared.BusinessLogic.Seguridad
{
    #region class EntGrupoAccionModel
    /// <summary>
    /// Razon: Permite cargar o grabar en la base de datos la relación entre un grupo y una acción de acceso.
    /// Nombre: EntGrupoAccionModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoAccionModel
    {
        #region Campos
        /// <summary>
        /// All ids default to 0 and the dates to DateTime.MinValue, so an unfilled model reports
        /// MinValue for AltaBD and ModBD rather than null.
        /// </summary>
        private long _Id = 0;
        private long _GrupoId = 0;
        private long _AccionId = 0;
        private int _Permiso = 0;
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModBD = DateTime.MinValue;
        private string _Usuario = "";
        private string _Accion = "";
        private int _TipoAplicacion = 0;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntGrupoAccionModel()
        {
        }
        #endregion

        #region Propiedades
        [DataTableColumnAssignation("GRUACCID")]
        [DataMember]
        public long Id
        {
            set { this._Id = value; }
            get { return _Id; }
        }

        /// <summary>
        /// The property is named GruId while its field is _GrupoId and its column is GRUACCGRUID.
        /// DataContract serialization uses the property name GruId.
        /// </summary>
        [DataTableColumnAssignation("GRUACCGRUID")]
        [DataMember]
        public long GruId
        {
            set { this._GrupoId = value; }
            get { return _GrupoId; }
        }

        /// <summary>
        /// In the same way, AccionID with a capital D is the serialized name for the field
        /// _AccionId.
        /// </summary>
        [DataTableColumnAssignation("GRUACCACCID")]
        [DataMember]
        public long AccionID
        {
            set { this._AccionId = value; }
            get { return _AccionId; }
        }

        /// <summary>
        /// Permiso is an int that starts at 0, and nothing in this class restricts it to particular
        /// values.
        /// </summary>
        [DataTableColumnAssignation("GRUACCPERMISO")]
        [DataMember]
        public int Permiso
        {
            set { this._Permiso = value; }
            get { return _Permiso; }
        }

        /// <summary>
        /// AltaBD and ModBD are stored exactly as given; this class does not stamp them when the
        /// object is created or changed.
        /// </summary>
        [DataTableColumnAssignation("GRUACCALTABD")]
        [DataMember]
        public DateTime AltaBD
        {
            set { this._AltaBD = value; }
            get { return _AltaBD; }
        }

        [DataTableColumnAssignation("GRUACCMODBD")]
        [DataMember]
        public DateTime ModBD
        {
            set { this._ModBD = value; }
            get { return _ModBD; }
        }

        [DataTableColumnAssignation("GRUACCUSUARIO")]
        [DataMember]
        public string Usuario
        {
            set { this._Usuario = value; }
            get { return _Usuario; }
        }

        /// <summary>
        /// Accion and TipoAplicacion are stored separately from AccionID, so updating one does not
        /// update the others.
        /// </summary>
        [DataTableColumnAssignation("AccNombre")]
        [DataMember]
        public string Accion
        {
            set { this._Accion = value; }
            get { return _Accion; }
        }

        [DataTableColumnAssignation("AccTipoAplicacion")]
        [DataMember]
        public int TipoAplicacion
        {
            set { this._TipoAplicacion = value; }
            get { return _TipoAplicacion; }
        }
        #endregion
    }
    #endregion class EntGrupoAccionModel
}
