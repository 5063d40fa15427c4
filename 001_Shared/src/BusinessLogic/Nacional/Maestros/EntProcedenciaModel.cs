/*
 * Holds one record as a flat set of settable properties: codes, names, postal and fiscal address
 * parts, contact data, billing and payment settings, and several integer flags. Each property
 * reads and writes its own private backing field. Most properties carry a
 * DataTableColumnAssignation attribute naming a column, and every public property carries a
 * DataMember attribute for data-contract serialization. The class has no logic of its own: no
 * validation, no derived values and no coupling between properties. Callers must therefore keep
 * related values consistent themselves, such as a code and the name shown beside it. A nested
 * static class exposes one of the column names as a constant.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Serializable lets runtime formatters copy every field, private ones included. DataContract
    /// limits data-contract serialization to members marked DataMember, which here are the public
    /// properties. The data-contract serializer builds the object without running the constructor
    /// or field initializers, so any member missing from the payload comes back as null or 0 rather
    /// than the empty string or empty list the initializers set.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class EntProcedenciaModel
    {
        /// <summary>
        /// Backing fields start at 0 for integers and at the empty string for text, so a newly
        /// constructed instance returns no null from any string getter. The setters accept null,
        /// though, and nothing turns it back into an empty string.
        /// </summary>
        private int _Codigo = 0;        
        private string _Nombre = "";
        private string _Abreviatura = "";
        private int _CodigoGrupoProcedencia = 0;
        private int _AgrupacionOtros = 0;
	    private string _Direccion = "";
	    private string _ViaPuerta = "";
	    private string _ViaEscalera = "";
	    private string _ViaPiso = "";
        private string _ViaNumero = "";
        private string _CodigoPostal = "";
	    private string _Telefono = "";
	    private string _Telefono2 = "";
	    private string _Fax = "";
	    private string _Email = "";
	    private string _RazonFiscal = "";
	    private string _FisDireccion = "";
	    private string _FisCodigoPostal = "";
	    private string _FisPoblacion = "";
	    private string _NIF = "";
	    private string _Contacto = "";
	    private string _Observacion = "";
        private string _URLIntranet = "";
        private string _URLPagos = "";
        private string _CodigoTipoFacturacion = "";
	    private string _Entidad = "";
	    private int _N43PosicionFin = 0;
	    private int _N43PosicionIni = 0;
	    private int _FirmaPopUp = 0;
	    private string _CodigoINEMunicipio = "";
	    private string _CodigoINEProvincia = "";
	    private int _BloqueoAsistente = 0;
	    private string _PasswordWeb = "";
        private string _CodigoINEPais = "";

        private int _EsAdjudicaciones = 0;
	    private int _EsDeuda = 0;
	    private int _EsTestamentaria = 0;
	    private int _ExpedienteDotable = 0;
        private int _CodigoServicio = 0;
        private string _NombreFactura = "";
        private string _NombrePais = "";
        private string _FacturaAgrupada430 = "";
        private string _DenominacionSocial = "";
        private string _CodigoNormaPago = "";
        private int _CodigoDocumento = 0;
        private int _CodigoProcedenciaVinculada = 0;
        private int _CodigoUsuarioResponsable = 0;
        private string _UsuarioCRM = "";
        private string _PasswordCRM = "";
        private string _BIC = "";

        private int _CodigoTipoAplicacion = 0;
        private string _TipoAplicacion = "";
        private int _IdUnidadOperativa = 0;
        private int _AutogenerarMandato = 0;
        private string _FacturaAgrupada700 = "";
        private int _FacturacionAgrupada = 0;
        private string _NombreProvincia = "";
        private string _NombreMunicipio = "";
        private string _NombreServicio = "";
        private string _AbreviaturaServicio = "";
        private string _DocumentoAdicionalProvisionWeb = "";
        private string _ProcedenciaVinculada = "";
        private string _UsuarioResponsable = "";
        /// <summary>
        /// Starts as an empty list, so a fresh instance can be added to without a null check.
        /// </summary>
        private List<EntProcedenciaRappelGenericoModel> _ProcedenciaRappel = new List<EntProcedenciaRappelGenericoModel>();
        /// <summary>
        /// Defaults to false. Unlike the other fields, it has no column attribute on its property.
        /// </summary>
        private Boolean _MultiSeleccion = false;


        /// <summary>
        /// The body is empty, so every default comes from the field initializers above.
        /// </summary>
        public EntProcedenciaModel() { }

        /// <summary>
        /// Integer key of the record, 0 until set. The same column string appears again as the
        /// constant in EntProcedeCampos, and nothing ties the two literals together, so renaming
        /// one leaves the other as it was.
        /// </summary>
        [DataTableColumnAssignation("PROCODIGO")]
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("PROABREV")]
        [DataMember()]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Stored as a plain integer. No check here confirms that the group code exists, and 0 is
        /// both the default and a value a caller can set.
        /// </summary>
        [DataTableColumnAssignation("PROGRUPRO")]
        [DataMember()]
        public int CodigoGrupoProcedencia
        {
            get { return _CodigoGrupoProcedencia; }
            set { _CodigoGrupoProcedencia = value; }
        }

        [DataTableColumnAssignation("PROAGROTR")]
        [DataMember()]
        public int AgrupacionOtros
        {
            get { return _AgrupacionOtros; }
            set { _AgrupacionOtros = value; }
        }

        /// <summary>
        /// The street address is split over Direccion and the four Via properties. The class never
        /// joins them, so callers have to assemble any formatted address themselves.
        /// </summary>
        [DataTableColumnAssignation("PRODIRECI")]
        [DataMember()]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataTableColumnAssignation("PROVIAPUE")]
        [DataMember()]
        public string ViaPuerta
        {
            get { return _ViaPuerta; }
            set { _ViaPuerta = value; }
        }

        [DataTableColumnAssignation("PROVIAESC")]
        [DataMember()]
        public string ViaEscalera
        {
            get { return _ViaEscalera; }
            set { _ViaEscalera = value; }
        }

        [DataTableColumnAssignation("PROVIAPIS")]
        [DataMember()]
        public string ViaPiso
        {
            get { return _ViaPiso; }
            set { _ViaPiso = value; }
        }

        [DataTableColumnAssignation("PROVIANUM")]
        [DataMember()]
        public string ViaNumero
        {
            get { return _ViaNumero; }
            set { _ViaNumero = value; }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros in the postal code survive as written.
        /// </summary>
        [DataTableColumnAssignation("PROCODPOS")]
        [DataMember()]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataTableColumnAssignation("PROTELEF1")]
        [DataMember()]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataTableColumnAssignation("PROTELEF2")]
        [DataMember()]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [DataTableColumnAssignation("PROTELFAX")]
        [DataMember()]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataTableColumnAssignation("PROEMAIL")]
        [DataMember()]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// RazonFiscal and the Fis properties form a second address set, separate from the one
        /// above. Nothing copies values from one set to the other when either is left empty.
        /// </summary>
        [DataTableColumnAssignation("PROFISRAZ")]
        [DataMember()]
        public string RazonFiscal
        {
            get { return _RazonFiscal; }
            set { _RazonFiscal = value; }
        }

        [DataTableColumnAssignation("PROFISDIR")]
        [DataMember()]
        public string FisDireccion
        {
            get { return _FisDireccion; }
            set { _FisDireccion = value; }
        }

        [DataTableColumnAssignation("PROFISCP")]
        [DataMember()]
        public string FisCodigoPostal
        {
            get { return _FisCodigoPostal; }
            set { _FisCodigoPostal = value; }
        }

        [DataTableColumnAssignation("PROFISPOB")]
        [DataMember()]
        public string FisPoblacion
        {
            get { return _FisPoblacion; }
            set { _FisPoblacion = value; }
        }

        /// <summary>
        /// Free text with no format or length check in this class.
        /// </summary>
        [DataTableColumnAssignation("PROFISNIF")]
        [DataMember()]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [DataTableColumnAssignation("PROCONTAC")]
        [DataMember()]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [DataTableColumnAssignation("PROOBSERV")]
        [DataMember()]
        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }

        [DataTableColumnAssignation("PROINTRAN")]
        [DataMember()]
        public string URLIntranet
        {
            get { return _URLIntranet; }
            set { _URLIntranet = value; }
        }

        [DataTableColumnAssignation("PROURLPAG")]
        [DataMember()]
        public string URLPagos
        {
            get { return _URLPagos; }
            set { _URLPagos = value; }
        }

        [DataTableColumnAssignation("PROTIPFIC")]
        [DataMember()]
        public string CodigoTipoFacturacion
        {
            get { return _CodigoTipoFacturacion; }
            set { _CodigoTipoFacturacion = value; }
        }

        [DataTableColumnAssignation("PROENTIDA")]
        [DataMember()]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        /// <summary>
        /// Paired with N43PosicionIni, which is bound to PRON43INI. Both default to 0, and nothing
        /// here checks that either is non-negative or how the two relate.
        /// </summary>
        [DataTableColumnAssignation("PRON43LON")]
        [DataMember()]
        public int N43PosicionFin
        {
            get { return _N43PosicionFin; }
            set { _N43PosicionFin = value; }
        }

        [DataTableColumnAssignation("PRON43INI")]
        [DataMember()]
        public int N43PosicionIni
        {
            get { return _N43PosicionIni; }
            set { _N43PosicionIni = value; }
        }

        [DataTableColumnAssignation("PROPOP_UP")]
        [DataMember()]
        public int FirmaPopUp
        {
            get { return _FirmaPopUp; }
            set { _FirmaPopUp = value; }
        }

        /// <summary>
        /// The INE municipality, province and country codes are strings, so leading zeros in a code
        /// are kept. Each code sits beside a matching name property, but setting one never updates
        /// the other.
        /// </summary>
        [DataTableColumnAssignation("PROINEMUN")]
        [DataMember()]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        [DataTableColumnAssignation("PROINEPRV")]
        [DataMember()]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataTableColumnAssignation("PROBLOBCA")]
        [DataMember()]
        public int BloqueoAsistente
        {
            get { return _BloqueoAsistente; }
            set { _BloqueoAsistente = value; }
        }

        [DataTableColumnAssignation("PROPWDWEB")]
        [DataMember()]
        public string PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        /// <summary>
        /// Its column name lacks the PRO prefix shared by most columns here. It is independent of
        /// CodigoINEProvincia: changing the code leaves this name as it was.
        /// </summary>
        [DataTableColumnAssignation("ProvinNombre")]
        [DataMember()]
        public string NombreProvincia
        {
            get { return _NombreProvincia; }
            set { _NombreProvincia = value; }
        }

        /// <summary>
        /// Integer flag defaulting to 0. EsDeuda, EsTestamentaria, ExpedienteDotable and the other
        /// integer flags below work the same way. No range is enforced, so any integer can be
        /// stored, not just 0 and 1.
        /// </summary>
        [DataTableColumnAssignation("PROES_ADJ")]
        [DataMember()]
        public int EsAdjudicaciones
        {
            get { return _EsAdjudicaciones; }
            set { _EsAdjudicaciones = value; }
        }

        [DataTableColumnAssignation("PROES_DEU")]
        [DataMember()]
        public int EsDeuda
        {
            get { return _EsDeuda; }
            set { _EsDeuda = value; }
        }

        [DataTableColumnAssignation("PROES_TES")]
        [DataMember()]
        public int EsTestamentaria
        {
            get { return _EsTestamentaria; }
            set { _EsTestamentaria = value; }
        }

        [DataTableColumnAssignation("PROEXPDOT")]
        [DataMember()]
        public int ExpedienteDotable
        {
            get { return _ExpedienteDotable; }
            set { _ExpedienteDotable = value; }
        }

        [DataTableColumnAssignation("PRONOMFAC")]
        [DataMember()]
        public string NombreFactura
        {
            get { return _NombreFactura; }
            set { _NombreFactura = value; }
        }

        /// <summary>
        /// A string, while FacturacionAgrupada further down is an integer. Code that reads both
        /// cannot compare them directly.
        /// </summary>
        [DataTableColumnAssignation("PRO430FAG")]
        [DataMember()]
        public string FacturaAgrupada430
        {
            get { return _FacturaAgrupada430; }
            set { _FacturaAgrupada430 = value; }
        }

        [DataTableColumnAssignation("PRODENSOL")]
        [DataMember()]
        public string DenominacionSocial
        {
            get { return _DenominacionSocial; }
            set { _DenominacionSocial = value; }
        }

        [DataTableColumnAssignation("PRONORPAG")]
        [DataMember()]
        public string CodigoNormaPago
        {
            get { return _CodigoNormaPago; }
            set { _CodigoNormaPago = value; }
        }

        /// <summary>
        /// Another column without the PRO prefix. It is kept apart from CodigoINEMunicipio, and
        /// neither setter touches the other.
        /// </summary>
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember()]
        public string NombreMunicipio
        {
            get { return _NombreMunicipio; }
            set { _NombreMunicipio = value; }
        }

        [DataTableColumnAssignation("PROINEPAI")]
        [DataMember()]
        public string CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        /// <summary>
        /// Name read from a PAI-prefixed column. It stands beside CodigoINEPais without any link
        /// enforced here.
        /// </summary>
        [DataTableColumnAssignation("PAINOMBRE")]
        [DataMember()]
        public string NombrePais
        {
            get { return _NombrePais; }
            set { _NombrePais = value; }
        }

        /// <summary>
        /// Integer service code. NombreServicio and AbreviaturaServicio sit beside it, bound to
        /// SER-prefixed columns, and are set separately.
        /// </summary>
        [DataTableColumnAssignation("PROCODSER")]
        [DataMember()]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        /// <summary>
        /// Integer code bound to PROCDOWEB. The description in DocumentoAdicionalProvisionWeb comes
        /// from a different column, DOCDESCRI, and is not derived from this code.
        /// </summary>
        [DataTableColumnAssignation("PROCDOWEB")]
        [DataMember()]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataTableColumnAssignation("SERNOMBRE")]
        [DataMember()]
        public string NombreServicio
        {
            get { return _NombreServicio; }
            set { _NombreServicio = value; }
        }

        /// <summary>
        /// The property name says abbreviation, but it is bound to the column SER_VALOR. It is used
        /// as named, with no conversion in either direction.
        /// </summary>
        [DataTableColumnAssignation("SER_VALOR")]
        [DataMember()]
        public string AbreviaturaServicio
        {
            get { return _AbreviaturaServicio; }
            set { _AbreviaturaServicio = value; }
        }

        [DataTableColumnAssignation("DOCDESCRI")]
        [DataMember()]
        public string DocumentoAdicionalProvisionWeb
        {
            get { return _DocumentoAdicionalProvisionWeb; }
            set { _DocumentoAdicionalProvisionWeb = value; }
        }

        /// <summary>
        /// Integer code of a linked record. The text in ProcedenciaVinculada is a separate field,
        /// and setting this code leaves that text unchanged.
        /// </summary>
        [DataTableColumnAssignation("PROCODVIN")]
        [DataMember()]
        public int CodigoProcedenciaVinculada
        {
            get { return _CodigoProcedenciaVinculada; }
            set { _CodigoProcedenciaVinculada = value; }
        }

        /// <summary>
        /// DataMember but no column attribute, unlike its neighbours. It still serializes like the
        /// others, but no column is named for it here, so it stays empty unless a caller sets it.
        /// </summary>
        [DataMember()]
        public string ProcedenciaVinculada
        {
            get { return _ProcedenciaVinculada; }
            set { _ProcedenciaVinculada = value; }
        }

        /// <summary>
        /// Integer user code. The user name shown next to it comes from the separate USUARIO column
        /// through UsuarioResponsable.
        /// </summary>
        [DataTableColumnAssignation("PROUSURES")]
        [DataMember()]
        public int CodigoUsuarioResponsable
        {
            get { return _CodigoUsuarioResponsable; }
            set { _CodigoUsuarioResponsable = value; }
        }

        [DataTableColumnAssignation("PROAPIUSR")]
        [DataMember()]
        public string UsuarioCRM
        {
            get { return _UsuarioCRM; }
            set { _UsuarioCRM = value; }
        }

        [DataTableColumnAssignation("PROAPIPWD")]
        [DataMember()]
        public string PasswordCRM
        {
            get { return _PasswordCRM; }
            set { _PasswordCRM = value; }
        }

        /// <summary>
        /// Free text. Nothing here checks its length or characters.
        /// </summary>
        [DataTableColumnAssignation("PROCODBIC")]
        [DataMember()]
        public string BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }

        /// <summary>
        /// Bound to a column named just USUARIO. It is independent of CodigoUsuarioResponsable, so
        /// both must be set for them to match.
        /// </summary>
        [DataTableColumnAssignation("USUARIO")]
        [DataMember()]
        public string UsuarioResponsable
        {
            get { return _UsuarioResponsable; }
            set { _UsuarioResponsable = value; }
        }

        /// <summary>
        /// Integer application type code. Its name lives in TipoAplicacion, bound to APLNOMBRE, and
        /// the two are set separately.
        /// </summary>
        [DataTableColumnAssignation("PROCODAPL")]
        [DataMember()]
        public int CodigoTipoAplicacion
        {
            get { return _CodigoTipoAplicacion; }
            set { _CodigoTipoAplicacion = value; }
        }

        /// <summary>
        /// Integer id, 0 until set. Nothing here checks that the unit exists.
        /// </summary>
        [DataTableColumnAssignation("PROIDUNOP")]
        [DataMember()]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("APLNOMBRE")]
        [DataMember()]
        public string TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }

        /// <summary>
        /// Integer flag, default 0. No range check, so any integer is accepted.
        /// </summary>
        [DataTableColumnAssignation("PROMANAUT")]
        [DataMember()]
        public int AutogenerarMandato
        {
            get { return _AutogenerarMandato; }
            set { _AutogenerarMandato = value; }
        }

        [DataTableColumnAssignation("PRO700FAG")]
        [DataMember()]
        public string FacturaAgrupada700
        {
            get { return _FacturaAgrupada700; }
            set { _FacturaAgrupada700 = value; }
        }

        /// <summary>
        /// Integer flag for grouped billing, beside the two string-typed FacturaAgrupada
        /// properties. Nothing here keeps the three in step.
        /// </summary>
        [DataTableColumnAssignation("PROFACAGR")]
        [DataMember()]
        public int FacturacionAgrupada
        {
            get { return _FacturacionAgrupada; }
            set { _FacturacionAgrupada = value; }
        }

        /// <summary>
        /// Has no column attribute, so no column is named for it here. The setter stores the
        /// caller's list reference without copying it, so changes made through either reference
        /// show in both. Assigning null brings back the null case that the empty initial list
        /// avoided.
        /// </summary>
        [DataMember()]
        public List<EntProcedenciaRappelGenericoModel> ProcedenciaRappel
        {
            get { return _ProcedenciaRappel; }
            set { _ProcedenciaRappel = value; }
        }
        
        /// <summary>
        /// Serialized as a DataMember but not bound to any column. Its value lives only in the
        /// object and in serialized copies.
        /// </summary>
        [DataMember()]
        public Boolean MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntProcedeCampos
        {
            /// <summary>
            /// Same text as the column attribute on Codigo. Being a const, its value is compiled
            /// into any assembly that reads it, so changing it means rebuilding those assemblies
            /// too.
            /// </summary>
            public const string PROCODIGO = "PROCODIGO";
        }
    }
}
