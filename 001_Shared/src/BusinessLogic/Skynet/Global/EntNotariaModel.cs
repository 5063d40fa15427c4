/*
 * Plain data carrier for a notaria, with typed values rather than Field descriptors. Most
 * properties carry a DataTableColumnAssignation naming the result column they take their value
 * from. Those names match the aliases selected by EntNotariaRequest: NombreMunicipio,
 * NombreProvincia, NombreVia, IdZonaNotaria, ZonaNotaria, IdProvinciaDireccion, CIFPersona,
 * Direccion and Persona. The child collections and MultiSeleccion have no column mapping and are
 * filled separately.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntNotariaModel : IDocumentacion
    {
        public EntNotariaModel()
        {
        }

        /// <summary>
        /// Defaults give an unloaded instance Id 0, empty strings, null optional ids and
        /// DateTime.MinValue for FechaBaja.
        /// </summary>
        int _Id = 0;
        string _Nombre = "";
        int? _IdDireccion = null;
        /// <summary>
        /// FechaBaja is not nullable, so DateTime.MinValue is the value it holds when no date has
        /// been set.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        int? _IdPersona = null;
        string _CodigoExterno = "";
        string _Observaciones = "";
        string _Direccion = "";
        string _Persona = "";
        string _MunicipioDireccion = "";
        string _ProvinciaDireccion = "";
        string _NotariaDireccion = "";
        int? _IdZonaNotaria = null;
        string _ZonaNotaria = "";
        int? _IdProvinciaDireccion = null;
        string _CIFPersona = "";

        /// <summary>
        /// Child lists start empty, but their setters accept any list, including null.
        /// </summary>
        List<EntNotariaCuentaCorrienteModel> _CuentasCorrientes = new List<EntNotariaCuentaCorrienteModel>();
        List<EntContactoModel> _Contactos = new List<EntContactoModel>();
        bool _Multiseleccion = false;

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdDireccion")]
        public int? IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdPersona")]
        public int? IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Direccion")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Persona")]
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        /// <summary>
        /// No column assignation, so this list is not filled from the notaria's own result row.
        /// </summary>
        [DataMember]
        public List<EntNotariaCuentaCorrienteModel> CuentasCorrientes
        {
            get { return _CuentasCorrientes; }
            set { _CuentasCorrientes = value; }

        }

        [DataMember]
        public List<EntContactoModel> Contactos
        {
            get { return _Contactos; }
            set { _Contactos = value; }

        }

        /// <summary>
        /// Only serialized; it has no column mapping, and the backing field is spelled with a
        /// lower-case s.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }

        }

        /// <summary>
        /// Property and column names differ here: MunicipioDireccion reads NombreMunicipio, the
        /// alias EntNotariaRequest gives Municipio.Nombre.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreMunicipio")]
        public string MunicipioDireccion
        {
            get { return _MunicipioDireccion; }
            set { _MunicipioDireccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NombreProvincia")]
        public string ProvinciaDireccion
        {
            get { return _ProvinciaDireccion; }
            set { _ProvinciaDireccion = value; }
        }

        /// <summary>
        /// NotariaDireccion reads NombreVia, the street name alone, while Direccion holds the full
        /// composed address.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreVia")]
        public string NotariaDireccion
        {
            get { return _NotariaDireccion; }
            set { _NotariaDireccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdZonaNotaria")]
        public int? IdZonaNotaria
        {
            get { return _IdZonaNotaria; }
            set { _IdZonaNotaria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ZonaNotaria")]
        public string ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProvinciaDireccion")]
        public int? IdProvinciaDireccion
        {
            get { return _IdProvinciaDireccion; }
            set { _IdProvinciaDireccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoExterno")]
        public string CodigoExterno
        {
            get { return _CodigoExterno; }
            set { _CodigoExterno = value; }
        }

        /// <summary>
        /// Filled from Persona.NumeroDocumentoIdentificativo through the CIFPersona alias.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CIFPersona")]
        public string CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Observaciones")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
    }
}
