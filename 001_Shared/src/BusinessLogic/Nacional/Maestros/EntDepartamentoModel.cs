/*
 * Holds one department record as plain typed values, with each property tagged with a column name
 * string and marked as a data contract member; the class is also Serializable. Backing fields
 * start at 0, an empty string or DateTime.MinValue, so a fresh instance returns no null until a
 * setter is given one. The column names are the same strings that EntDepartamentoRequest builds
 * its Field objects with, so the typed model and the Field-based request describe the same
 * columns.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using Generic.ModeledBusiness;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract, Serializable]
    public class EntDepartamentoModel
    {
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Email = "";
        private string _Descripcion = "";
        /// <summary>
        /// DateTime cannot be null, so an unset AltaBD or ModificacionBD reads as
        /// DateTime.MinValue; test for that value rather than for null.
        /// </summary>
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _Usuario = "";
        private int _Incidencia = 0;

        /// <summary>
        /// No validation attribute appears on this class; the validator attributes for these
        /// columns are on EntDepartamentoRequest's properties.
        /// </summary>
        [DataTableColumnAssignation("DEPCODIGO"), DataMember]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataTableColumnAssignation("DEPALTABD"), DataMember]
        public DateTime AltaBD
        {
            get
            {
                return this._AltaBD;
            }
            set
            {
                this._AltaBD = value;
            }
        }

        [DataTableColumnAssignation("DEP_EMAIL"), DataMember]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        [DataTableColumnAssignation("DEPDESCRI"), DataMember]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }

        [DataTableColumnAssignation("DEPINCIDE"), DataMember]
        public int Incidencia
        {
            get
            {
                return this._Incidencia;
            }
            set
            {
                this._Incidencia = value;
            }
        }

        [DataTableColumnAssignation("DEPMODBD"), DataMember]
        public DateTime ModificacionBD
        {
            get
            {
                return this._ModificacionBD;
            }
            set
            {
                this._ModificacionBD = value;
            }
        }

        [DataTableColumnAssignation("DEPNOMBRE"), DataMember]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        [DataTableColumnAssignation("DEPUSUARIO"), DataMember]
        public string Usuario
        {
            get
            {
                return this._Usuario;
            }
            set
            {
                // Accepts null, which then replaces the empty-string default.
                this._Usuario = value;
            }
        }
    }
}
