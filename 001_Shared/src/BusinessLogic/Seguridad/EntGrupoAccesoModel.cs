/*
 * Carries one row linking a group to an access entry, as plain values tagged with their column
 * names. The GUA columns hold the link itself: its code, the access code, the group code and the
 * permission value. ACENOMBRE, ACETIPAPP and GRUNOMBRE, from columns with other prefixes, carry
 * the access name, the application type and the group name.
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
    #region class EntGrupoAccesoModel
    /// <summary>
    /// Razon: Permite cargar o grabar en la base de datos la relación entre un grupo y un acesso de la aplicación.
    /// Nombre: EntGrupoAccesoModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoAccesoModel
    {
        #region Campos
        /// <summary>
        /// Codes are long and default to 0, and strings default to empty, so a model that was never
        /// filled has no null members.
        /// </summary>
        private long _Codigo = 0;
        private long _CodigoAcceso = 0;
        private long _CodigoGrupo = 0;
        /// <summary>
        /// TienePermiso is an int rather than a bool and starts at 0. This class gives no meaning
        /// to any particular value.
        /// </summary>
        private int _TienePermiso = 0;
        private string _Acceso = "";
        private int _TipoAplicacion = 0;
        private string _NombreGrupo = "";
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntGrupoAccesoModel()
        {
        }
        #endregion


        #region Propiedades
        [DataTableColumnAssignation("GUACODIGO")]
        [DataMember]
        public long Codigo
        {
            set { this._Codigo = value; }
            get { return _Codigo; }
        }

        [DataTableColumnAssignation("GUAACECOD")]
        [DataMember]
        public long CodigoAcceso
        {
            set { this._CodigoAcceso = value; }
            get { return _CodigoAcceso; }
        }

        [DataTableColumnAssignation("GUAGRUCOD")]
        [DataMember]
        public long CodigoGrupo
        {
            set { this._CodigoGrupo = value; }
            get { return _CodigoGrupo; }
        }

        [DataTableColumnAssignation("GUAPERMISO")]
        [DataMember]
        public int TienePermiso
        {
            set { this._TienePermiso = value; }
            get { return _TienePermiso; }
        }

        /// <summary>
        /// Acceso, TipoAplicacion and NombreGrupo are independent descriptive values, so setting
        /// them does not change CodigoAcceso or CodigoGrupo.
        /// </summary>
        [DataTableColumnAssignation("ACENOMBRE")]
        [DataMember]
        public string Acceso
        {
            set { this._Acceso = value; }
            get { return _Acceso; }
        }

        [DataTableColumnAssignation("ACETIPAPP")]
        [DataMember]
        public int TipoAplicacion
        {
            set { this._TipoAplicacion = value; }
            get { return _TipoAplicacion; }
        }

        [DataTableColumnAssignation("GRUNOMBRE")]
        [DataMember]
        public string NombreGrupo
        {
            set { this._NombreGrupo = value; }
            get { return _NombreGrupo; }
        }
        #endregion
    }
    #endregion class EntGrupoAccesoModel
}
