/*
 * Holds one estado interno as plain values. Each DataTableColumnAssignation names the INE column
 * behind a property; these are the same four columns that EntEstadoInternoRequest declares on
 * DGTINMEST.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Generic.Data;
using Generic.Definitions;
using Generic.ModeledBusiness;

using Shared.Tipos;

using Generic.Utils;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntEstadoInternoModel
    {
        #region Declaración de Variables
        private int _Codigo = 0;
        private string _Abreviatura = "";
        private string _Nombre = "";
        private string _Descripcion = "";
        private bool _Multiseleccion = false;
        #endregion

        #region Ctor
        public EntEstadoInternoModel()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("INECODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("INEABREVI")]
        public string Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }

        [DataMember]
        [DataTableColumnAssignation("INENOMBRE")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember]
        [DataTableColumnAssignation("INEDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// MultiSeleccion has neither DataMember nor a column attribute, so the data contract
        /// leaves it out. It stays false unless code sets it.
        /// </summary>
        public bool MultiSeleccion { get { return _Multiseleccion; } set { _Multiseleccion = value; } }
        #endregion
    }
}
