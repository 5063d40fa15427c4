/*
 * Carries one access entry as plain values. DataTableColumnAssignation names the ACE-prefixed
 * column behind each property, and DataMember exposes it for serialization. On instances made with
 * new, numbers start at zero and strings as empty.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntAccesoModel
    {
        #region atributos

        /// <summary>
        /// Codigo is a long while TipoAplicacion is an int, so the values read into them must fit
        /// those types.
        /// </summary>
        private long _Codigo = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private int _TipoAplicacion = 0;

        #endregion

        #region constructores

        public EntAccesoModel() { }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("ACECODIGO")]
        [DataMember]
        public long Codigo { set { this._Codigo = value; } get { return this._Codigo; } }

        [DataMember]
        [DataTableColumnAssignation("ACENOMBRE")]
        public string Nombre { set { this._Nombre = value; } get { return this._Nombre; } }

        [DataMember]
        [DataTableColumnAssignation("ACEDESCRI")]
        public string Descripcion { set { this._Descripcion = value; } get { return this._Descripcion; } }

        [DataMember]
        [DataTableColumnAssignation("ACETIPAPP")]
        public int TipoAplicacion { set { this._TipoAplicacion = value; } get { return this._TipoAplicacion; } }

        #endregion
    }
}
