/*
 * Carries one imported row for the EVRERIX client as a flat set of text fields (address, registry
 * and cadastral references, observations, case number, client NIF and name) plus two boolean
 * flags, Seleccionado and Existe. It is a plain holder: every property returns and stores its
 * backing field with no checks, trimming or conversion, so any validation belongs to the code that
 * fills it. No property carries a DataTableColumnAssignation, so nothing here binds it to database
 * column names; it is shaped only for data contract serialization.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.EVRERIX
{
    [DataContract]
    [Serializable]
    public class EntImportacionNotasEvrerixModel
    {
        /// <summary>
        /// Every string starts as an empty string rather than null, so a freshly constructed
        /// instance can be read and concatenated without null checks; only an explicit null passed
        /// to a setter brings null back.
        /// </summary>
        private string _Identificador = "";
        private string _ViaPublica = "";
        private string _CodigoPostal = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _FincaRegistral = "";
        private string _Registro = "";
        private string _NumeroRegistro = "";
        private string _Seccion = "";
        private string _Folio = "";
        private string _Libro = "";
        private string _Tomo = "";
        private string _RefCatastral = "";
        private string _Observaciones = "";
        private string _NumeroExpediente = "";
        private string _NIFCliente = "";
        private string _NombreCliente = "";
        /// <summary>
        /// Both flags start as false, and nothing in this class changes them, so they only move
        /// through their setters.
        /// </summary>
        private bool _Seleccionado = false;
        private bool _Existe = false;

        /// <summary>
        /// DataContractSerializer does not run this constructor or the field initializers when it
        /// rebuilds an instance, so a member missing from the payload arrives as null or false
        /// rather than the defaults above.
        /// </summary>
        public EntImportacionNotasEvrerixModel()
        {

        }

        /// <summary>
        /// No DataMemberAttribute here is given a Name, so each serialized member takes the
        /// property name; renaming a property changes the contract seen by the other side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ViaPublica
        {
            get { return _ViaPublica; }
            set { _ViaPublica = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string RefCatastral
        {
            get { return _RefCatastral; }
            set { _RefCatastral = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        /// <summary>
        /// With no Order on the DataMember attributes, DataContractSerializer writes the members in
        /// alphabetical order, so where Seleccionado and Existe sit in the source has no effect on
        /// the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Existe
        {
            get { return _Existe; }
            set { _Existe = value; }
        }

        /// <summary>
        /// The client NIF is stored exactly as given, with no format check, so callers comparing it
        /// against other records must normalise it themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
    }
}
