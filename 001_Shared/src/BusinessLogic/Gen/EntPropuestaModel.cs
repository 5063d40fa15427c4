/*
 * Holds one proposal as a flat data contract. It carries header values such as Numero, Fecha and
 * IdEstado, four decimal amounts, the taxpayer's identity, and two address blocks of the same
 * shape, one plain and one with the Fiscal suffix. It also keeps display texts next to their ids
 * and five child lists of EntLineaPropuestaModel, EntFacturaModel, EntAbonoModel,
 * EntPropuestaDescuentoModel and EntPropuestaSuplidoModel. Every scalar property has a
 * DataTableColumnAssignation column name, mostly equal to the property name, while the lists have
 * none. No member computes anything: each getter returns its field and each setter stores the
 * value as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen{
    /// <summary>
    /// [DataContract] makes DataContractSerializer write only [DataMember] members, which here is
    /// every property. IDocumentacion has no explicit implementation in this class, so any members
    /// it declares are met by public members.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPropuestaModel:IDocumentacion {
        #region Propiedades
        /// <summary>
        /// A new proposal reports 0 for every id until one is assigned, and nothing here rejects 0
        /// or negative values.
        /// </summary>
        private int _Id = 0;
        private int _IdUnidadOperativa = 0;
        private string _Numero = "";
        /// <summary>
        /// Fecha is not nullable, so an unset date is DateTime.MinValue, which compares earlier
        /// than every other DateTime.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _IdEstado = 0;
        private int _IdTipo = 0;
        /// <summary>
        /// Total, Descuento, Suplido and BaseImponible are stored separately. Nothing here derives
        /// one from another or from the lists, so adding a line to LineasPropuesta leaves Total
        /// unchanged.
        /// </summary>
        private decimal _Total = 0;
        /// <summary>
        /// String fields start as "" for objects built with new, so they are not null unless null
        /// is assigned or a deserialized payload omits them.
        /// </summary>
        private string _MotivoDenegacion = "";
        private decimal _Descuento = 0;
        private decimal _Suplido = 0;
        private int _Procedencia = 0;
        private decimal _BaseImponible = 0;
        private string _ObservacionesPiePropuesta = "";
        /// <summary>
        /// The taxpayer's identity is stored flat: IdSujetoPasivo, the document number and type id,
        /// Nombre, PrimerApellido, SegundoApellido and FisicaJuridica.
        /// </summary>
        private int _IdSujetoPasivo = 0;
        private string _NumeroDocumentoIdentificativo = "";
        private int _IdTipoDocumentoIdentificativo = 0;
        private string _Nombre = "";
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _FisicaJuridica = "";
        /// <summary>
        /// This first address block has eight fields, two int ids and six strings. The block
        /// starting at _IdTipoViaFiscal repeats the same eight with the Fiscal suffix, so a change
        /// to one block's shape needs the same change in the other.
        /// </summary>
        private int _IdTipoVia = 0;
        private int _IdMunicipio = 0;
        private string _NombreVia = "";
        private string _NumeroVia = "";
        private string _Escalera = "";
        private string _Planta = "";
        private string _Puerta = "";
        private string _CodigoPostal = "";
        private int _IdTipoViaFiscal = 0;
        private int _IdMunicipioFiscal = 0;
        private string _NombreViaFiscal = "";
        private string _NumeroViaFiscal = "";
        private string _EscaleraFiscal = "";
        private string _PlantaFiscal = "";
        private string _PuertaFiscal = "";
        private string _CodigoPostalFiscal = "";
        /// <summary>
        /// Display texts kept beside their ids. Each is set on its own, so TipoVia can disagree
        /// with IdTipoVia if only one of them is updated.
        /// </summary>
        private string _NombreCompletoSujetoPasivo = "";
        private string _NombreUnidadOperativa = "";
        private string _TipoDocumentoIdentificativo = "";
        private string _TipoVia = "";
        private string _Municipio = "";
        /// <summary>
        /// These three single strings sit beside the structured address fields. No code here builds
        /// them from NombreVia, Municipio or CodigoPostal.
        /// </summary>
        private string _SujetoPasivoDomicilio = "";
        private string _SujetoPasivoMunicipio = "";
        private string _SujetoPasivoCodigoPostal = "";
        private string _TipoViaFiscalNombre = "";
        private string _MunicipioFiscalNombre = "";
        /// <summary>
        /// The lists start empty only for an object built with new. DataContractSerializer skips
        /// field initializers, so a list missing from a payload comes back null.
        /// </summary>
        private List<EntLineaPropuestaModel> _LineasPropuesta = new List<EntLineaPropuestaModel>();
        private List<EntFacturaModel> _Facturas = new List<EntFacturaModel>();
        private List<EntAbonoModel> _Abonos = new List<EntAbonoModel>();
        /// <summary>
        /// DescuentosPropuesta holds EntPropuestaDescuentoModel rows and Suplidos holds
        /// EntPropuestaSuplidoModel rows, while Descuento and Suplido are single decimals. The rows
        /// and the totals are not reconciled here.
        /// </summary>
        private List<EntPropuestaDescuentoModel> _DescuentosPropuesta = new List<EntPropuestaDescuentoModel>();
        private List<EntPropuestaSuplidoModel> _Suplidos = new List<EntPropuestaSuplidoModel>();

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa {
            get {
                return _IdUnidadOperativa;
            }
            set {
                _IdUnidadOperativa = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdSujetoPasivo")]
        public int IdSujetoPasivo {
            get {
                return _IdSujetoPasivo;
            }
            set {
                _IdSujetoPasivo = value;
            }
        }
        /// <summary>
        /// Numero is a free string defaulting to "". Nothing here checks its format or uniqueness.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Numero")]
        public string Numero {
            get {
                return _Numero;
            }
            set {
                _Numero = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Fecha")]
        public DateTime Fecha {
            get {
                return _Fecha;
            }
            set {
                _Fecha = value;
            }
        }
        /// <summary>
        /// The setter stores any int. No check ties a new IdEstado to the previous one or to
        /// MotivoDenegacion.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdEstado")]
        public int IdEstado {
            get {
                return _IdEstado;
            }
            set {
                _IdEstado = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdTipo")]
        public int IdTipo {
            get {
                return _IdTipo;
            }
            set {
                _IdTipo = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Total")]
        public decimal Total {
            get {
                return _Total;
            }
            set {
                _Total = value;
            }
        }
        /// <summary>
        /// MotivoDenegacion is set on its own and stays "" until assigned, whatever IdEstado holds.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MotivoDenegacion")]
        public string MotivoDenegacion {
            get {
                return _MotivoDenegacion;
            }
            set {
                _MotivoDenegacion = value;
            }
        }
        /// <summary>
        /// Tagged with column name UnidadOperativa, not its own name as most properties here are,
        /// so the tag and the property name must be kept apart when matching columns.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("UnidadOperativa")]
        public string NombreUnidadOperativa {
            get {
                return _NombreUnidadOperativa;
            }
            set {
                _NombreUnidadOperativa = value;
            }
        }
        /// <summary>
        /// NombreCompletoSujetoPasivo is a stored value. It is not assembled from Nombre,
        /// PrimerApellido and SegundoApellido here, so it can differ from them.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NombreCompletoSujetoPasivo")]
        public string NombreCompletoSujetoPasivo {
            get {
                return _NombreCompletoSujetoPasivo;
            }
            set {
                _NombreCompletoSujetoPasivo = value;
            }
        }
        /// <summary>
        /// Reading Descuento returns the stored decimal. It does not sum DescuentosPropuesta.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Descuento")]
        public decimal Descuento {
            get {
                return _Descuento;
            }
            set {
                _Descuento = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NumeroDocumentoIdentificativo")]
        public string NumeroDocumentoIdentificativo {
            get {
                return _NumeroDocumentoIdentificativo;
            }
            set {
                _NumeroDocumentoIdentificativo = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdTipoDocumentoIdentificativo")]
        public int IdTipoDocumentoIdentificativo {
            get {
                return _IdTipoDocumentoIdentificativo;
            }
            set {
                _IdTipoDocumentoIdentificativo = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public string Nombre {
            get {
                return _Nombre;
            }
            set {
                _Nombre = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PrimerApellido")]
        public string PrimerApellido {
            get {
                return _PrimerApellido;
            }
            set {
                _PrimerApellido = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SegundoApellido")]
        public string SegundoApellido {
            get {
                return _SegundoApellido;
            }
            set {
                _SegundoApellido = value;
            }
        }
        /// <summary>
        /// FisicaJuridica is a string, so any text is accepted. Nothing here limits it to a fixed
        /// set of values.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FisicaJuridica")]
        public string FisicaJuridica {
            get {
                return _FisicaJuridica;
            }
            set {
                _FisicaJuridica = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdTipoVia")]
        public int IdTipoVia {
            get {
                return _IdTipoVia;
            }
            set {
                _IdTipoVia = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio {
            get {
                return _IdMunicipio;
            }
            set {
                _IdMunicipio = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NombreVia")]
        public string NombreVia {
            get {
                return _NombreVia;
            }
            set {
                _NombreVia = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NumeroVia")]
        public string NumeroVia {
            get {
                return _NumeroVia;
            }
            set {
                _NumeroVia = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Escalera")]
        public string Escalera {
            get {
                return _Escalera;
            }
            set {
                _Escalera = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Planta")]
        public string Planta {
            get {
                return _Planta;
            }
            set {
                _Planta = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Puerta")]
        public string Puerta {
            get {
                return _Puerta;
            }
            set {
                _Puerta = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CodigoPostal")]
        public string CodigoPostal {
            get {
                return _CodigoPostal;
            }
            set {
                _CodigoPostal = value;
            }
        }
        /// <summary>
        /// The tag adds a Nombre suffix: this text maps to TipoDocumentoIdentificativoNombre, while
        /// the matching id maps to IdTipoDocumentoIdentificativo.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TipoDocumentoIdentificativoNombre")]
        public string TipoDocumentoIdentificativo {
            get {
                return _TipoDocumentoIdentificativo;
            }
            set {
                _TipoDocumentoIdentificativo = value;
            }
        }
        /// <summary>
        /// TipoVia and Municipio follow the same pattern, tagged TipoViaNombre and MunicipioNombre,
        /// so the property names omit the suffix that the column names carry.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TipoViaNombre")]
        public string TipoVia {
            get {
                return _TipoVia;
            }
            set {
                _TipoVia = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MunicipioNombre")]
        public string Municipio {
            get {
                return _Municipio;
            }
            set {
                _Municipio = value;
            }
        }
        /// <summary>
        /// Like Descuento, Suplido is a stored decimal that is not derived from the Suplidos list.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Suplido")]
        public decimal Suplido {
            get {
                return _Suplido;
            }
            set {
                _Suplido = value;
            }
        }
        /// <summary>
        /// The getter returns the live list, so callers add lines in place. The setter replaces the
        /// reference and accepts null.
        /// </summary>
        [DataMember]
        public List<EntLineaPropuestaModel> LineasPropuesta {
            get {
                return _LineasPropuesta;
            }
            set {
                _LineasPropuesta = value;
            }
        }
        /// <summary>
        /// This list and the next three have no column tag, so none of them is tied to a single
        /// column of the proposal row.
        /// </summary>
        [DataMember]
        public List<EntFacturaModel> Facturas {
            get {
                return _Facturas;
            }
            set {
                _Facturas = value;
            }
        }
        [DataMember]
        public List<EntAbonoModel> Abonos {
            get {
                return _Abonos;
            }
            set {
                _Abonos = value;
            }
        }
        [DataMember]
        public List<EntPropuestaDescuentoModel> DescuentosPropuesta {
            get {
                return _DescuentosPropuesta;
            }
            set {
                _DescuentosPropuesta = value;
            }
        }
        [DataMember]
        public List<EntPropuestaSuplidoModel> Suplidos {
            get {
                return _Suplidos;
            }
            set {
                _Suplidos = value;
            }
        }
        /// <summary>
        /// Procedencia is an int defaulting to 0, and any value is stored without a range check.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Procedencia")]
        public int Procedencia {
            get {
                return _Procedencia;
            }
            set {
                _Procedencia = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SujetoPasivoDomicilio")]
        public string SujetoPasivoDomicilio {
            get {
                return _SujetoPasivoDomicilio;
            }
            set {
                _SujetoPasivoDomicilio = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SujetoPasivoMunicipio")]
        public string SujetoPasivoMunicipio {
            get {
                return _SujetoPasivoMunicipio;
            }
            set {
                _SujetoPasivoMunicipio = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SujetoPasivoCodigoPostal")]
        public string SujetoPasivoCodigoPostal {
            get {
                return _SujetoPasivoCodigoPostal;
            }
            set {
                _SujetoPasivoCodigoPostal = value;
            }
        }
        /// <summary>
        /// BaseImponible is stored as given. No relation to Total, Descuento or Suplido is kept
        /// here.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("BaseImponible")]
        public decimal BaseImponible {
            get {
                return _BaseImponible;
            }
            set {
                _BaseImponible = value;
            }
        }
        /// <summary>
        /// Fiscal address ids, parallel to IdTipoVia and IdMunicipio and just as unchecked. A value
        /// of 0 is also the default.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdTipoViaFiscal")]
        public int IdTipoViaFiscal {
            get {
                return _IdTipoViaFiscal;
            }
            set {
                _IdTipoViaFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdMunicipioFiscal")]
        public int IdMunicipioFiscal {
            get {
                return _IdMunicipioFiscal;
            }
            set {
                _IdMunicipioFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NombreViaFiscal")]
        public string NombreViaFiscal {
            get {
                return _NombreViaFiscal;
            }
            set {
                _NombreViaFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NumeroViaFiscal")]
        public string NumeroViaFiscal {
            get {
                return _NumeroViaFiscal;
            }
            set {
                _NumeroViaFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EscaleraFiscal")]
        public string EscaleraFiscal {
            get {
                return _EscaleraFiscal;
            }
            set {
                _EscaleraFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PlantaFiscal")]
        public string PlantaFiscal {
            get {
                return _PlantaFiscal;
            }
            set {
                _PlantaFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PuertaFiscal")]
        public string PuertaFiscal {
            get {
                return _PuertaFiscal;
            }
            set {
                _PuertaFiscal = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CodigoPostalFiscal")]
        public string CodigoPostalFiscal {
            get {
                return _CodigoPostalFiscal;
            }
            set {
                _CodigoPostalFiscal = value;
            }
        }
        /// <summary>
        /// The fiscal display names keep the Nombre suffix in both the property and the column
        /// name, unlike TipoVia and Municipio in the first block.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TipoViaFiscalNombre")]
        public string TipoViaFiscalNombre {
            get {
                return _TipoViaFiscalNombre;
            }
            set {
                _TipoViaFiscalNombre = value;
            }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MunicipioFiscalNombre")]
        public string MunicipioFiscalNombre {
            get {
                return _MunicipioFiscalNombre;
            }
            set {
                _MunicipioFiscalNombre = value;
            }
        }
        /// <summary>
        /// ObservacionesPiePropuesta is free text with no length limit in this class and defaults
        /// to "".
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("ObservacionesPiePropuesta")]
        public string ObservacionesPiePropuesta {
            get {
                return _ObservacionesPiePropuesta;
            }
            set {
                _ObservacionesPiePropuesta = value;
            }
        }
        #endregion
    }
}
