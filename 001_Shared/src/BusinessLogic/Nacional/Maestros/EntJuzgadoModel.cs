/*
 * Carries one court record as plain values for transfer, each column-backed property tied by
 * DataTableColumnAssignation to a column name. Defaults of 0, an empty string or DateTime.MinValue
 * mean nothing starts as null. Most columns use the JUZ prefix, while Municipio, Provincia,
 * NombreComunidadAutonoma, Proveedor and TarifaProveedor map to columns with other prefixes,
 * giving readable names next to the stored codes. Cuentas holds the court's account rows as
 * EntJuzgadoCuentaModel objects and MultiSeleccion holds a flag; neither has a column attribute.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntJuzgadoModel
    {
        #region Constructors

        public EntJuzgadoModel()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Codigo is read from JUZNUMINT, a different column from the JUZNUMJUZ that fills
        /// NumeroJuzgado, so the two numbers are separate values.
        /// </summary>
        private int _Codigo = 0;

        [DataTableColumnAssignation("JUZNUMINT")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _NumeroJuzgado = 0;

        [DataTableColumnAssignation("JUZNUMJUZ")]
        [DataMember]
        public int NumeroJuzgado
        {
            get { return _NumeroJuzgado; }
            set { _NumeroJuzgado = value; }
        }

        private string _Nombre = "";

        [DataTableColumnAssignation("JUZNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Contacto = "";

        [DataTableColumnAssignation("JUZCONTAC")]
        [DataMember]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        private string _Direccion = "";

        [DataTableColumnAssignation("JUZDIRECI")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private string _CodigoPostal = "";

        [DataTableColumnAssignation("JUZCODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        private string _Telefono1 = "";

        [DataTableColumnAssignation("JUZTELEF1")]
        [DataMember]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        private string _Telefono2 = "";

        [DataTableColumnAssignation("JUZTELEF2")]
        [DataMember]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        private string _Fax = "";

        [DataTableColumnAssignation("JUZTELFAX")]
        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private string _Email = "";

        [DataTableColumnAssignation("JUZEMAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Observaciones = "";

        [DataTableColumnAssignation("JUZOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        private string _NIF = "";

        [DataTableColumnAssignation("JUZNUMNIF")]
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        private string _JuzgadoLocal = "";

        [DataTableColumnAssignation("JUZ_LOCAL")]
        [DataMember]
        public string JuzgadoLocal
        {
            get { return _JuzgadoLocal; }
            set { _JuzgadoLocal = value; }
        }

        /// <summary>
        /// ComunidadAutonoma holds the raw JUZCOMAUT value, while the readable name comes
        /// separately from CAUNOMBRE into NombreComunidadAutonoma.
        /// </summary>
        private string _ComunidadAutonoma = "";

        [DataTableColumnAssignation("JUZCOMAUT")]
        [DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        [DataTableColumnAssignation("JUZFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The INE province and municipality codes are kept as strings, not numbers, so any leading
        /// zeros in the column values are kept as they are.
        /// </summary>
        private string _CodigoINEprovincia = "";

        [DataTableColumnAssignation("JUZINEPRO")]
        [DataMember]
        public string CodigoINEprovincia
        {
            get { return _CodigoINEprovincia; }
            set { _CodigoINEprovincia = value; }
        }

        private string _CodigoINEmunicipio = "";

        [DataTableColumnAssignation("JUZINEPOB")]
        [DataMember]
        public string CodigoINEmunicipio
        {
            get { return _CodigoINEmunicipio; }
            set { _CodigoINEmunicipio = value; }
        }

        /// <summary>
        /// The messaging provider and its tariff are stored as integer codes; their names arrive
        /// through Proveedor and TarifaProveedor, mapped from PRVNOMBRE and TARNOMBRE.
        /// </summary>
        private int _CodigoProveedorMensajeria = 0;

        [DataTableColumnAssignation("JUZCODPRV")]
        [DataMember]
        public int CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }

        private int _CodigoTarifaProveedor = 0;

        [DataTableColumnAssignation("JUZCODPTA")]
        [DataMember]
        public int CodigoTarifaProveedor
        {
            get { return _CodigoTarifaProveedor; }

            set { _CodigoTarifaProveedor = value; }
        }

        private string _FormaPago = "";

        [DataTableColumnAssignation("JUZFORPAG")]
        [DataMember]
        public string FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        /// <summary>
        /// Cuentas starts as an empty list, so a court with no accounts serializes an empty
        /// collection rather than null, unless a caller assigns null through the setter.
        /// </summary>
        private List<EntJuzgadoCuentaModel> _Cuentas = new List<EntJuzgadoCuentaModel>();

        [DataMember]
        public List<EntJuzgadoCuentaModel> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        /// <summary>
        /// The municipality and province names sit beside the INE codes held in CodigoINEmunicipio
        /// and CodigoINEprovincia.
        /// </summary>
        private string _Municipio = "";

        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private string _Provincia = "";

        [DataTableColumnAssignation("PRONOMBRE1")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private string _NombreComunidadAutonoma = "";

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string NombreComunidadAutonoma
        {
            get { return _NombreComunidadAutonoma; }
            set { _NombreComunidadAutonoma = value; }
        }

        private string _Proveedor = "";

        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        private string _TarifaProveedor = "";

        [DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        /// <summary>
        /// MultiSeleccion defaults to false, and the property name differs in case from its backing
        /// field _Multiseleccion.
        /// </summary>
        private bool _Multiseleccion = false;

        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

        #endregion Properties
    }
}
