/*
 * Holds one asset record as a flat set of typed values: identifiers, address parts, registry and
 * court references, dates, surfaces, licences, sale data, community contacts, and two selection or
 * status flags. Each value sits in a private field with a default and is exposed through a plain
 * get/set property that does no validation, so callers can store any value, including null
 * strings. Both [Serializable] and [DataContract] are applied. Binary formatting therefore works
 * on the private fields, while data-contract serialization works on the properties marked
 * [DataMember]. The only derived value is Direccion, which joins street name and portal on every
 * read and is left out of the data contract.
 */
using Generic.Entidades.Graficos;
using Generic.Utils;
using Generic.Utils.Documental.Account;
using Generic.Utils.Documental.HojaCalculo;
using Generic.Utils.Documental.Pdf;
using Shared;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// Under [DataContract], only members marked [DataMember] are written. They use the property
    /// names as element names and, because no Order is given, are emitted in alphabetical order.
    /// Renaming a property therefore changes the contract the other side sees. [Serializable] adds
    /// binary formatting keyed on the private field names, so renaming a field breaks that path
    /// separately.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFicheroActivosModel
    {
    
        #region  Variables

        /// <summary>
        /// The field initializers give a newly constructed instance non-null strings, zero numbers
        /// and DateTime.MinValue dates. DataContractSerializer builds instances without running
        /// initializers or the constructor. A member missing from an incoming payload is left at
        /// its type default, which for strings is null rather than "".
        /// </summary>
        private Int64 _IdentificadorActivoEspecial = 0;
        /// <summary>
        /// This is Int64, while NumeroAntiguoFichaInmovilizado is Int32. Copying a value above
        /// 2,147,483,647 from here into that field needs an explicit cast, and the value does not
        /// fit.
        /// </summary>
        private Int64 _NumeroDeFichaEnInmovilizado = 0;
        /// <summary>
        /// CodigoSociedadPatrimonialNuevo is a separate field further down. Nothing in this class
        /// keeps the two codes in step, and setting one never changes the other.
        /// </summary>
        private Int32 _CodigoSociedadPatrimonial = 0;
        private Int32 _CodigoDeEntradaDelActivo = 0;
        private Int32 _CodigoDeEstadoDeEntrada = 0;
        /// <summary>
        /// Of the address strings, only _NombreDeLaVia and _PortalPuntoKilometrico feed Direccion.
        /// Escalera, Piso and NumeroDePuerta are stored but never joined into that text.
        /// </summary>
        private String _NombreDeLaVia = "";
        private String _PortalPuntoKilometrico = "";
        private String _Escalera = "";
        private String _Piso = "";
        private String _NumeroDePuerta = "";
        private String _NombreDelMunicipio = "";
        private Int32 _CodigoDeProvincia = 0;
        private String _NombreDeLaProvincia = "";
        /// <summary>
        /// As an Int32, the postal code keeps no leading zeros, so a code written 08001 is held as
        /// 8001. Code that prints it back in a fixed five-digit form must pad it itself, for
        /// example with ToString("D5").
        /// </summary>
        private Int32 _CodigoPostal = 0;
        /// <summary>
        /// Every date field starts at DateTime.MinValue, which equals default(DateTime). An unset
        /// date looks the same whether it came from this initializer or from a payload that omitted
        /// it. Readers should compare with MinValue, since a DateTime is never null.
        /// </summary>
        private DateTime _FechaRecepcionAutoProcurado = System.DateTime.MinValue;
        private Int32 _CodigoDeGestoria = 0;
        private DateTime _FechaDeInscripcionDelTitulo = System.DateTime.MinValue;
        private DateTime _FechaSolicitudPosesion = System.DateTime.MinValue;
        private DateTime _FechaSenyaladaPosesion = System.DateTime.MinValue;
        private DateTime _FechaRealizadaPosesion = System.DateTime.MinValue;
        private DateTime _FechaAdjudicacion = System.DateTime.MinValue;
        /// <summary>
        /// These four codes are plain Int32 values with no enum or range check, so any integer is
        /// accepted. The default 0 cannot be told apart from a code that is really 0.
        /// </summary>
        private Int32 _DisponibilidadJuridicaSedas = 0;
        private Int32 _SituacionJuridicaProcesalSedas = 0;
        private Int32 _SituacionJuridicaLiquidacionSedas = 0;
        private Int32 _SituacionJuridicaCargasSedas = 0;
        private Int32 _CodigoEstadoDeLaVenta = 0;
        /// <summary>
        /// Some codes in this class are strings and others are Int32. The type chosen for each one
        /// decides whether leading zeros or letters survive, so check it before mapping a value
        /// from another source.
        /// </summary>
        private String _CodigoTipoSubtipoDeInmueble = "";
        private String _NumeroDeFincaRegistral = "";
        private Int32 _NumeroDeRegistroDeLaPropiedad = 0;
        private String _NombreDelMunicipioRegistro = "";
        private Int32 _NumeroDeLibroDeLaEscritura = 0;
        private Int32 _TomoDondeEstaLaEscritura = 0;
        private Int32 _NumeroDeFolioDeLaEscritura = 0;
        private Int32 _NumeroDeInscripcionEnElRegistro = 0;
        private Int32 _CodigoSituacionOcupacional = 0;
        private Int32 _RegimenDeProteccion = 0;
        private DateTime _FechaSolicitudLanzamiento = System.DateTime.MinValue;
        private DateTime _FechaSenyaladoLanzamiento = System.DateTime.MinValue;
        private DateTime _FechaRealizadoLanzamiento = System.DateTime.MinValue;
        private DateTime _FechaRecepcionDeLlavesEnAGA = System.DateTime.MinValue;
        /// <summary>
        /// All surfaces are Double and start at 0. Nothing checks sign or unit, and nothing relates
        /// them to each other. For example, the sum of the two built areas below and above ground
        /// is never compared with SuperficieTotalRealConstruida.
        /// </summary>
        private Double _SuperficieRealSueloParcela = 0;
        private Double _SuperficieTotalRealUtil = 0;
        private Double _SuperficieTotalRealConstruida = 0;
        private Double _SuperficieTotalRegistralUtil = 0;
        /// <summary>
        /// Like the licence and certificate fields further down, this indicator is a free string
        /// rather than a Boolean. It defaults to "", and any text, including null, can be stored.
        /// </summary>
        private String _IndicadorDeInmuebleArrendado = "";
        private Int32 _DormitoriosDelActivo = 0;
        private Int32 _BanyosDelInmueble = 0;
        private String _Garaje = "";
        private Int32 _NumeroDePlazasDeGarajeOParking = 0;
        private Double _SuperficieDeTerrazas = 0;
        private String _LicenciaDePrimeraOcupacion = "";
        private String _LicenciaActividad = "";
        private String _LicenciaDeUso = "";
        private String _BoletinDeIndustria = "";
        private String _CertificadoDeFinDeObra = "";
        private Double _SuperficieRealConstruidaBajoRasante = 0;
        private Double _SuperficieRealConstruidaSobreRasante = 0;
        /// <summary>
        /// Despite the Fecha prefix, this is an Int32 holding a year number, not a DateTime. Its
        /// default is 0 rather than MinValue, so a date-based check for unset values does not apply
        /// to it.
        /// </summary>
        private Int32 _FechaAnyoDeConstruccion = 0;
        private String _NumeroDeAutosJuzgado = "";
        private DateTime _FechaDeLaDemanda = System.DateTime.MinValue;
        private String _NombreProcurador = "";
        private String _ReferenciaProcurador = "";
        private String _LetradoDeCabecera = "";
        private String _NombreLocalidadJuzgado = "";
        private DateTime _FechaResolucion = System.DateTime.MinValue;
        /// <summary>
        /// Both percentages are Double without bounds. A value such as 150 or -5 is stored as
        /// given, and whether 50 or 0.5 means half is not fixed by this class.
        /// </summary>
        private Double _PorcentajeDePropiedad = 0;
        private Int32 _GradoDePropiedad = 0;
        private DateTime _FechaDePresentacionEnElRegistro = System.DateTime.MinValue;
        private DateTime _FechaDePresentacionEnHacienda = System.DateTime.MinValue;
        private DateTime _FechaFormalizacion = System.DateTime.MinValue;
        private DateTime _FechaDeVenta = System.DateTime.MinValue;
        /// <summary>
        /// The price is a Double, a binary floating-point type, so amounts like 0.1 are held only
        /// approximately. Sums of many prices can drift by tiny fractions.
        /// </summary>
        private Double _PrecioDeVenta = 0;
        private Int32 _NumeroAntiguoFichaInmovilizado = 0;
        private Int32 _TipoDePeticion = 0;
        private DateTime _FechaEmisionPeticion = System.DateTime.MinValue;
        private DateTime _FechaSolicitudReferenciaCatastral = System.DateTime.MinValue;
        private DateTime _FechaSolicitudDescalificacion = System.DateTime.MinValue;
        private DateTime _FechaDeBajaDelActivo = System.DateTime.MinValue;
        private Int32 _SituacionAuto = 0;
        private Int32 _NumeroDeJuzgado = 0;
        private String _NumeroDeReferenciaCatastral = "";
        private String _PresidenteComunidadOContacto = "";
        private String _NumeroDeTelefonoPresidendeComunidad = "";
        private String _NombreDeAdministradorComunidad = "";
        private String _NumeroDeTelefonoAdministradorComunidad = "";
        /// <summary>
        /// ImporteComunidad, like PrecioDeVenta, is a Double. It has no currency or period
        /// attached, and it starts at 0.
        /// </summary>
        private Double _ImporteComunidad = 0;
        private Int32 _CodigoDeEntidadOrigen = 0;
        private Int32 _CodigoSociedadPatrimonialNuevo = 0;
        private Int32 _SociedadPropietariaAntesDeWeltanix = 0;
        private String _IdentificadorDelMediador = "";
        private String _IndicadorObraNueva = "";
        private Double _PorcentajeDeObraRealizado = 0;
        /// <summary>
        /// _Seleccionado and _ExisteOperacion are not taken from the asset record's other fields.
        /// Both start false and change only when a caller sets them.
        /// </summary>
        private Boolean _Seleccionado = false;
        private Boolean _ExisteOperacion = false;

        #endregion

        /// <summary>
        /// The constructor body is empty, so every default comes from the field initializers. Those
        /// run only on new. Instances produced by DataContractSerializer skip both the initializers
        /// and this constructor.
        /// </summary>
        public EntFicheroActivosModel()
        {
            
        }

        #region Propiedades

        /// <summary>
        /// Every [DataMember] property below is a direct pass-through to its backing field. Reads
        /// and writes touch only that field, with no validation, conversion or notification, so
        /// setting one property never changes another.
        /// </summary>
        [DataMember]
        public Int64 IdentificadorActivoEspecial { get { return this._IdentificadorActivoEspecial; } set { this._IdentificadorActivoEspecial = value; } }

        [DataMember]
        public Int64 NumeroDeFichaEnInmovilizado { get { return this._NumeroDeFichaEnInmovilizado; } set { this._NumeroDeFichaEnInmovilizado = value; } }

        [DataMember]
        public Int32 CodigoSociedadPatrimonial { get { return this._CodigoSociedadPatrimonial; } set { this._CodigoSociedadPatrimonial = value; } }

        [DataMember]
        public Int32 CodigoDeEntradaDelActivo { get { return this._CodigoDeEntradaDelActivo; } set { this._CodigoDeEntradaDelActivo = value; } }

        [DataMember]
        public Int32 CodigoDeEstadoDeEntrada { get { return this._CodigoDeEstadoDeEntrada; } set { this._CodigoDeEstadoDeEntrada = value; } }

        /// <summary>
        /// A null assigned here is kept as null. When Direccion later formats it, String.Format
        /// writes nothing in its place rather than failing.
        /// </summary>
        [DataMember]
        public String NombreDeLaVia { get { return this._NombreDeLaVia; } set { this._NombreDeLaVia = value; } }

        [DataMember]
        public String PortalPuntoKilometrico { get { return this._PortalPuntoKilometrico; } set { this._PortalPuntoKilometrico = value; } }

        [DataMember]
        public String Escalera { get { return this._Escalera; } set { this._Escalera = value; } }

        [DataMember]
        public String Piso { get { return this._Piso; } set { this._Piso = value; } }

        [DataMember]
        public String NumeroDePuerta { get { return this._NumeroDePuerta; } set { this._NumeroDePuerta = value; } }

        [DataMember]
        public String NombreDelMunicipio { get { return this._NombreDelMunicipio; } set { this._NombreDelMunicipio = value; } }

        [DataMember]
        public Int32 CodigoDeProvincia { get { return this._CodigoDeProvincia; } set { this._CodigoDeProvincia = value; } }

        [DataMember]
        public String NombreDeLaProvincia { get { return this._NombreDeLaProvincia; } set { this._NombreDeLaProvincia = value; } }

        /// <summary>
        /// The property passes the Int32 through as is. A caller parsing "08001" into it gets 8001,
        /// and any non-numeric input must be handled before assignment.
        /// </summary>
        [DataMember]
        public Int32 CodigoPostal { get { return this._CodigoPostal; } set { this._CodigoPostal = value; } }
        
        /// <summary>
        /// Each DateTime property here accepts any value, including MinValue and dates in the
        /// future. Nothing compares related dates, such as requested, scheduled and completed
        /// possession, to keep them in order.
        /// </summary>
        [DataMember]
        public DateTime FechaRecepcionAutoProcurado { get { return this._FechaRecepcionAutoProcurado; } set { this._FechaRecepcionAutoProcurado = value; } }

        [DataMember]
        public Int32 CodigoDeGestoria { get { return this._CodigoDeGestoria; } set { this._CodigoDeGestoria = value; } }

        [DataMember]
        public DateTime FechaDeInscripcionDelTitulo { get { return this._FechaDeInscripcionDelTitulo; } set { this._FechaDeInscripcionDelTitulo = value; } }

        [DataMember]
        public DateTime FechaSolicitudPosesion { get { return this._FechaSolicitudPosesion; } set { this._FechaSolicitudPosesion = value; } }

        [DataMember]
        public DateTime FechaSenyaladaPosesion { get { return this._FechaSenyaladaPosesion; } set { this._FechaSenyaladaPosesion = value; } }

        [DataMember]
        public DateTime FechaRealizadaPosesion { get { return this._FechaRealizadaPosesion; } set { this._FechaRealizadaPosesion = value; } }

        [DataMember]
        public DateTime FechaAdjudicacion { get { return this._FechaAdjudicacion; } set { this._FechaAdjudicacion = value; } }
        
        [DataMember]
        public Int32 DisponibilidadJuridicaSedas { get { return this._DisponibilidadJuridicaSedas; } set { this._DisponibilidadJuridicaSedas = value; } }

        [DataMember]
        public Int32 SituacionJuridicaProcesalSedas { get { return this._SituacionJuridicaProcesalSedas; } set { this._SituacionJuridicaProcesalSedas = value; } }

        [DataMember]
        public Int32 SituacionJuridicaLiquidacionSedas { get { return this._SituacionJuridicaLiquidacionSedas; } set { this._SituacionJuridicaLiquidacionSedas = value; } }

        [DataMember]
        public Int32 SituacionJuridicaCargasSedas { get { return this._SituacionJuridicaCargasSedas; } set { this._SituacionJuridicaCargasSedas = value; } }


        [DataMember]
        public Int32 CodigoEstadoDeLaVenta { get { return this._CodigoEstadoDeLaVenta; } set { this._CodigoEstadoDeLaVenta = value; } }

        [DataMember]
        public String CodigoTipoSubtipoDeInmueble { get { return this._CodigoTipoSubtipoDeInmueble; } set { this._CodigoTipoSubtipoDeInmueble = value; } }

        [DataMember]
        public String NumeroDeFincaRegistral { get { return this._NumeroDeFincaRegistral; } set { this._NumeroDeFincaRegistral = value; } }

        [DataMember]
        public Int32 NumeroDeRegistroDeLaPropiedad { get { return this._NumeroDeRegistroDeLaPropiedad; } set { this._NumeroDeRegistroDeLaPropiedad = value; } }

        [DataMember]
        public String NombreDelMunicipioRegistro { get { return this._NombreDelMunicipioRegistro; } set { this._NombreDelMunicipioRegistro = value; } }

        [DataMember]
        public Int32 NumeroDeLibroDeLaEscritura { get { return this._NumeroDeLibroDeLaEscritura; } set { this._NumeroDeLibroDeLaEscritura = value; } }

        [DataMember]
        public Int32 TomoDondeEstaLaEscritura { get { return this._TomoDondeEstaLaEscritura; } set { this._TomoDondeEstaLaEscritura = value; } }

        [DataMember]
        public Int32 NumeroDeFolioDeLaEscritura { get { return this._NumeroDeFolioDeLaEscritura; } set { this._NumeroDeFolioDeLaEscritura = value; } }

        [DataMember]
        public Int32 NumeroDeInscripcionEnElRegistro { get { return this._NumeroDeInscripcionEnElRegistro; } set { this._NumeroDeInscripcionEnElRegistro = value; } }

        [DataMember]
        public Int32 CodigoSituacionOcupacional { get { return this._CodigoSituacionOcupacional; } set { this._CodigoSituacionOcupacional = value; } }

        [DataMember]
        public Int32 RegimenDeProteccion { get { return this._RegimenDeProteccion; } set { this._RegimenDeProteccion = value; } }

        [DataMember]
        public DateTime FechaSolicitudLanzamiento { get { return this._FechaSolicitudLanzamiento; } set { this._FechaSolicitudLanzamiento = value; } }

        [DataMember]
        public DateTime FechaSenyaladoLanzamiento { get { return this._FechaSenyaladoLanzamiento; } set { this._FechaSenyaladoLanzamiento = value; } }

        [DataMember]
        public DateTime FechaRealizadoLanzamiento { get { return this._FechaRealizadoLanzamiento; } set { this._FechaRealizadoLanzamiento = value; } }

        [DataMember]
        public DateTime FechaRecepcionDeLlavesEnAGA { get { return this._FechaRecepcionDeLlavesEnAGA; } set { this._FechaRecepcionDeLlavesEnAGA = value; } }

        [DataMember]
        public Double SuperficieRealSueloParcela { get { return this._SuperficieRealSueloParcela; } set { this._SuperficieRealSueloParcela = value; } }

        [DataMember]
        public Double SuperficieTotalRealUtil { get { return this._SuperficieTotalRealUtil; } set { this._SuperficieTotalRealUtil = value; } }

        [DataMember]
        public Double SuperficieTotalRealConstruida { get { return this._SuperficieTotalRealConstruida; } set { this._SuperficieTotalRealConstruida = value; } }

        [DataMember]
        public Double SuperficieTotalRegistralUtil { get { return this._SuperficieTotalRegistralUtil; } set { this._SuperficieTotalRegistralUtil = value; } }

        [DataMember]
        public String IndicadorDeInmuebleArrendado { get { return this._IndicadorDeInmuebleArrendado; } set { this._IndicadorDeInmuebleArrendado = value; } }

        [DataMember]
        public Int32 DormitoriosDelActivo { get { return this._DormitoriosDelActivo; } set { this._DormitoriosDelActivo = value; } }

        [DataMember]
        public Int32 BanyosDelInmueble { get { return this._BanyosDelInmueble; } set { this._BanyosDelInmueble = value; } }

        [DataMember]
        public String Garaje { get { return this._Garaje; } set { this._Garaje = value; } }

        [DataMember]
        public Int32 NumeroDePlazasDeGarajeOParking { get { return this._NumeroDePlazasDeGarajeOParking; } set { this._NumeroDePlazasDeGarajeOParking = value; } }

        [DataMember]
        public Double SuperficieDeTerrazas { get { return this._SuperficieDeTerrazas; } set { this._SuperficieDeTerrazas = value; } }

        [DataMember]
        public String LicenciaDePrimeraOcupacion { get { return this._LicenciaDePrimeraOcupacion; } set { this._LicenciaDePrimeraOcupacion = value; } }

        [DataMember]
        public String LicenciaActividad { get { return this._LicenciaActividad; } set { this._LicenciaActividad = value; } }

        [DataMember]
        public String LicenciaDeUso { get { return this._LicenciaDeUso; } set { this._LicenciaDeUso = value; } }

        [DataMember]
        public String BoletinDeIndustria { get { return this._BoletinDeIndustria; } set { this._BoletinDeIndustria = value; } }

        [DataMember]
        public String CertificadoDeFinDeObra { get { return this._CertificadoDeFinDeObra; } set { this._CertificadoDeFinDeObra = value; } }

        [DataMember]
        public Double SuperficieRealConstruidaBajoRasante { get { return this._SuperficieRealConstruidaBajoRasante; } set { this._SuperficieRealConstruidaBajoRasante = value; } }

        [DataMember]
        public Double SuperficieRealConstruidaSobreRasante { get { return this._SuperficieRealConstruidaSobreRasante; } set { this._SuperficieRealConstruidaSobreRasante = value; } }

        /// <summary>
        /// The year is an Int32 without range checks, so 0, negative numbers or five-digit values
        /// are all accepted as given.
        /// </summary>
        [DataMember]
        public Int32 FechaAnyoDeConstruccion { get { return this._FechaAnyoDeConstruccion; } set { this._FechaAnyoDeConstruccion = value; } }

        [DataMember]
        public String NumeroDeAutosJuzgado { get { return this._NumeroDeAutosJuzgado; } set { this._NumeroDeAutosJuzgado = value; } }

        [DataMember]
        public DateTime FechaDeLaDemanda { get { return this._FechaDeLaDemanda; } set { this._FechaDeLaDemanda = value; } }

        [DataMember]
        public String NombreProcurador { get { return this._NombreProcurador; } set { this._NombreProcurador = value; } }

        [DataMember]
        public String ReferenciaProcurador { get { return this._ReferenciaProcurador; } set { this._ReferenciaProcurador = value; } }

        [DataMember]
        public String LetradoDeCabecera { get { return this._LetradoDeCabecera; } set { this._LetradoDeCabecera = value; } }

        [DataMember]
        public String NombreLocalidadJuzgado { get { return this._NombreLocalidadJuzgado; } set { this._NombreLocalidadJuzgado = value; } }

        [DataMember]
        public DateTime FechaResolucion { get { return this._FechaResolucion; } set { this._FechaResolucion = value; } }

        [DataMember]
        public Double PorcentajeDePropiedad { get { return this._PorcentajeDePropiedad; } set { this._PorcentajeDePropiedad = value; } }

        [DataMember]
        public Int32 GradoDePropiedad { get { return this._GradoDePropiedad; } set { this._GradoDePropiedad = value; } }

        [DataMember]
        public DateTime FechaDePresentacionEnElRegistro { get { return this._FechaDePresentacionEnElRegistro; } set { this._FechaDePresentacionEnElRegistro = value; } }

        [DataMember]
        public DateTime FechaDePresentacionEnHacienda { get { return this._FechaDePresentacionEnHacienda; } set { this._FechaDePresentacionEnHacienda = value; } }

        [DataMember]
        public DateTime FechaFormalizacion { get { return this._FechaFormalizacion; } set { this._FechaFormalizacion = value; } }

        [DataMember]
        public DateTime FechaDeVenta { get { return this._FechaDeVenta; } set { this._FechaDeVenta = value; } }

        [DataMember]
        public Double PrecioDeVenta { get { return this._PrecioDeVenta; } set { this._PrecioDeVenta = value; } }

        /// <summary>
        /// This holds the earlier card number as Int32, next to NumeroDeFichaEnInmovilizado, which
        /// is Int64. The two are independent, and neither is derived from the other here.
        /// </summary>
        [DataMember]
        public Int32 NumeroAntiguoFichaInmovilizado { get { return this._NumeroAntiguoFichaInmovilizado; } set { this._NumeroAntiguoFichaInmovilizado = value; } }

        [DataMember]
        public Int32 TipoDePeticion { get { return this._TipoDePeticion; } set { this._TipoDePeticion = value; } }

        [DataMember]
        public DateTime FechaEmisionPeticion { get { return this._FechaEmisionPeticion; } set { this._FechaEmisionPeticion = value; } }

        [DataMember]
        public DateTime FechaSolicitudReferenciaCatastral { get { return this._FechaSolicitudReferenciaCatastral; } set { this._FechaSolicitudReferenciaCatastral = value; } }

        [DataMember]
        public DateTime FechaSolicitudDescalificacion { get { return this._FechaSolicitudDescalificacion; } set { this._FechaSolicitudDescalificacion = value; } }

        [DataMember]
        public DateTime FechaDeBajaDelActivo { get { return this._FechaDeBajaDelActivo; } set { this._FechaDeBajaDelActivo = value; } }

        /// <summary>
        /// SituacionAuto and NumeroDeJuzgado are plain integers defaulting to 0.
        /// NumeroDeAutosJuzgado above is a string, so the court case reference keeps its own
        /// formatting while the court number does not.
        /// </summary>
        [DataMember]
        public Int32 SituacionAuto { get { return this._SituacionAuto; } set { this._SituacionAuto = value; } }

        [DataMember]
        public Int32 NumeroDeJuzgado { get { return this._NumeroDeJuzgado; } set { this._NumeroDeJuzgado = value; } }

        [DataMember]
        public String NumeroDeReferenciaCatastral { get { return this._NumeroDeReferenciaCatastral; } set { this._NumeroDeReferenciaCatastral = value; } }

        [DataMember]
        public String PresidenteComunidadOContacto { get { return this._PresidenteComunidadOContacto; } set { this._PresidenteComunidadOContacto = value; } }

        /// <summary>
        /// The phone numbers are stored as strings, so leading zeros, spaces and prefixes are kept
        /// exactly as assigned. Nothing checks their format.
        /// </summary>
        [DataMember]
        public String NumeroDeTelefonoPresidendeComunidad { get { return this._NumeroDeTelefonoPresidendeComunidad; } set { this._NumeroDeTelefonoPresidendeComunidad = value; } }

        [DataMember]
        public String NombreDeAdministradorComunidad { get { return this._NombreDeAdministradorComunidad; } set { this._NombreDeAdministradorComunidad = value; } }

        [DataMember]
        public String NumeroDeTelefonoAdministradorComunidad { get { return this._NumeroDeTelefonoAdministradorComunidad; } set { this._NumeroDeTelefonoAdministradorComunidad = value; } }

        [DataMember]
        public Double ImporteComunidad { get { return this._ImporteComunidad; } set { this._ImporteComunidad = value; } }

        [DataMember]
        public Int32 CodigoDeEntidadOrigen { get { return this._CodigoDeEntidadOrigen; } set { this._CodigoDeEntidadOrigen = value; } }

        [DataMember]
        public Int32 CodigoSociedadPatrimonialNuevo { get { return this._CodigoSociedadPatrimonialNuevo; } set { this._CodigoSociedadPatrimonialNuevo = value; } }

        /// <summary>
        /// Like the other company codes, this is an Int32 that defaults to 0. It is not linked to
        /// CodigoSociedadPatrimonial or CodigoSociedadPatrimonialNuevo.
        /// </summary>
        [DataMember]
        public Int32 SociedadPropietariaAntesDeWeltanix { get { return this._SociedadPropietariaAntesDeWeltanix; } set { this._SociedadPropietariaAntesDeWeltanix = value; } }

        [DataMember]
        public String IdentificadorDelMediador { get { return this._IdentificadorDelMediador; } set { this._IdentificadorDelMediador = value; } }

        [DataMember]
        public String IndicadorObraNueva { get { return this._IndicadorObraNueva; } set { this._IndicadorObraNueva = value; } }

        [DataMember]
        public Double PorcentajeDeObraRealizado { get { return this._PorcentajeDeObraRealizado; } set { this._PorcentajeDeObraRealizado = value; } }

        /// <summary>
        /// Direccion has no [DataMember] and no setter, so it is never written or read by
        /// data-contract serialization. The receiving side must rebuild it from NombreDeLaVia and
        /// PortalPuntoKilometrico.
        /// </summary>
        public String Direccion
        {
            get
            {
                // The two parts are joined with a single space. With "Mayor" and "12" the result
                // is "Mayor 12". When both are empty the result is " ", a single space, not "".
                // Null parts format as empty, so a street of "Mayor" with a null portal gives
                // "Mayor ".
                return String.Format(@"{0} {1}", this._NombreDeLaVia, this._PortalPuntoKilometrico);
            }
        }
        
        /// <summary>
        /// Seleccionado is a [DataMember], so a selection made on one side is carried across
        /// serialization along with the asset data. It defaults to false.
        /// </summary>
        [DataMember]
        public Boolean Seleccionado { get { return this._Seleccionado; } set { this._Seleccionado = value; } }

        /// <summary>
        /// ExisteOperacion also travels in the contract and defaults to false. No member of this
        /// class sets it.
        /// </summary>
        [DataMember]
        public Boolean ExisteOperacion { get { return this._ExisteOperacion; } set { this._ExisteOperacion = value; } }

        #endregion      

    }
}
