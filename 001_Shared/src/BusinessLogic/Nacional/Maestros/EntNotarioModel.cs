/*
 * Holds one notary record together with its related account, homologation and courier-exception
 * lists. Scalar properties carry DataTableColumnAssignation column strings, and several codes,
 * such as zone, courier provider, rate and payment method, sit next to a separate name string.
 * Each property is a bare get/set with no validation and no link between a code and its name, so a
 * caller that changes one must set the other. The three lists start empty, and every property
 * except MultiSeleccion is part of the data contract.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Shared.BusinessLogic.Nacional.Maestros;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Only the DataContract attribute applies. DataContractSerializer does not run the field
    /// initializers, so after deserialization a missing string is null and a missing list is null,
    /// not empty.
    /// </summary>
    [DataContract]
    public class EntNotarioModel
    {
        private int _Codigo = 0;
        [DataMember]
        [DataTableColumnAssignation("NOTCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private String _Nombre = "";
        [DataTableColumnAssignation("NOTNOMBRE")]
        [DataMember]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private String _NIF = "";
        [DataTableColumnAssignation("NOTNUMNIF")]
        [DataMember]
        public String NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        private String _Contacto = "";
        [DataTableColumnAssignation("NOTCONTAC")]
        [DataMember]
        public String Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        private String _Direccion = "";
        [DataTableColumnAssignation("NOTDIRECI")]
        [DataMember]
        public String Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private String _CodigoPostal = "";
        [DataTableColumnAssignation("NOTCODPOS")]
        [DataMember]
        public String CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        private String _Telefono1 = "";
        [DataTableColumnAssignation("NOTTELEF1")]
        [DataMember]
        public String Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        private String _Telefono2 = "";
        [DataTableColumnAssignation("NOTTELEF2")]
        [DataMember]
        public String Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        private String _Fax = "";
        [DataTableColumnAssignation("NOTTELFAX")]
        [DataMember]
        public String Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private String _Email = "";
        [DataTableColumnAssignation("NOTEMAIL")]
        [DataMember]
        public String Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private String _Observaciones = "";
        [DataTableColumnAssignation("NOTOBSERV")]
        [DataMember]
        public String Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        private String _CodigoCGN = "";
        [DataTableColumnAssignation("NOTCODCGN")]
        [DataMember]
        public String CodigoCGN
        {
            get { return _CodigoCGN; }
            set { _CodigoCGN = value; }
        }

        /// <summary>
        /// FechaBaja defaults to DateTime.MinValue, which callers must treat as "no value" because
        /// the type cannot be null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("NOTFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private String _CodigoINEPoblacion = "";
        [DataTableColumnAssignation("NOTINEPOB")]
        [DataMember]
        public String CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }

        private String _CodigoINEProvincia = "";
        [DataTableColumnAssignation("NOTINEPRO")]
        [DataMember]
        public String CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// CodigoZonaNotaria, CodigoProveedorMensajeria and CodigoProveedorTarifa default to 0.
        /// Their display names are ZonaNotaria, ProveedorMensajería and TarifaProveedor, which are
        /// stored independently further down.
        /// </summary>
        private int _CodigoZonaNotaria = 0;
        [DataTableColumnAssignation("NOTCODZON")]
        [DataMember]
        public int CodigoZonaNotaria
        {
            get { return _CodigoZonaNotaria; }
            set { _CodigoZonaNotaria = value; }
        }

        private int _CodigoProveedorMensajeria = 0;
        [DataTableColumnAssignation("NOTCODPRV")]
        [DataMember]
        public int CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }

        private int _CodigoProveedorTarifa = 0;
        [DataTableColumnAssignation("NOTCODPTA")]
        [DataMember]
        public int CodigoProveedorTarifa
        {
            get { return _CodigoProveedorTarifa; }
            set { _CodigoProveedorTarifa = value; }
        }

        /// <summary>
        /// This code string and the FormaPago name below are separate properties. Setting one
        /// leaves the other unchanged.
        /// </summary>
        private String _CodificadorFormaPago = "";
        [DataTableColumnAssignation("NOTFORPAG")]
        [DataMember]
        public String CodificadorFormaPago
        {
            get { return _CodificadorFormaPago; }
            set { _CodificadorFormaPago = value; }
        }

        /// <summary>
        /// PresentacionTelematica is an int with no range check, so any integer is kept.
        /// </summary>
        private int _PresentacionTelematica = 0;
        [DataTableColumnAssignation("NOTPRETEL")]
        [DataMember]
        public int PresentacionTelematica
        {
            get { return _PresentacionTelematica; }
            set { _PresentacionTelematica = value; }
        }

        /// <summary>
        /// Both bounds start at DateTime.MinValue. Nothing checks that Desde is on or before Hasta.
        /// </summary>
        private DateTime _TramitacionTelematicaDesde = DateTime.MinValue;
        [DataTableColumnAssignation("NOTTRTDES")]
        [DataMember]
        public DateTime TramitacionTelematicaDesde
        {
            get { return _TramitacionTelematicaDesde; }
            set { _TramitacionTelematicaDesde = value; }
        }

        private DateTime _TramitacionTelematicaHasta = DateTime.MinValue;
        [DataTableColumnAssignation("NOTTRTHAS")]
        [DataMember]
        public DateTime TramitacionTelematicaHasta
        {
            get { return _TramitacionTelematicaHasta; }
            set { _TramitacionTelematicaHasta = value; }
        }

        private int _CodigoSkynet = 0;
        [DataTableColumnAssignation("NOTCODSKY")]
        [DataMember]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        /// <summary>
        /// CodigoNotaria and Notaria use column strings with a NOA prefix, not the NOT prefix of
        /// the notary's own fields.
        /// </summary>
        private int _CodigoNotaria = 0;
        [DataTableColumnAssignation("NOACODIGO")]
        [DataMember]
        public int CodigoNotaria
        {
            get { return _CodigoNotaria; }
            set { _CodigoNotaria = value; }
        }

        private String _Notaria = "";
        [DataTableColumnAssignation("NOANOMBRE")]
        [DataMember]
        public String Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        private String _Poblacion = "";
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public String Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        private String _Provincia = "";
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private String _ZonaNotaria = "";
        [DataTableColumnAssignation("ZONNOMBRE")]
        [DataMember]
        public String ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        /// <summary>
        /// The identifier contains an accented letter, and data contract serialization uses the
        /// property name by default. The serialized member name therefore includes that character,
        /// and any consumer must match it exactly.
        /// </summary>
        private String _ProveedorMensajería = "";
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public String ProveedorMensajería
        {
            get { return _ProveedorMensajería; }
            set { _ProveedorMensajería = value; }
        }

        private String _TarifaProveedor = "";
        [DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public String TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        private String _FormaPago = "";
        [DataTableColumnAssignation("CODDES_01")]
        [DataMember]
        public String FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        /// <summary>
        /// This single string shares the column string "CUNCUENTA" with
        /// EntNotarioCuentaModel.Cuenta. It is kept apart from the NotarioCuenta list, and nothing
        /// keeps the two in step.
        /// </summary>
        private String _Cuenta = "";
        [DataTableColumnAssignation("CUNCUENTA")]
        [DataMember]
        public String Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        private String _SkynetPersona = "";
        [DataTableColumnAssignation("SkynetPersona")]
        [DataMember]
        public String SkynetPersona
        {
            get { return _SkynetPersona; }
            set { _SkynetPersona = value; }
        }

        /*
        * LISTAS
        */
        private List<EntNotarioCuentaModel> _NotarioCuenta = new List<EntNotarioCuentaModel>();
        /// <summary>
        /// The list of linked accounts starts empty on a constructed instance, so callers can add
        /// to it without a null check. A deserialized instance may instead hold null if the member
        /// was absent.
        /// </summary>
        [DataMember]
        public List<EntNotarioCuentaModel> NotarioCuenta
        {
            get { return _NotarioCuenta; }
            set { _NotarioCuenta = value; }
        }

        /// <summary>
        /// Like NotarioCuenta, this starts as an empty list that the caller fills.
        /// </summary>
        private List<EntNotarioHomologacionModel> _NotarioHomologacion = new List<EntNotarioHomologacionModel>();
        [DataMember]
        public List<EntNotarioHomologacionModel> NotarioHomologacion
        {
            get { return _NotarioHomologacion; }
            set { _NotarioHomologacion = value; }
        }

        /// <summary>
        /// Starts empty. Assigning the property replaces the whole list reference rather than
        /// copying its items.
        /// </summary>
        private List<EntNotarioExcepcionesMensajeriaModel> _NotarioExcepcionesMensajeria = new List<EntNotarioExcepcionesMensajeriaModel>();
        [DataMember]
        public List<EntNotarioExcepcionesMensajeriaModel> NotarioExcepcionesMensajeria
        {
            get { return _NotarioExcepcionesMensajeria; }
            set { _NotarioExcepcionesMensajeria = value; }
        }

        /// <summary>
        /// Unlike EntEmpleadoModel.MultiSeleccion, this has no DataMember and no column tag. It is
        /// left out of data contract serialization and comes back false after a round trip.
        /// </summary>
        private bool _MultiSeleccion = false;
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }
}
