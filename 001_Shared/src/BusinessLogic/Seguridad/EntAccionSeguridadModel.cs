/*
 * Carries one security action row as plain values, mapped to ACC-prefixed columns by
 * DataTableColumnAssignation and exposed by DataMember. It has the same shape as EntAccesoModel
 * but names its key Id rather than Codigo.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntAccionSeguridadModel
    {
        #region atributos

        private long _Id = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private int _TipoAplicacion = 0;

        #endregion

        #region constructores

        public EntAccionSeguridadModel() { }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("ACCID")]
        [DataMember]
        public long Id { set { this._Id = value; } get { return this._Id; } }

        [DataMember]
        [DataTableColumnAssignation("ACCNOMBRE")]
        public string Nombre { set { this._Nombre = value; } get { return this._Nombre; } }

        [DataMember]
        [DataTableColumnAssignation("ACCDESCRIPCION")]
        public string Descripcion { set { this._Descripcion = value; } get { return this._Descripcion; } }

        /// <summary>
        /// This column name is written in mixed case, unlike the upper-case names above, and it has
        /// to match the column the query returns.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AccTipoAplicacion")]
        public int TipoAplicacion { set { this._TipoAplicacion = value; } get { return this._TipoAplicacion; } }

        #endregion
    }

}
