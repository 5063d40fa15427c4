/*
 * Carries one remesa as plain data: its code, description, accounting client, procedencia code and
 * name, a list of role entries and a multi-selection flag. Each property just reads and writes its
 * field. Five properties carry a DataTableColumnAssignation naming a column, while RemesasRol and
 * MultiSeleccion have none.
 */
using System;
using System.Runtime.Serialization;

using Shared.Tipos;

using Generic.ModeledBusiness;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntRemesasModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";
        private int _CodigoProcedencia = 0;
        private string _ClienteContable = "";
        private string _Procedencia = "";
        /// <summary>
        /// RemesasRol starts as an empty list, so callers can add role entries without a null
        /// check. The setter can replace it with any list, including null.
        /// </summary>
        private List<EntRemesasRolModel> _RemesasRol = new List<EntRemesasRolModel>();
        /// <summary>
        /// MultiSeleccion defaults to false and has no column attribute, so it changes only through
        /// its property or by deserialization.
        /// </summary>
        private bool _MultiSeleccion = false;

        #region Constructor
        public EntRemesasModel()
        {
            
        }
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("REMCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REMDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataTableColumnAssignation("REMCLICON")]
        [DataMember]
        public string ClienteContable
        {
            get { return _ClienteContable; }
            set { _ClienteContable = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REMCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia maps to PRONOMBRE, the same column name that the display Field of
        /// EntRemesasRequest reads from DGTPROCED.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public List<EntRemesasRolModel> RemesasRol
        {
            get { return _RemesasRol; }
            set { _RemesasRol = value; }
        }

        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        #endregion

    }
}
