using System;
using System.Collections.Generic;
using Shared.Tipos.Skynet.Direccion;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase de tipo Entidad que contiene todos los campos de la tabla Oficina de la BB.DD.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntOficinaModel : IDocumentacion
    {
        /// <summary>
        /// Plain record with no query logic. Each column attribute gives the name of the DataTable
        /// column the property is filled from.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// IdDireccion and IdZona are nullable, so an office may have no address or zone.
        /// IdClienteOperativo is a plain int, so its empty value is 0, not null.
        /// </summary>
        private int? _IdDireccion = null;
        private int _IdClienteOperativo = 0;
        private int? _IdZona = null;
        /// <summary>
        /// Text fields start as empty strings, so readers never see null unless a setter puts it
        /// there.
        /// </summary>
        private string _Numero = "";
        private string _Nombre = "";
        /// <summary>
        /// DateTime.MinValue stands for no FechaBaja value, since the property is not nullable.
        /// Code that checks for a set date must compare against it.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        private string _Telefono = "";
        private string _Fax = "";
        private string _Email = "";
        /// <summary>
        /// The list starts empty. Contactos has no column attribute, so it is not filled from a
        /// table row and must be loaded separately.
        /// </summary>
        private List<EntContactoModel> _Contactos = new List<EntContactoModel>();

        /// <summary>
        /// These three are display texts taken from joined columns named DireccionCompleta,
        /// ClienteOperativo and Zona. They are not stored in the Oficina table.
        /// </summary>
        private string _DireccionCompleta = "";
        private string _ClienteOperativo = "";
        private string _Zona = "";

        /// <summary>
        /// Método constructor de la entidad.
        /// </summary>
        public EntOficinaModel()
        {
        }

        #region Propiedades
        /// <summary>
        /// Campo Id de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Campo IdDireccion de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdDireccion")]
        public int? IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        /// <summary>
        /// Campo IdClienteOperativo de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("IdClienteOperativo")]
        [System.Runtime.Serialization.DataMember]
        public int IdClienteOperativo
        {
            get { return _IdClienteOperativo; }
            set { _IdClienteOperativo = value; }
        }

        /// <summary>
        /// Campo IdZona de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdZona")]
        public int? IdZona
        {
            get { return _IdZona; }
            set { _IdZona = value; }
        }

        /// <summary>
        /// Campo Numero de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Campo Nombre de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Campo FechaBaja de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("FechaBaja")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Campo Direccion de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DireccionCompleta")]
        public string DireccionCompleta
        {
            get { return _DireccionCompleta; }
            set { _DireccionCompleta = value; }
        }

        /// <summary>
        /// Campo Cliente Operativo de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("ClienteOperativo")]
        [System.Runtime.Serialization.DataMember]
        public string ClienteOperativo
        {
            get { return _ClienteOperativo; }
            set { _ClienteOperativo = value; }
        }

        /// <summary>
        /// Campo Zona de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("Zona")]
        [System.Runtime.Serialization.DataMember]
        public string Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }

        /// <summary>
        /// Campo Teléfono de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        /// <summary>
        /// Campo Fax de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("Fax")]
        [System.Runtime.Serialization.DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Campo Email de la tabla Oficina de la BB.DD.
        /// </summary>
        [DataTableColumnAssignation("Email")]
        [System.Runtime.Serialization.DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Campo Contactos de la tabla Oficina de la BB.DD.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<EntContactoModel> Contactos
        {
            get { return _Contactos; }
            set { _Contactos = value; }
        }
        #endregion
    }
}
