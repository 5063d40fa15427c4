/*
 * Plain data holder for one document group, mapping Codigo, Nombre and Descripcion through
 * DataTableColumnAssignation to GDOCODIGO, GDONOMBRE and GDODESCRI, the columns described by
 * EntGrupoDocumentosRequest. Unlike the other Model classes here, it carries DataContract without
 * Serializable. It is therefore not marked for runtime serialization, and data contract
 * serialization uses its three DataMember properties.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [DataContract()]
    public class EntGrupoDocumentosModel
    {
        #region PROPIEDADES PRIVADAS

        /// <summary>
        /// Codigo starts at 0 and the strings at String.Empty, so a new instance has no null
        /// members.
        /// </summary>
        private Int32 _Codigo = 0;
        private String _Nombre = String.Empty;
        private String _Descripcion = String.Empty;

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntGrupoDocumentosModel()
        {

        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        [DataTableColumnAssignation("GDOCODIGO")]
        public Int32 Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("GDONOMBRE")]
        public String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("GDODESCRI")]
        public String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }
        #endregion GETTERS Y SETTERS
    }
}
