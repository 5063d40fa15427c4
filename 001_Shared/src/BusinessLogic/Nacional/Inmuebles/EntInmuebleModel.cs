/*
 * Holds the data for one real-estate unit (address, registry, legal, possession, ownership,
 * pricing and community fields) as a flat set of get/set properties over private backing fields,
 * with no logic of its own. Every getter returns its field and every setter stores the value
 * unchanged, with no checks on range, sign, null or agreement with any other property. Most
 * properties carry a DataTableColumnAssignation attribute naming one column, and every property is
 * a [DataMember], so the same names serve as column links and as the serialized contract. Related
 * records hang off the unit as lists of other model types, each starting empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ModeledBusiness = Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Both attributes apply: [DataContract] limits DataContractSerializer to the [DataMember]
    /// properties below and reads and writes them through their getters and setters, while
    /// [Serializable] lets field-based serializers copy the private fields directly.
    /// DataContractSerializer creates instances without running constructors or field initializers,
    /// so the empty-string, zero and empty-list defaults below hold only for objects built with
    /// new; after deserialization a string or list member missing from the payload is null.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntInmuebleModel
    {
        #region Constructors

        /// <summary>
        /// Does nothing beyond the base object constructor; every default comes from the field
        /// initializers, which run before this body, so a new instance has "" strings, zero
        /// numbers, DateTime.MinValue dates and empty lists.
        /// </summary>
        public EntInmuebleModel()
            : base()
        {

        }

        #endregion

        #region Atributos de instancia
        /// <summary>
        /// Integer fields start at 0, so a code or count that was never set reads as 0 rather than
        /// null; code that treats 0 as "no value" relies on this default.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// String fields start as "" rather than null, so on an object built with new, a read such
        /// as Descripcion.Length does not throw until a setter stores null.
        /// </summary>
        private string _Descripcion = "";
        private string _CodigoActivo = "";
        private string _Entidad = "";
        private int _CodigoComunidad = 0;
        private int _CodigoTipoEstadoComercial = 0;
        private int _CodigoTipoCaptacion = 0;
        private int _NumeroActivos = 0;
        private string _ReferenciaActivoPadre = "";
        private int _CopiaPrincipal = 0;
        private int _Inscrito = 0;
        private int _Llaves = 0;
        private int _Posesion = 0;
        private int _Disponible = 0;
        /// <summary>
        /// DateTime is a value type and cannot be null, so an unset date reads as DateTime.MinValue
        /// (00:00 on 1 January of year 1); this is also default(DateTime), so a deserialized object
        /// missing the member gives the same value.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private DateTime _FechaVenta = DateTime.MinValue;
        private int _NumeroHabitaciones = 0;
        private int _NumeroBaños = 0;
        /// <summary>
        /// Decimal amounts and areas start at 0; no setter rejects negative values, so a value such
        /// as -12.5 is stored as given.
        /// </summary>
        private decimal _SuperficieConstruida = 0;
        private string _NumeroFinca = "";
        private string _ReferenciaCatastral = "";
        private string _CodigoPostal = "";
        private string _Direccion = "";
        private string _CodigoProvincia = "";
        private int _CodigoMunicipio = 0;
        private int _CodigoProcedencia = 0;
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        private string _DireccionRegional = "";
        private string _CodigoTipoFinca = "";
        private string _LineaFactura = "";
        private DateTime _FechaAdjudicacion = DateTime.MinValue;
        private int _ComunidadConstituida = 0;
        private int _VentaFinanciada = 0;
        private DateTime _FechaAlquiler = DateTime.MinValue;
        private int _EnvioCartaCertificada = 0;
        private DateTime _FechaEnvio = DateTime.MinValue;
        private int _CodigoPromocion = 0;
        private int _CodigoSociedadPatrimonialOrigen = 0;
        private int _CodigoSociedadPatrimonialActual = 0;
        private DateTime _FechaRevisionCatastral = DateTime.MinValue;
        private decimal _ValorCatastral = 0;
        private decimal _ValorSuelo = 0;
        private int _FondoSocial = 0;
        private string _ErrorReferenciaCatastral = "";
        private DateTime _FechaUltimoPago = DateTime.MinValue;
        private string _IDUFIR = "";
        private int _Anejo = 0;
        private int _CapitalProvincia = 0;
        private int _CodigoTipoVia = 0;
        private string _Bloque = "";
        private string _Portal = "";
        private DateTime _FechaFinContratoAlquiler = DateTime.MinValue;
        private DateTime _FechaTasacion = DateTime.MinValue;
        private decimal _ImporteTasacion = 0;
        private string _Numero = "";
        private string _Escalera = "";
        private string _Piso = "";
        private string _Puerta = "";
        private decimal _ImporteComunidad = 0;
        private DateTime _FechaRecepcionAuto = DateTime.MinValue;
        private string _NumeroAuto = "";
        private DateTime _FechaSolicitudLanzamiento = DateTime.MinValue;
        private DateTime _FechaSeñaladoLanzamiento = DateTime.MinValue;
        private string _Letrado = "";
        private int _CodigoJuzgado = 0;
        private DateTime _FechaDemanda = DateTime.MinValue;
        private DateTime _FechaResolución = DateTime.MinValue;
        private string _Procurador = "";
        private string _ReferenciaProcurador = "";
        private int _CodigoSitJuridicaProcesal = 0;
        private int _CodigoSitJuridicaLiquidacion = 0;
        private int _CodigoSitJuridicaCarga = 0;
        private int _DisponibilidadJuridica = 0;
        private int _CodigoSituacionPosesoria = 0;
        private DateTime _FechaSolicitudPosesoria = DateTime.MinValue;
        private DateTime _FechaSeñaladaPosesion = DateTime.MinValue;
        private DateTime _FechaRealizadaPosesion = DateTime.MinValue;
        private DateTime _FechaRecepcionLlaves = DateTime.MinValue;
        private DateTime _FechaInscripcionTitulo = DateTime.MinValue;
        private int _CodigoRegistro = 0;
        private int _CodigoAmbitoCompetencial = 0;
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";
        private int _NumInscripcion = 0;
        private decimal _PrecioVenta = 0;
        private decimal _SuperficieRealSuelo = 0;
        private decimal _SuperficieUtil = 0;
        private decimal _SuperficieRegistralUtil = 0;
        private decimal _SuperficieBajoRasante = 0;
        private decimal _SuperficieSobreRasante = 0;
        private decimal _SuperficieTerrazas = 0;
        private int _AñoConstruccion = 0;
        private int _Garaje = 0;
        private int _PlazasGaraje = 0;
        private int _ObraNueva = 0;
        private decimal _PorcentajeObraRealizado = 0;
        private int _Arrendado = 0;
        private int _LicenciaPrimeraOcupacion = 0;
        private int _LicenciaActividad = 0;
        private int _LicenciaUso = 0;
        private int _BoletinIndustria = 0;
        private int _CertificadoFinObra = 0;
        private int _ActivoFueraCircuito = 0;
        private int _PresentadoMonitorio = 0;
        private DateTime _FechaEnvioBurofax = DateTime.MinValue;
        private int _CodigoRemesa = 0;
        private string _CodigoActivoPromocion = "";
        private string _TipoEstadoComercial = "";
        private string _TipoCaptacion = "";
        private string _Comunidad = "";
        private string _Provincia = "";
        private string _Municipio = "";
        private string _Procedencia = "";
        private int _TieneFechaVenta = 0;
        private string _NumPuertaPAO = "";
        private string _Juzgado = "";
        private string _SituacionJuridicaProcesal = "";
        private string _SituacionJuridicaLiquidacion = "";
        private string _SituacionJuridicaCarga = "";
        private string _SituacionPosesoria = "";
        private string _Registro = "";
        private string _TipoFinca = "";
        private string _PresidenteComunidad = "";
        private string _OtroContactoComunidad = "";
        private string _TelefonoComunidad = "";
        private string _EmailComunidad = "";
        private string _CIFComunidad = "";
        private string _Vendedor = "";
        private int _CodigoPropietario = 0;
        private int _CodigoDeudor = 0;
        private string _Oficina = "";
        private decimal _PrecioRenta = 0;
        private decimal _PrecioOferta = 0;
        private string _NumeroOferta = "";
        private string _NombreArrendatario = "";
        private string _Remesa = "";
        private string _Deudor = "";
        private string _Promocion = "";
        private string _SociedadPatrimonialOrigen = "";
        private string _SociedadPatrimonialActual = "";
        private int _SociedadPatrimonialActualTitulizada = 0;
        private string _Propietario = "";
        private string _CIFPropietario = "";
        /// <summary>
        /// Only in-memory and serialized state: the matching property has no column attribute.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// Both totals start at 0 and nothing in this class sums the invoice lists into them; a
        /// caller has to set them.
        /// </summary>
        private decimal _TotalFacturadoCliente = 0;
        private decimal _TotalFacturadoProveedor = 0;
        private string _Barrio = "";
        private string _TipoVia = "";
		#endregion

		#region Atributos estáticos



		#endregion

		#region Propiedades

		#region Propiedades de instancia

		#region Propiedades de tabla de base de datos


		/// <summary>
		/// The string in each DataTableColumnAssignation names the column a property is paired
		/// with; renaming the property leaves the pairing intact, but changing the string pairs it
		/// with another column. INMCODIGO is paired with this integer code, which starts at 0 on a
		/// new instance.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODIGO")]
		[DataMember()]
		public int Codigo
		{
			get
			{
				return _Codigo;
			}
			set
			{
				_Codigo = value;
			}
		}

		/// <summary>
		/// Attribute order differs from property to property here; C# gives attribute order no
		/// meaning, so [DataMember] first or second changes nothing.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMDESCRI")]
		public string Descripcion
		{
			get
			{
				return _Descripcion;
			}
			set
			{
				_Descripcion = value;
			}
		}

		/// <summary>
		/// Paired with column INMNUMREF and held as a string, so any leading zeros or letters in
		/// the reference are kept exactly as stored.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMNUMREF")]
		[DataMember()]
		public string CodigoActivo
		{
			get
			{
				return _CodigoActivo;
			}
			set
			{
				_CodigoActivo = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMENTIDA")]
		[DataMember()]
		public string Entidad
		{
			get
			{
				return _Entidad;
			}
			set
			{
				_Entidad = value;
			}
		}

		/// <summary>
		/// Integer code paired with INMCODCOM; the descriptive text for the same community lives in
		/// Comunidad (INCDESCRI), and setting one never updates the other.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODCOM")]
		[DataMember()]
		public int CodigoComunidad
		{
			get
			{
				return _CodigoComunidad;
			}
			set
			{
				_CodigoComunidad = value;
			}
		}

		/// <summary>
		/// Only the numeric code; the text form is TipoEstadoComercial, a separate property on
		/// column INEDESCRI that must be set on its own.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMESTCOM")]
		public int CodigoTipoEstadoComercial
		{
			get
			{
				return _CodigoTipoEstadoComercial;
			}
			set
			{
				_CodigoTipoEstadoComercial = value;
			}
		}

		/// <summary>
		/// Numeric code whose text form is TipoCaptacion (INADESCRI); the two are independent
		/// fields.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCAPTAC")]
		[DataMember()]
		public int CodigoTipoCaptacion
		{
			get
			{
				return _CodigoTipoCaptacion;
			}
			set
			{
				_CodigoTipoCaptacion = value;
			}
		}

		/// <summary>
		/// Plain counter with no link to any list in this class; nothing recomputes it when child
		/// lists change.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMNUMACT")]
		[DataMember()]
		public int NumeroActivos
		{
			get
			{
				return _NumeroActivos;
			}
			set
			{
				_NumeroActivos = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMREFACP")]
		public string ReferenciaActivoPadre
		{
			get
			{
				return _ReferenciaActivoPadre;
			}
			set
			{
				_ReferenciaActivoPadre = value;
			}
		}

		/// <summary>
		/// This and the following integer flags (Inscrito, Llaves, Posesion, Disponible) are stored
		/// as int, not bool, so any integer the column or caller supplies is kept as is.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCOPPRI")]
		[DataMember()]
		public int CopiaPrincipal
		{
			get
			{
				return _CopiaPrincipal;
			}
			set
			{
				_CopiaPrincipal = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMINSCRI")]
		[DataMember()]
		public int Inscrito
		{
			get
			{
				return _Inscrito;
			}
			set
			{
				_Inscrito = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMLLAVES")]
		public int Llaves
		{
			get
			{
				return _Llaves;
			}
			set
			{
				_Llaves = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMPOSESI")]
		[DataMember()]
		public int Posesion
		{
			get
			{
				return _Posesion;
			}
			set
			{
				_Posesion = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMDISPON")]
		public int Disponible
		{
			get
			{
				return _Disponible;
			}
			set
			{
				_Disponible = value;
			}
		}

		/// <summary>
		/// Starts at DateTime.MinValue; a comparison such as FechaAlta &gt; someDate is false for
		/// an unset date, so callers needing "is set" must test against MinValue.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFECALT")]
		[DataMember()]
		public DateTime FechaAlta
		{
			get
			{
				return _FechaAlta;
			}
			set
			{
				_FechaAlta = value;
			}
		}

		/// <summary>
		/// Independent of TieneFechaVenta (CONFECVEN): setting this date does not change that
		/// integer, and no property derives one from the other.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFECVEN")]
		[DataMember()]
		public DateTime FechaVenta
		{
			get
			{
				return _FechaVenta;
			}
			set
			{
				_FechaVenta = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMNUMHAB")]
		[DataMember()]
		public int NumeroHabitaciones
		{
			get
			{
				return _NumeroHabitaciones;
			}
			set
			{
				_NumeroHabitaciones = value;
			}
		}

		/// <summary>
		/// The identifier contains a non-ASCII letter; since [DataMember] has no Name, the
		/// serialized member name is this exact identifier, so renaming it changes the wire
		/// contract.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMNUMBAN")]
		[DataMember()]
		public int NumeroBaños
		{
			get
			{
				return _NumeroBaños;
			}
			set
			{
				_NumeroBaños = value;
			}
		}

		/// <summary>
		/// Decimal area paired with INMSUPCON; the other area properties further down are separate
		/// fields, and none is computed from the rest.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMSUPCON")]
		[DataMember()]
		public decimal SuperficieConstruida
		{
			get
			{
				return _SuperficieConstruida;
			}
			set
			{
				_SuperficieConstruida = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMNUMFIN")]
		[DataMember()]
		public string NumeroFinca
		{
			get
			{
				return _NumeroFinca;
			}
			set
			{
				_NumeroFinca = value;
			}
		}

		/// <summary>
		/// Free text with no format check; ErrorReferenciaCatastral further down is a separate
		/// string that nothing here fills when this value changes.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMREFCAT")]
		[DataMember()]
		public string ReferenciaCatastral
		{
			get
			{
				return _ReferenciaCatastral;
			}
			set
			{
				_ReferenciaCatastral = value;
			}
		}

		/// <summary>
		/// Kept as a string so a code such as "08001" keeps its leading zero, which an int would
		/// drop to 8001.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODPOS")]
		[DataMember()]
		public string CodigoPostal
		{
			get
			{
				return _CodigoPostal;
			}
			set
			{
				_CodigoPostal = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMDIRECC")]
		public string Direccion
		{
			get
			{
				return _Direccion;
			}
			set
			{
				_Direccion = value;
			}
		}

		/// <summary>
		/// String code, unlike the integer CodigoMunicipio, so a value like "08" stays "08"; the
		/// readable name is in Provincia (PRONOMBRE1).
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODPRO")]
		[DataMember()]
		public string CodigoProvincia
		{
			get
			{
				return _CodigoProvincia;
			}
			set
			{
				_CodigoProvincia = value;
			}
		}

		/// <summary>
		/// Integer municipality code; its name is in Municipio (MUNNOMBRE), set separately.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODMUN")]
		public int CodigoMunicipio
		{
			get
			{
				return _CodigoMunicipio;
			}
			set
			{
				_CodigoMunicipio = value;
			}
		}

		/// <summary>
		/// Integer code whose text form is Procedencia, paired with PRONOMBRE, a different column
		/// from the PRONOMBRE1 used by Provincia; swapping the two strings would exchange the
		/// values.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODPRC")]
		[DataMember()]
		public int CodigoProcedencia
		{
			get
			{
				return _CodigoProcedencia;
			}
			set
			{
				_CodigoProcedencia = value;
			}
		}

		/// <summary>
		/// Unset reads as DateTime.MinValue; nothing orders it against FechaSolicitudLanzamiento or
		/// FechaSeñaladoLanzamiento, so any combination of these dates is accepted.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFECLAN")]
		public DateTime FechaLanzamiento
		{
			get
			{
				return _FechaLanzamiento;
			}
			set
			{
				_FechaLanzamiento = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMDIRREG")]
		[DataMember()]
		public string DireccionRegional
		{
			get
			{
				return _DireccionRegional;
			}
			set
			{
				_DireccionRegional = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMLINFAC")]
		public string LineaFactura
		{
			get
			{
				return _LineaFactura;
			}
			set
			{
				_LineaFactura = value;
			}
		}

		/// <summary>
		/// Integer flag stored as given; ComunidadConstituida below follows the same pattern.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMVENFIN")]
		public int VentaFinanciada
		{
			get
			{
				return _VentaFinanciada;
			}
			set
			{
				_VentaFinanciada = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCOMCON")]
		public int ComunidadConstituida
		{
			get
			{
				return _ComunidadConstituida;
			}
			set
			{
				_ComunidadConstituida = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFECADJ")]
		public DateTime FechaAdjudicacion
		{
			get
			{
				return _FechaAdjudicacion;
			}
			set
			{
				_FechaAdjudicacion = value;
			}
		}


		/// <summary>
		/// Text column INEDESCRI beside the INM columns; it is the readable form of
		/// CodigoTipoEstadoComercial but is a separate field, so after changing the code this
		/// string still holds the old text until set.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INEDESCRI")]
		[DataMember()]
		public string TipoEstadoComercial
		{
			get
			{
				return _TipoEstadoComercial;
			}
			set
			{
				_TipoEstadoComercial = value;
			}
		}

		/// <summary>
		/// Readable form of CodigoTipoCaptacion, kept in its own field.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INADESCRI")]
		[DataMember()]
		public string TipoCaptacion
		{
			get
			{
				return _TipoCaptacion;
			}
			set
			{
				_TipoCaptacion = value;
			}
		}

		/// <summary>
		/// Readable form of CodigoComunidad; the community contact fields further down (president,
		/// phone, email, CIF) are separate strings as well.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INCDESCRI")]
		[DataMember()]
		public string Comunidad
		{
			get
			{
				return _Comunidad;
			}
			set
			{
				_Comunidad = value;
			}
		}

		/// <summary>
		/// Paired with PRONOMBRE1; Procedencia uses PRONOMBRE, so these two similar column names
		/// must stay distinct for the two values not to collide.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("PRONOMBRE1")]
		[DataMember()]
		public string Provincia
		{
			get
			{
				return _Provincia;
			}
			set
			{
				_Provincia = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("MUNNOMBRE")]
		public string Municipio
		{
			get
			{
				return _Municipio;
			}
			set
			{
				_Municipio = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
		public string Procedencia
		{
			get
			{
				return _Procedencia;
			}
			set
			{
				_Procedencia = value;
			}
		}

		/// <summary>
		/// The address parts Numero, Escalera, Piso and Puerta are strings, so values such as "3B"
		/// or "bajo" are stored unchanged; Direccion does not combine them.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMDIRNUM")]
		[DataMember()]
		public string Numero
		{
			get
			{
				return _Numero;
			}
			set
			{
				_Numero = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMDIRESC")]
		public string Escalera
		{
			get
			{
				return _Escalera;
			}
			set
			{
				_Escalera = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMDIRPIS")]
		[DataMember()]
		public string Piso
		{
			get
			{
				return _Piso;
			}
			set
			{
				_Piso = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMDIRPUE")]
		[DataMember()]
		public string Puerta
		{
			get
			{
				return _Puerta;
			}
			set
			{
				_Puerta = value;
			}
		}

		/// <summary>
		/// Decimal amount with no range check; 0 is both the default and a possible real value, so
		/// it cannot tell "unset" from "zero".
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMIMPCOM")]
		public decimal ImporteComunidad
		{
			get
			{
				return _ImporteComunidad;
			}
			set
			{
				_ImporteComunidad = value;
			}
		}

		/// <summary>
		/// Unset reads as DateTime.MinValue, like every date in this class.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFEREAU")]
		public DateTime FechaRecepcionAuto
		{
			get
			{
				return _FechaRecepcionAuto;
			}
			set
			{
				_FechaRecepcionAuto = value;
			}
		}

		/// <summary>
		/// String, so a number containing slashes or letters is stored intact.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMNUMAUT")]
		public string NumeroAuto
		{
			get
			{
				return _NumeroAuto;
			}
			set
			{
				_NumeroAuto = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFSOLAN")]
		[DataMember()]
		public DateTime FechaSolicitudLanzamiento
		{
			get
			{
				return _FechaSolicitudLanzamiento;
			}
			set
			{
				_FechaSolicitudLanzamiento = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFSELAN")]
		[DataMember()]
		public DateTime FechaSeñaladoLanzamiento
		{
			get
			{
				return _FechaSeñaladoLanzamiento;
			}
			set
			{
				_FechaSeñaladoLanzamiento = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMLETRAD")]
		public string Letrado
		{
			get
			{
				return _Letrado;
			}
			set
			{
				_Letrado = value;
			}
		}

		/// <summary>
		/// Integer court code; the court name is Juzgado (column JUZGADO), a separate field.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODJUZ")]
		public int CodigoJuzgado
		{
			get
			{
				return _CodigoJuzgado;
			}
			set
			{
				_CodigoJuzgado = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFECDEM")]
		[DataMember()]
		public DateTime FechaDemanda
		{
			get
			{
				return _FechaDemanda;
			}
			set
			{
				_FechaDemanda = value;
			}
		}

		/// <summary>
		/// The identifier contains an accented letter; it is also the serialized member name, so
		/// renaming it changes the contract seen by any client.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFECRES")]
		[DataMember()]
		public DateTime FechaResolución
		{
			get
			{
				return _FechaResolución;
			}
			set
			{
				_FechaResolución = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMPROCUR")]
		[DataMember()]
		public string Procurador
		{
			get
			{
				return _Procurador;
			}
			set
			{
				_Procurador = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMREFPRO")]
		[DataMember()]
		public string ReferenciaProcurador
		{
			get
			{
				return _ReferenciaProcurador;
			}
			set
			{
				_ReferenciaProcurador = value;
			}
		}

		/// <summary>
		/// Integer code paired with INMCODJPR; its text form is SituacionJuridicaProcesal on column
		/// PROCESAL. The same code/text split holds for the liquidation and charge pairs below.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODJPR")]
		public int CodigoSitJuridicaProcesal
		{
			get
			{
				return _CodigoSitJuridicaProcesal;
			}
			set
			{
				_CodigoSitJuridicaProcesal = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMCODJLI")]
		[DataMember()]
		public int CodigoSitJuridicaLiquidacion
		{
			get
			{
				return _CodigoSitJuridicaLiquidacion;
			}
			set
			{
				_CodigoSitJuridicaLiquidacion = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMCODJCA")]
		[DataMember()]
		public int CodigoSitJuridicaCarga
		{
			get
			{
				return _CodigoSitJuridicaCarga;
			}
			set
			{
				_CodigoSitJuridicaCarga = value;
			}
		}

		/// <summary>
		/// Integer flag with no link to the situation codes around it; nothing here derives it from
		/// them.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMDISJUR")]
		[DataMember()]
		public int DisponibilidadJuridica
		{
			get
			{
				return _DisponibilidadJuridica;
			}
			set
			{
				_DisponibilidadJuridica = value;
			}
		}

		/// <summary>
		/// Integer code; its text form is SituacionPosesoria (SIPDESCRI).
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODPSP")]
		[DataMember()]
		public int CodigoSituacionPosesoria
		{
			get
			{
				return _CodigoSituacionPosesoria;
			}
			set
			{
				_CodigoSituacionPosesoria = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("SIPDESCRI")]
		[DataMember()]
		public string SituacionPosesoria
		{
			get
			{
				return _SituacionPosesoria;
			}
			set
			{
				_SituacionPosesoria = value;
			}
		}

		/// <summary>
		/// The three possession dates (request, scheduled, done) are independent fields, and no
		/// order among them is enforced.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFSOPOS")]
		public DateTime FechaSolicitudPosesoria
		{
			get
			{
				return _FechaSolicitudPosesoria;
			}
			set
			{
				_FechaSolicitudPosesoria = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFSEPOS")]
		[DataMember()]
		public DateTime FechaSeñaladaPosesion
		{
			get
			{
				return _FechaSeñaladaPosesion;
			}
			set
			{
				_FechaSeñaladaPosesion = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFREPOS")]
		[DataMember()]
		public DateTime FechaRealizadaPosesion
		{
			get
			{
				return _FechaRealizadaPosesion;
			}
			set
			{
				_FechaRealizadaPosesion = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFRELLA")]
		public DateTime FechaRecepcionLlaves
		{
			get
			{
				return _FechaRecepcionLlaves;
			}
			set
			{
				_FechaRecepcionLlaves = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFECINS")]
		[DataMember()]
		public DateTime FechaInscripcionTitulo
		{
			get
			{
				return _FechaInscripcionTitulo;
			}
			set
			{
				_FechaInscripcionTitulo = value;
			}
		}

		/// <summary>
		/// Integer registry code; the registry name is Registro (REGNOMBRE).
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODREG")]
		public int CodigoRegistro
		{
			get
			{
				return _CodigoRegistro;
			}
			set
			{
				_CodigoRegistro = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMCODAMB")]
		[DataMember()]
		public int CodigoAmbitoCompetencial
		{
			get
			{
				return _CodigoAmbitoCompetencial;
			}
			set
			{
				_CodigoAmbitoCompetencial = value;
			}
		}

		/// <summary>
		/// Tomo, Libro and Folio are strings while NumInscripcion is an int, so a registration
		/// number that is not a whole number cannot be stored there.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFINTOM")]
		[DataMember()]
		public string Tomo
		{
			get
			{
				return _Tomo;
			}
			set
			{
				_Tomo = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFINLIB")]
		public string Libro
		{
			get
			{
				return _Libro;
			}
			set
			{
				_Libro = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFINFOL")]
		public string Folio
		{
			get
			{
				return _Folio;
			}
			set
			{
				_Folio = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFININS")]
		public int NumInscripcion
		{
			get
			{
				return _NumInscripcion;
			}
			set
			{
				_NumInscripcion = value;
			}
		}

		/// <summary>
		/// Sale price, independent of PrecioRenta, PrecioOferta and ImporteTasacion; none is
		/// checked or derived against the others.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMPREVEN")]
		[DataMember()]
		public decimal PrecioVenta
		{
			get
			{
				return _PrecioVenta;
			}
			set
			{
				_PrecioVenta = value;
			}
		}

		/// <summary>
		/// Each area property (real land, useful, registry useful, below and above grade, terraces)
		/// is a separate decimal; none is a sum of the others, and any of them may stay 0.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMSUPREA")]
		public decimal SuperficieRealSuelo
		{
			get
			{
				return _SuperficieRealSuelo;
			}
			set
			{
				_SuperficieRealSuelo = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("IMNSUPUTI")]
		public decimal SuperficieUtil
		{
			get
			{
				return _SuperficieUtil;
			}
			set
			{
				_SuperficieUtil = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMSUPREG")]
		[DataMember()]
		public decimal SuperficieRegistralUtil
		{
			get
			{
				return _SuperficieRegistralUtil;
			}
			set
			{
				_SuperficieRegistralUtil = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMBAJRAS")]
		public decimal SuperficieBajoRasante
		{
			get
			{
				return _SuperficieBajoRasante;
			}
			set
			{
				_SuperficieBajoRasante = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMSOBRAS")]
		public decimal SuperficieSobreRasante
		{
			get
			{
				return _SuperficieSobreRasante;
			}
			set
			{
				_SuperficieSobreRasante = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMSUPTER")]
		public decimal SuperficieTerrazas
		{
			get
			{
				return _SuperficieTerrazas;
			}
			set
			{
				_SuperficieTerrazas = value;
			}
		}

		/// <summary>
		/// Integer year, 0 when unset; no range is enforced, so any int is accepted.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMANCONT")]
		[DataMember()]
		public int AñoConstruccion
		{
			get
			{
				return _AñoConstruccion;
			}
			set
			{
				_AñoConstruccion = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMGARAJE")]
		public int Garaje
		{
			get
			{
				return _Garaje;
			}
			set
			{
				_Garaje = value;
			}
		}

		/// <summary>
		/// Count independent of the Garaje flag above; a value of 3 here with Garaje at 0 is stored
		/// without complaint.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMNUMGAR")]
		public int PlazasGaraje
		{
			get
			{
				return _PlazasGaraje;
			}
			set
			{
				_PlazasGaraje = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMOBRNUE")]
		public int ObraNueva
		{
			get
			{
				return _ObraNueva;
			}
			set
			{
				_ObraNueva = value;
			}
		}

		/// <summary>
		/// Decimal with no bounds check, so values below 0 or above 100 are kept as given.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMPOROBR")]
		[DataMember()]
		public decimal PorcentajeObraRealizado
		{
			get
			{
				return _PorcentajeObraRealizado;
			}
			set
			{
				_PorcentajeObraRealizado = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMARREND")]
		[DataMember()]
		public int Arrendado
		{
			get
			{
				return _Arrendado;
			}
			set
			{
				_Arrendado = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMLICPRI")]
		[DataMember()]
		public int LicenciaPrimeraOcupacion
		{
			get
			{
				return _LicenciaPrimeraOcupacion;
			}
			set
			{
				_LicenciaPrimeraOcupacion = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMLICACT")]
		public int LicenciaActividad
		{
			get
			{
				return _LicenciaActividad;
			}
			set
			{
				_LicenciaActividad = value;
			}
		}

		/// <summary>
		/// The property name LicenciaUsoa reads and writes _LicenciaUso; code and serialized
		/// payloads must use LicenciaUsoa, since that identifier is the [DataMember] name.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMLICUSO")]
		[DataMember()]
		public int LicenciaUsoa
		{
			get
			{
				return _LicenciaUso;
			}
			set
			{
				_LicenciaUso = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMBOLIND")]
		[DataMember()]
		public int BoletinIndustria
		{
			get
			{
				return _BoletinIndustria;
			}
			set
			{
				_BoletinIndustria = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMCERFIN")]
		[DataMember()]
		public int CertificadoFinObra
		{
			get
			{
				return _CertificadoFinObra;
			}
			set
			{
				_CertificadoFinObra = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFUECIR")]
		public int ActivoFueraCircuito
		{
			get
			{
				return _ActivoFueraCircuito;
			}
			set
			{
				_ActivoFueraCircuito = value;
			}
		}

		/// <summary>
		/// Column JUZGADO carries no INM prefix, and neither do PROCESAL, LIQUID and CARGA below;
		/// the strings are used exactly as written.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("JUZGADO")]
		[DataMember()]
		public string Juzgado
		{
			get
			{
				return _Juzgado;
			}
			set
			{
				_Juzgado = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("PROCESAL")]
		public string SituacionJuridicaProcesal
		{
			get
			{
				return _SituacionJuridicaProcesal;
			}
			set
			{
				_SituacionJuridicaProcesal = value;
			}
		}

		/// <summary>
		/// Readable form of CodigoSitJuridicaLiquidacion, set separately from the code.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("LIQUID")]
		[DataMember()]
		public string SituacionJuridicaLiquidacion
		{
			get
			{
				return _SituacionJuridicaLiquidacion;
			}
			set
			{
				_SituacionJuridicaLiquidacion = value;
			}

		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("CARGA")]
		public string SituacionJuridicaCarga
		{
			get
			{
				return _SituacionJuridicaCarga;
			}
			set
			{
				_SituacionJuridicaCarga = value;
			}
		}

		/// <summary>
		/// Readable form of CodigoRegistro.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("REGNOMBRE")]
		[DataMember()]
		public string Registro
		{
			get
			{
				return _Registro;
			}
			set
			{
				_Registro = value;
			}
		}

		/// <summary>
		/// String code, unlike most Codigo properties here, which are int; its text form is
		/// TipoFinca (RTFDESCRI).
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODTIP")]
		[DataMember()]
		public string CodigoTipoFinca
		{
			get
			{
				return _CodigoTipoFinca;
			}
			set
			{
				_CodigoTipoFinca = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("RTFDESCRI")]
		[DataMember()]
		public string TipoFinca
		{
			get
			{
				return _TipoFinca;
			}
			set
			{
				_TipoFinca = value;
			}
		}

		/// <summary>
		/// Community contact data held as plain strings with no format check; EmailComunidad and
		/// TelefonoComunidad accept any text.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INCPRESID")]
		[DataMember()]
		public string PresidenteComunidad
		{
			get
			{
				return _PresidenteComunidad;
			}
			set
			{
				_PresidenteComunidad = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INCOTRCON")]
		[DataMember()]
		public string OtroContactoComunidad
		{
			get
			{
				return _OtroContactoComunidad;
			}
			set
			{
				_OtroContactoComunidad = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INCTELEFO")]
		public string TelefonoComunidad
		{
			get
			{
				return _TelefonoComunidad;
			}
			set
			{
				_TelefonoComunidad = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INCEMAILS")]
		public string EmailComunidad
		{
			get
			{
				return _EmailComunidad;
			}
			set
			{
				_EmailComunidad = value;
			}
		}

		/// <summary>
		/// Integer flag; FechaEnvioBurofax below is a separate date that nothing here ties to it.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMMONITO")]
		[DataMember()]
		public int PresentadoMonitorio
		{
			get
			{
				return _PresentadoMonitorio;
			}
			set
			{
				_PresentadoMonitorio = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMENVBUR")]
		[DataMember()]
		public DateTime FechaEnvioBurofax
		{
			get
			{
				return _FechaEnvioBurofax;
			}
			set
			{
				_FechaEnvioBurofax = value;
			}
		}

		/// <summary>
		/// Has no column attribute, so it is paired with no column; it starts false and is still
		/// serialized as a [DataMember].
		/// </summary>
		[DataMember()]
		public bool MultiSeleccion
		{
			get
			{
				return _MultiSeleccion;
			}
			set
			{
				_MultiSeleccion = value;
			}
		}

		/// <summary>
		/// Each list property is created empty, so Gestiones.Add works on a new instance; the
		/// setter accepts any list, including null, after which the getter returns null. The getter
		/// hands out the list itself, so callers that add or remove items change this object's
		/// state.
		/// </summary>
		private List<EntGestionModel> _Gestiones = new List<EntGestionModel>();
		[DataMember()]
		public List<EntGestionModel> Gestiones
		{
			get
			{
				return _Gestiones;
			}
			set
			{
				_Gestiones = value;
			}
		}

		/// <summary>
		/// Starts empty; nothing in this class sums its items into TotalFacturadoCliente.
		/// </summary>
		private List<EntInmuebleFacturaGestionModel> _GestionesFactura = new List<EntInmuebleFacturaGestionModel>();
		[DataMember()]
		public List<EntInmuebleFacturaGestionModel> GestionesFactura
		{
			get
			{
				return _GestionesFactura;
			}
			set
			{
				_GestionesFactura = value;
			}
		}

		/// <summary>
		/// Starts empty; TotalFacturadoProveedor is not computed from its items here.
		/// </summary>
		private List<EntInmuebleFacturaProveedorModel> _FacturaProveedor = new List<EntInmuebleFacturaProveedorModel>();
		[DataMember()]
		public List<EntInmuebleFacturaProveedorModel> FacturaProveedor
		{
			get
			{
				return _FacturaProveedor;
			}
			set
			{
				_FacturaProveedor = value;
			}
		}

		/// <summary>
		/// Same ownership rules as Gestiones: created empty and returned by reference.
		/// </summary>
		private List<EntInmuebleSeguimientoModel> _Seguimiento = new List<EntInmuebleSeguimientoModel>();
		[DataMember()]
		public List<EntInmuebleSeguimientoModel> Seguimiento
		{
			get
			{
				return _Seguimiento;
			}
			set
			{
				_Seguimiento = value;
			}
		}

		/// <summary>
		/// Extra community data kept apart from the single-value Comunidad fields; nothing links
		/// the two.
		/// </summary>
		private List<EntComunidadAdicionalModel> _ComunidadAdicional = new List<EntComunidadAdicionalModel>();
		[DataMember()]
		public List<EntComunidadAdicionalModel> ComunidadAdicional
		{
			get
			{
				return _ComunidadAdicional;
			}
			set
			{
				_ComunidadAdicional = value;
			}
		}

		/// <summary>
		/// Stored integer from CONFECVEN, kept apart from FechaVenta; an unset FechaVenta
		/// (MinValue) with TieneFechaVenta at 1 is not prevented.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("CONFECVEN")]
		[DataMember()]
		public int TieneFechaVenta
		{
			get
			{
				return _TieneFechaVenta;
			}
			set
			{
				_TieneFechaVenta = value;
			}
		}

		/// <summary>
		/// Serialized but not paired with a column; its value comes only from whoever sets it.
		/// </summary>
		[DataMember()]
		public decimal TotalFacturadoCliente
		{
			get
			{
				return _TotalFacturadoCliente;
			}
			set
			{
				_TotalFacturadoCliente = value;
			}
		}

		[DataMember()]
		public decimal TotalFacturadoProveedor
		{
			get
			{
				return _TotalFacturadoProveedor;
			}
			set
			{
				_TotalFacturadoProveedor = value;
			}
		}

		/// <summary>
		/// Free-text tax id, stored with no validation.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INCNUMCIF")]
		[DataMember()]
		public string CIFComunidad
		{
			get
			{
				return _CIFComunidad;
			}
			set
			{
				_CIFComunidad = value;
			}
		}


		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMVENDED")]
		public string Vendedor
		{
			get
			{
				return _Vendedor;
			}
			set
			{
				_Vendedor = value;
			}
		}

		/// <summary>
		/// Integer code beside the Propietario name (PROPIETARIO) and the Propietarios list; the
		/// three are independent and none refreshes another.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODPRP")]
		public int CodigoPropietario
		{
			get
			{
				return _CodigoPropietario;
			}
			set
			{
				_CodigoPropietario = value;
			}
		}

		/// <summary>
		/// Integer code beside the Deudor name (DEUDOR) and the Deudores list; changing one leaves
		/// the others as they were.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODDEU")]
		[DataMember()]
		public int CodigoDeudor
		{
			get
			{
				return _CodigoDeudor;
			}
			set
			{
				_CodigoDeudor = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMPREREN")]
		public decimal PrecioRenta
		{
			get
			{
				return _PrecioRenta;
			}
			set
			{
				_PrecioRenta = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMPREOFE")]
		[DataMember()]
		public decimal PrecioOferta
		{
			get
			{
				return _PrecioOferta;
			}
			set
			{
				_PrecioOferta = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMNUMOFE")]
		[DataMember()]
		public string NumeroOferta
		{
			get
			{
				return _NumeroOferta;
			}
			set
			{
				_NumeroOferta = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMNOMARR")]
		[DataMember()]
		public string NombreArrendatario
		{
			get
			{
				return _NombreArrendatario;
			}
			set
			{
				_NombreArrendatario = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("DEUDOR")]
		[DataMember()]
		public string Deudor
		{
			get
			{
				return _Deudor;
			}
			set
			{
				_Deudor = value;
			}
		}

		/// <summary>
		/// Start date with no order enforced against FechaFinContratoAlquiler, so an end date
		/// earlier than this one is accepted.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFECALQ")]
		[DataMember()]
		public DateTime FechaAlquiler
		{
			get
			{
				return _FechaAlquiler;
			}
			set
			{
				_FechaAlquiler = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMENVCAR")]
		public int EnvioCartaCertificada
		{
			get
			{
				return _EnvioCartaCertificada;
			}
			set
			{
				_EnvioCartaCertificada = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMFECENV")]
		[DataMember()]
		public DateTime FechaEnvio
		{
			get
			{
				return _FechaEnvio;
			}
			set
			{
				_FechaEnvio = value;
			}
		}

		/// <summary>
		/// Integer code whose text is Promocion (PROMOCION); CodigoActivoPromocion further down is
		/// a separate string on column IPRCODACT.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODIPR")]
		[DataMember()]
		public int CodigoPromocion
		{
			get
			{
				return _CodigoPromocion;
			}
			set
			{
				_CodigoPromocion = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("PROMOCION")]
		[DataMember()]
		public string Promocion
		{
			get
			{
				return _Promocion;
			}
			set
			{
				_Promocion = value;
			}
		}

		/// <summary>
		/// Origin and current holder codes are separate ints; their names are in
		/// SociedadPatrimonialOrigen and SociedadPatrimonialActual.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMSOCORI")]
		[DataMember()]
		public int CodigoSociedadPatrimonialOrigen
		{
			get
			{
				return _CodigoSociedadPatrimonialOrigen;
			}
			set
			{
				_CodigoSociedadPatrimonialOrigen = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMSOCACT")]
		public int CodigoSociedadPatrimonialActual
		{
			get
			{
				return _CodigoSociedadPatrimonialActual;
			}
			set
			{
				_CodigoSociedadPatrimonialActual = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFECRCA")]
		public DateTime FechaRevisionCatastral
		{
			get
			{
				return _FechaRevisionCatastral;
			}
			set
			{
				_FechaRevisionCatastral = value;
			}
		}

		/// <summary>
		/// Cadastral and land values are independent decimals; ValorSuelo is not derived from
		/// ValorCatastral.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMVALCAT")]
		public decimal ValorCatastral
		{
			get
			{
				return _ValorCatastral;
			}
			set
			{
				_ValorCatastral = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMVALSUE")]
		public decimal ValorSuelo
		{
			get
			{
				return _ValorSuelo;
			}
			set
			{
				_ValorSuelo = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFONSOC")]
		public int FondoSocial
		{
			get
			{
				return _FondoSocial;
			}
			set
			{
				_FondoSocial = value;
			}
		}

		/// <summary>
		/// Free text held apart from ReferenciaCatastral; nothing here fills or clears it when the
		/// reference changes.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMERRCAT")]
		[DataMember()]
		public string ErrorReferenciaCatastral
		{
			get
			{
				return _ErrorReferenciaCatastral;
			}
			set
			{
				_ErrorReferenciaCatastral = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("SOCIEDAD_ORIGEN")]
		[DataMember()]
		public string SociedadPatrimonialOrigen
		{
			get
			{
				return _SociedadPatrimonialOrigen;
			}
			set
			{
				_SociedadPatrimonialOrigen = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("SOCIEDAD_ACTUAL")]
		[DataMember()]
		public string SociedadPatrimonialActual
		{
			get
			{
				return _SociedadPatrimonialActual;
			}
			set
			{
				_SociedadPatrimonialActual = value;
			}
		}

		/// <summary>
		/// Integer value paired with SOCIEDAD_ACTUAL_TITULIZADA, separate from the name in
		/// SociedadPatrimonialActual.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("SOCIEDAD_ACTUAL_TITULIZADA")]
		public int SociedadPatrimonialActualTitulizada
		{
			get
			{
				return _SociedadPatrimonialActualTitulizada;
			}
			set
			{
				_SociedadPatrimonialActualTitulizada = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMULTPAG")]
		[DataMember()]
		public DateTime FechaUltimoPago
		{
			get
			{
				return _FechaUltimoPago;
			}
			set
			{
				_FechaUltimoPago = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMOFICIN")]
		[DataMember()]
		public string Oficina
		{
			get
			{
				return _Oficina;
			}
			set
			{
				_Oficina = value;
			}
		}

		/// <summary>
		/// Stored as a string, so the identifier keeps any leading zeros or letters.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMIDUFIR")]
		[DataMember()]
		public string IDUFIR
		{
			get
			{
				return _IDUFIR;
			}
			set
			{
				_IDUFIR = value;
			}
		}

		/// <summary>
		/// Column name INM_ANEJO contains an underscore unlike its neighbours; the attribute string
		/// must match exactly as written.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INM_ANEJO")]
		public int Anejo
		{
			get
			{
				return _Anejo;
			}
			set
			{
				_Anejo = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("PROPIETARIO")]
		public string Propietario
		{
			get
			{
				return _Propietario;
			}
			set
			{
				_Propietario = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("CIFPROPIETARIO")]
		public string CIFPropietario
		{
			get
			{
				return _CIFPropietario;
			}
			set
			{
				_CIFPropietario = value;
			}
		}

		/// <summary>
		/// Integer code whose text is Remesa (REMDESCRI).
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMCODREM")]
		[DataMember()]
		public int CodigoRemesa
		{
			get
			{
				return _CodigoRemesa;
			}
			set
			{
				_CodigoRemesa = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("REMDESCRI")]
		public string Remesa
		{
			get
			{
				return _Remesa;
			}
			set
			{
				_Remesa = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("IPRCODACT")]
		public string CodigoActivoPromocion
		{
			get
			{
				return _CodigoActivoPromocion;
			}
			set
			{
				_CodigoActivoPromocion = value;
			}
		}

		/// <summary>
		/// Created empty like the other lists; kept apart from the Llaves flag and
		/// FechaRecepcionLlaves, which nothing updates from it.
		/// </summary>
		private List<EntInmuebleLlavesModel> _InmuebleLlaves = new List<EntInmuebleLlavesModel>();
		[DataMember()]
		public List<EntInmuebleLlavesModel> InmuebleLlaves
		{
			get
			{
				return _InmuebleLlaves;
			}
			set
			{
				_InmuebleLlaves = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMBARRIO")]
		public string Barrio
		{
			get
			{
				return _Barrio;
			}
			set
			{
				_Barrio = value;
			}
		}

		/// <summary>
		/// Integer flag stored as given.
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCAPPRO")]
		public int CapitalProvincia
		{
			get
			{
				return _CapitalProvincia;
			}
			set
			{
				_CapitalProvincia = value;
			}
		}

		/// <summary>
		/// Integer code whose text form is TipoVia (SIGDESCRI).
		/// </summary>
		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMCODVI")]
		public int CodigoTipoVia
		{
			get
			{
				return _CodigoTipoVia;
			}
			set
			{
				_CodigoTipoVia = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMBLOQUE")]
		public string Bloque
		{
			get
			{
				return _Bloque;
			}
			set
			{
				_Bloque = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMPORTAL")]
		public string Portal
		{
			get
			{
				return _Portal;
			}
			set
			{
				_Portal = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("SIGDESCRI")]
		public string TipoVia
		{
			get
			{
				return _TipoVia;
			}
			set
			{
				_TipoVia = value;
			}
		}

		[DataMember()]
		[ModeledBusiness.DataTableColumnAssignation("INMFFINAQ")]
		public DateTime FechaFinContratoAlquiler
		{
			get
			{
				return _FechaFinContratoAlquiler;
			}
			set
			{
				_FechaFinContratoAlquiler = value;
			}
		}

		/// <summary>
		/// Created empty; holds several owner records, while Propietario and CodigoPropietario hold
		/// a single name and code with no link to this list.
		/// </summary>
		private List<EntInmueblePropietarioModel> _Propietarios = new List<EntInmueblePropietarioModel>();
		[DataMember()]
		public List<EntInmueblePropietarioModel> Propietarios
		{
			get
			{
				return _Propietarios;
			}
			set
			{
				_Propietarios = value;
			}
		}

		/// <summary>
		/// Created empty; nothing keeps it in step with the single Deudor and CodigoDeudor values.
		/// </summary>
		private List<EntInmuebleDeudorModel> _Deudores = new List<EntInmuebleDeudorModel>();
		[DataMember()]
		public List<EntInmuebleDeudorModel> Deudores
		{
			get
			{
				return _Deudores;
			}
			set
			{
				_Deudores = value;
			}
		}

		/// <summary>
		/// Appraisal date and ImporteTasacion below are separate fields; either can be set without
		/// the other.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMFECTAS")]
		[DataMember()]
		public DateTime FechaTasacion
		{
			get
			{
				return _FechaTasacion;
			}
			set
			{
				_FechaTasacion = value;
			}
		}

		[ModeledBusiness.DataTableColumnAssignation("INMIMPTAS")]
		[DataMember()]
		public decimal ImporteTasacion
		{
			get
			{
				return _ImporteTasacion;
			}
			set
			{
				_ImporteTasacion = value;
			}
		}

		/// <summary>
		/// Last column-paired property, INMPUEPAO, stored as a string like the other address parts.
		/// </summary>
		[ModeledBusiness.DataTableColumnAssignation("INMPUEPAO")]
		[DataMember()]
		public string NumPuertaPAO
		{
			get
			{
				return _NumPuertaPAO;
			}
			set
			{
				_NumPuertaPAO = value;
			}
		}

		#endregion

		#region Propiedades de uso general



		#endregion

		#endregion

		#region Propiedades estáticas



		#endregion

		#endregion

		#region Métodos de instancia



		#endregion

		#region Métodos estáticos



		#endregion

	}
}
