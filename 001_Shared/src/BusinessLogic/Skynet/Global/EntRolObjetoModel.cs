/*
 * A serializable data holder for one RolObjeto row. Every property maps by
 * DataTableColumnAssignation to a DataTable column of the same name. The Rol and Objeto columns
 * match the "AS Rol" and "AS Objeto" aliases selected in EntRolObjetoRequest, so rows from that
 * query fill this class by name.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntRolObjetoModel
    {

        /// <summary>
        /// Defaults: ids 0, FechaBaja DateTime.MinValue, and names empty strings rather than null.
        /// </summary>
        private int _Id = 0;
        private int _IdRol = 0;
        private int _IdObjeto = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Rol = "";
        private string _Objeto = "";

        public EntRolObjetoModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdRol")]
        public int IdRol
        {
            get { return this._IdRol; }
            set { this._IdRol = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdObjeto")]
        public int IdObjeto
        {
            get { return this._IdObjeto; }
            set { this._IdObjeto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Rol and Objeto hold display names, not keys; the keys are IdRol and IdObjeto.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Rol")]
        public string Rol
        {
            get { return this._Rol; }
            set { this._Rol = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Objeto")]
        public string Objeto
        {
            get { return this._Objeto; }
            set { this._Objeto = value; }
        }
    }
}
