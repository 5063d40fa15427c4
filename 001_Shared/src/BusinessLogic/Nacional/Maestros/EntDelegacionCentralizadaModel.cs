/*
 * Holds one row of DEL-prefixed columns as plain values: code, name, province code, town,
 * abbreviation, audit dates and user, the DELCODSKY value exposed as IdSkynet, and a
 * MultiSeleccion flag. Nine properties carry a DataTableColumnAssignation naming their column.
 * MultiSeleccion has none, so it has no column name to map to and gets its value only through its
 * setter or the data contract.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntDelegacionCentralizadaModel
    {
        /// <summary>
        /// These initializers apply only to objects made with new. The DataContractSerializer
        /// builds instances without running them, so a string member missing from a message arrives
        /// as null, not empty.
        /// </summary>
        int _Codigo = 0;
        string _Nombre = "";
        /// <summary>
        /// The province code is a string here, unlike the integer values of Codigo and IdSkynet.
        /// </summary>
        string _CodigoProvincia = "";
        string _Poblacion = "";
        string _Abreviatura = "";
        /// <summary>
        /// DateTime.MinValue stands for an unset date. Because default(DateTime) equals it, a
        /// deserialized instance that lacks these members reads the same.
        /// </summary>
        DateTime _AltaBD = DateTime.MinValue;
        DateTime _ModificacionBD = DateTime.MinValue;
        string _UsuarioBD = "";
        bool _MultiSeleccion = false;
        int _IdSkynet = 0;

        public EntDelegacionCentralizadaModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("DELCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELCODPRO")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELPOBLAC")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELUSUARIO")]
        public string UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELCODSKY")]
        public int IdSkynet
        {
            get { return _IdSkynet; }
            set { _IdSkynet = value; }
        }

        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }
}
