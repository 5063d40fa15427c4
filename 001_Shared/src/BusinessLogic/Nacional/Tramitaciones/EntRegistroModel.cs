/*
 * Carries one record as plain values for data contract transfer: thirty-six scalar properties,
 * each tagged with a column name, plus three lists of Maestros models. Most columns use the REG
 * prefix, but PAINOMBRE, MUNNOMBRE, PRONOMBRE1, PRVNOMPRV, TARNOMBRE, CAUNOMBRE, CURCUENTA,
 * PRVMENURG and PRVMENNUR do not. Whatever fills the object from columns must therefore supply
 * those as well. The three lists have no column tag and are filled separately.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Unlike the other models here, this class has [DataContract] but no [Serializable]. It
    /// therefore goes through DataContractSerializer, but BinaryFormatter-style runtime
    /// serialization rejects it.
    /// </summary>
    [DataContract]	
    public class EntRegistroModel
    {
		/// <summary>
		/// Codigo (REGNUMINT, int) and NumeroRegistro (REGNUMREG, decimal) are two separate
		/// numbers, and neither is derived from the other here.
		/// </summary>
		private int _Codigo = 0;
        private decimal _NumeroRegistro = 0;
        private string _Nombre = "";
        private string _Contacto = "";
        private string _Direccion = "";
        private string _CodigoPostal = "";
        private string _Telefono1 = "";
        private string _Telefono2 = "";
        private string _Fax = "";
        private string _EMail = "";
        private string _Observaciones = "";
		private string _Nif = "";
		private string _Localidad = "";
		private string _CodigoComAutonoma = "";
        /// <summary>
        /// DateTime is a value type, so FechaBaja starts at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CodigoINEProvincia = "";
        private string _CodigoINEPoblacion = "";
        /// <summary>
        /// Every integer and decimal field in this class starts at 0, and every string starts empty
        /// rather than null.
        /// </summary>
        private int _CodigoProveedorMensajeria = 0;
        private int _CodigoTarifaMensajeria = 0;
        private string _FormaPago = "";
        /// <summary>
        /// INE codes for country, province and town are stored under their own columns, apart from
        /// the names (NombrePais, Provincia, Municipio). Nothing in the class keeps a code and its
        /// name in step.
        /// </summary>
        private string _CodigoINEPais = "";
        private string _NombrePais = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Proveedor = "";
        private string _TarifaProveedor = "";
        private string _NombreComunidadAutonoma = "";
        private string _CuentaContable = "";
        /// <summary>
        /// Urgent and non-urgent providers come in code/name pairs: the codes under REGPNSURG and
        /// REGPNSNUR, the names under PRVMENURG and PRVMENNUR. Nothing here checks that a pair
        /// matches.
        /// </summary>
        private int _CodigoProveedorMensajeriaUrgente = 0;
        private int _CodigoProveedorMensajeriaNoUrgente = 0;
        private string _ProveedorUrgente = "";
        private string _ProveedorNoUrgente = "";
        private string _Registrador = "";
        private string _Cuenta = "";
        /// <summary>
        /// The three lists are created empty with the object, so a freshly constructed instance
        /// never returns null from them. DataContractSerializer does not run field initializers
        /// when deserializing, though. After a round trip, any list or string missing from the
        /// message comes back null.
        /// </summary>
        private List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroCuentaModel> _Cuentas = new List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroCuentaModel>();
        private List<Shared.BusinessLogic.Nacional.Maestros.EntAmbitoCompetencialRegistroModel> _AmbitosCompetenciales = new List<Shared.BusinessLogic.Nacional.Maestros.EntAmbitoCompetencialRegistroModel>();
        private List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroExcepcionesMensajeriaModel> _ExcepcionesMensajeria = new List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroExcepcionesMensajeriaModel>();
        private int _CodigoSkynet = 0;
        /// <summary>
        /// TalonANombreRegistrador is held as an int, not a bool, under REGTALREG.
        /// </summary>
        private int _TalonANombreRegistrador = 0;

        /// <summary>
        /// Each property below is a plain pass-through to its field, with no checks. Assigning null
        /// to a string property replaces its empty default.
        /// </summary>
        [DataTableColumnAssignation("REGNUMINT")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("REGNUMREG")]
        [DataMember]
        public decimal NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        /// <summary>
        /// Without an Order on DataMember, DataContractSerializer writes members alphabetically by
        /// name. Moving a property within this class therefore does not change the message layout.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("REGNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGCONTAC")]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [DataTableColumnAssignation("REGDIRECI")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataTableColumnAssignation("REGTELEF1")]
        [DataMember]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        [DataTableColumnAssignation("REGTELEF2")]
        [DataMember]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [DataTableColumnAssignation("REGTELFAX")]
        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGEMAIL")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataTableColumnAssignation("REGNUMNIF")]
        [DataMember]
		public string Nif
		{
            get { return _Nif; }
            set { _Nif = value; }
		}

        /// <summary>
        /// The column name here is REG_LOCAL, with an underscore, unlike the other REG-prefixed
        /// names around it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("REG_LOCAL")]
        public string Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        [DataTableColumnAssignation("REGCOMAUT")]
        [DataMember]
        public string CodigoComAutonoma
        {
            get { return _CodigoComAutonoma; }
            set { _CodigoComAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("REGINEPRO")]
        [DataMember]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGINEPOB")]
        public string CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }

        /// <summary>
        /// CodigoProveedorMensajeria and CodigoTarifaMensajeria sit beside the name columns
        /// PRVNOMPRV and TARNOMBRE. They form a further code/name set apart from the urgent and
        /// non-urgent pairs.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("REGCODPRV")]
        public int CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }

        [DataTableColumnAssignation("REGCODPTA")]
        [DataMember]
        public int CodigoTarifaMensajeria
        {
            get { return _CodigoTarifaMensajeria; }
            set { _CodigoTarifaMensajeria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGFORPAG")]
        public string FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGINEPAI")]
        public string CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        /// <summary>
        /// CuentaContable (REGCTACON) and Cuenta (CURCUENTA, further down) are separate columns,
        /// and setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("REGCTACON")]
        public string CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        [DataTableColumnAssignation("REGPNSURG")]
        [DataMember]
        public int CodigoProveedorMensajeriaUrgente
        {
            get { return _CodigoProveedorMensajeriaUrgente; }
            set { _CodigoProveedorMensajeriaUrgente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGPNSNUR")]
        public int CodigoProveedorMensajeriaNoUrgente
        {
            get { return _CodigoProveedorMensajeriaNoUrgente; }
            set { _CodigoProveedorMensajeriaNoUrgente = value; }
        }

        [DataTableColumnAssignation("REGREGIS")]
        [DataMember]
        public string Registrador
        {
            get { return _Registrador; }
            set { _Registrador = value; }
        }

        [DataTableColumnAssignation("PAINOMBRE")]
        [DataMember]
        public string NombrePais
        {
            get { return _NombrePais; }
            set { _NombrePais = value; }
        }

        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Provincia reads PRONOMBRE1, a column name that ends in a digit.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE1")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNOMPRV")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARNOMBRE")]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string NombreComunidadAutonoma
        {
            get { return _NombreComunidadAutonoma; }
            set { _NombreComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CURCUENTA")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        /// <summary>
        /// Cuentas, AmbitosCompetenciales and ExcepcionesMensajeria have no column tag. Each setter
        /// swaps the whole list, so a caller holding the earlier list will not see items added to
        /// the new one.
        /// </summary>
        [DataMember]
        public List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroCuentaModel> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        [DataMember]
        public List<Shared.BusinessLogic.Nacional.Maestros.EntAmbitoCompetencialRegistroModel> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }

        [DataTableColumnAssignation("PRVMENURG")]
        [DataMember]
        public string ProveedorUrgente
        {
            get { return _ProveedorUrgente; }
            set { _ProveedorUrgente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVMENNUR")]
        public string ProveedorNoUrgente
        {
            get { return _ProveedorNoUrgente; }
            set { _ProveedorNoUrgente = value; }
        }

        [DataMember]
        public List<Shared.BusinessLogic.Nacional.Maestros.EntRegistroExcepcionesMensajeriaModel> ExcepcionesMensajeria
        {
            get { return _ExcepcionesMensajeria; }
            set { _ExcepcionesMensajeria = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGCODSKY")]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        [DataTableColumnAssignation("REGTALREG")]
        [DataMember]
        public int TalonANombreRegistrador
        {
            get { return _TalonANombreRegistrador; }
            set { _TalonANombreRegistrador = value; }
        }

    }
}
