/*
 * A serializable data holder for one Objeto row with Id, Nombre, Contactos, Documentacion,
 * FechaBaja and MultiSeleccion values. Five properties are mapped by DataTableColumnAssignation to
 * a DataTable column of the same name, and MultiSeleccion is the only one without a column
 * mapping.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntObjetoModel : IDocumentacion
    {

        private int _Id = 0;
        private string _Nombre = "";
        private string _Contactos = "";
        private string _Documentacion = "";
        /// <summary>
        /// Defaults: FechaBaja starts at DateTime.MinValue, Id at 0, strings empty rather than
        /// null, and MultiSeleccion false.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private bool _MultiSeleccion = false;

        public EntObjetoModel()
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
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Contactos")]
        public string Contactos
        {
            get { return this._Contactos; }
            set { this._Contactos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Documentacion")]
        public string Documentacion
        {
            get { return this._Documentacion; }
            set { this._Documentacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Only DataMember is applied here, with no DataTableColumnAssignation, so this value is
        /// not tied to a DataTable column.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return this._MultiSeleccion; }
            set { this._MultiSeleccion = value; }
        }
    }
}
