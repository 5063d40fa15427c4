/*
 * Holds one asset record of a solvency request as a flat set of values. Each value lives in a
 * private backing field with a starting value, and a public property exposes it through a plain
 * getter and setter. Properties marked DataMember make up the DataContract payload under their own
 * names. Most properties also carry a DataTableColumnAssignation whose column string usually
 * matches the property name, but several differ. Many request-side values have a twin with a RESP
 * suffix, and a list holds additional holders. No member validates, converts or links one value to
 * another, so a getter returns exactly what was last set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    /// <summary>
    /// Serializable lets field-based formatters write every instance field, private or public,
    /// including the list. DataContract restricts the contract payload to members marked
    /// DataMember, which here are the properties only, so the underscore field names never appear
    /// in that payload.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntBienDORNETECSolvenciaModel
    {
        /// <summary>
        /// ID is a non-nullable int starting at 0, so an instance whose ID was never assigned
        /// cannot be told apart from one explicitly given 0.
        /// </summary>
        private int _ID = 0;
        /// <summary>
        /// String fields start as "" rather than null, so a freshly built instance returns empty
        /// text from every string getter. The setters accept null, though, so callers cannot rely
        /// on "" after an assignment or after deserialization.
        /// </summary>
        private string _IDSOLICITUDSOLVENCIA = "";
        private string _ENTIDAD = "";
        private string _IDBIEN = "";
        private string _IDFISCALCLIENTE = "";
        private string _NOMBRERAZONSOCIALCLIENTE = "";
        private string _APELLIDO1CLIENTE = "";
        private string _APELLIDO2CLIENTE = "";
        /// <summary>
        /// INDTIPOSOLICITUD and TIPOSOLICITUD are stored independently; nothing here keeps one
        /// consistent with the other or derives either from DescTiposolicitud.
        /// </summary>
        private string _INDTIPOSOLICITUD = "";
        private string _TIPOSOLICITUD = "";
        /// <summary>
        /// MUNICIPIOREGISTRO through CRU describe the asset's register entry and are held verbatim
        /// as text, including values such as TOMO or FOLIO that may look numeric, so no leading
        /// zeros or formatting are lost or checked here.
        /// </summary>
        private string _MUNICIPIOREGISTRO = "";
        private string _CODIGOPOSTALREGISTRO = "";
        private string _NUMEROREGISTRO = "";
        private string _TOMO = "";
        private string _LIBRO = "";
        private string _FOLIO = "";
        private string _FINCA = "";
        private string _IDUFIR = "";
        private string _CRU = "";
        /// <summary>
        /// CALLE through PAIS form the asset's address. DIRECCIONCOMPLETAPROMOCION sits among them
        /// but is not built from them; assigning CALLE = "X" leaves DIRECCIONCOMPLETAPROMOCION
        /// unchanged.
        /// </summary>
        private string _CALLE = "";
        private string _NUMEROCALLE = "";
        private string _ESCALERA = "";
        private string _PUERTA = "";
        private string _PISO = "";
        private string _PORTAL = "";
        private string _LOCALIDAD = "";
        private string _PROVINCIA = "";
        private string _CODIGOPOSTAL = "";
        private string _DIRECCIONCOMPLETAPROMOCION = "";
        private string _PAIS = "";
        /// <summary>
        /// The SOLICITUD-suffixed fields form a second contact and address block, separate from the
        /// asset address above. The two blocks never copy into each other.
        /// </summary>
        private string _CODIGOUSUARIOSOLICITUD = "";
        private string _NOMBREUSUARIOSOLICITUD = "";
        private string _CODIGOPERSONAJESOLICITUD = "";
        private string _MAILPERSONAJESOLICITUD = "";
        private string _TELEFONOUSUARIOSOLICITUD = "";
        private string _CALLESOLICITUD = "";
        private string _NUMEROCALLESOLICITUD = "";
        private string _ESCALERASOLICITUD = "";
        private string _PUERTASOLICITUD = "";
        private string _PISOSOLICITUD = "";
        private string _PORTALSOLICITUD = "";
        private string _LOCALIDADSOLICITUD = "";
        private string _PROVINCIASOLICITUD = "";
        private string _CODIGOPOSTALSOLICITUD = "";
        private string _CODIGOPOSTALVALIJA = "";
        /// <summary>
        /// MUNICIPIOREGISTRORESP through FINCARESP mirror MUNICIPIOREGISTRO through FINCA as
        /// separate storage. For example, setting TOMO = "12" leaves TOMORESP as "", and the
        /// reverse holds too, so any comparison of the two sets is left to callers.
        /// </summary>
        private string _MUNICIPIOREGISTRORESP = "";
        private string _CODIGOPOSTALREGISTRORESP = "";
        private string _NUMEROREGISTRORESP = "";
        private string _TOMORESP = "";
        private string _LIBRORESP = "";
        private string _FOLIORESP = "";
        private string _FINCARESP = "";

        /// <summary>
        /// SUBFINCARESP has no request-side counterpart among these fields; it is the only RESP
        /// register value without a twin.
        /// </summary>
        private string _SUBFINCARESP = "";
        private string _CODIGOESTADO = "";
        private string _CODIGOINCIDENCIAPR = "";
        private string _RUTAWEB = "";
        /// <summary>
        /// Nullable decimals start at 0, not null, so on a new instance METROS2.HasValue is true
        /// and METROS2.Value is 0. A caller testing for null to detect "not filled" sees a value
        /// until something assigns null.
        /// </summary>
        private decimal? _METROS2 = 0;
        private string _CODIGOTIPONATURALEZA = "";
        private string _CODIGOCASONATURALEZA = "";
        /// <summary>
        /// The ownership percentage and the charge and seizure counts below are strings, while the
        /// matching amounts are decimal?. For example, NUMEMBARGOS = "3" and IMPORTEEMBARGOS =
        /// 1500m are stored side by side with no parsing or cross-check.
        /// </summary>
        private string _PORCENTAJETITULARIDAD = "";
        private string _TIPOTITULARIDAD = "";
        private string _NUMCARGASHIPOTECARIAS = "";
        private decimal? _IMPORTECARGASHIPOTECARIAS = 0;
        private string _NUMEMBARGOS = "";
        private decimal? _IMPORTEEMBARGOS = 0;
        private decimal? _VALORACION = 0;
        private string _OBSERVACIONES = "";
        private string _BIENESGANANCIALES = "";
        /// <summary>
        /// The four cost fields are independent. COSTEINFORMEBIEN is not computed from the
        /// breakdown fields, so setting the rights cost to 10 and the supplied-expenses cost to 5
        /// still leaves COSTEINFORMEBIEN at 0.
        /// </summary>
        private decimal? _COSTEINFORMEBIEN = 0;
        private decimal? _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = 0;
        private decimal? _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = 0;
        private decimal? _COSTEDESGLOSADOIMPUESTO = 0;
        /// <summary>
        /// MARCAULTIMOBIENRCI is a string, while RECIBIDOULTIMOBIEN further down is a short?. The
        /// two are stored separately and never synchronised.
        /// </summary>
        private string _MARCAULTIMOBIENRCI = "";
        private string _IDFISCALCLIENTEPR = "";
        /// <summary>
        /// The incidence code and description are both strings, unlike the incidence identifier
        /// declared later, which is a non-nullable int. Setting one of these leaves the others
        /// untouched.
        /// </summary>
        private string _CODIGOINCIDENCIABBVA = "";
        private string _DESCRIPCIONINCIDENCIABBVA = "";
        /// <summary>
        /// The manager, provider and delegation codes are nullable numbers starting at 0.
        /// TIPOGESTOR is a short? rather than an int?, so values outside the short range cannot be
        /// stored in it.
        /// </summary>
        private int? _CODIGOGESTOR = 0;
        private short? _TIPOGESTOR = 0;
        private int? _CODIGOPROVEEDOR = 0;
        private int? _CODIGODELEGACION = 0;
        /// <summary>
        /// FACTURABLE and RECIBIDOULTIMOBIEN are short? starting at 0. The setters store any short
        /// or null, so nothing here limits them to two states.
        /// </summary>
        private short? _FACTURABLE = 0;
        private short? _RECIBIDOULTIMOBIEN = 0;
        /// <summary>
        /// CODIGOESTADOINTERNO starts at -1, unlike the other numeric fields, so a new instance
        /// reports -1 until assigned. Because it is a non-nullable int, -1 is the only way to tell
        /// a fresh instance from one set to 0.
        /// </summary>
        private int _CODIGOESTADOINTERNO = -1;
        private string _OBSERVACIONESESTADOINTERNO = "";
        /// <summary>
        /// SLA is held as text, and nothing here relates it to FECHALIMITE or any other date.
        /// </summary>
        private string _SLA = "";
        /// <summary>
        /// Dates are non-nullable and start at DateTime.MinValue, so "no date yet" means comparing
        /// with DateTime.MinValue. For example, FECHAFIN == DateTime.MinValue is true on a new
        /// instance. DateTime has no null, so assigning null is not possible.
        /// </summary>
        private DateTime _FECHASOLICITUD = DateTime.MinValue;
        private DateTime _FECHACREACION = DateTime.MinValue;
        private DateTime _FECHALIMITE = DateTime.MinValue;
        private DateTime _FECHAFIN = DateTime.MinValue;
        private DateTime _FECHASOLICITUDRESP = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private DateTime _FechaIncidencia = DateTime.MinValue;
        /// <summary>
        /// CODIGOPROVINCIA is a string, while every other code in this block is an int? starting at
        /// 0. Code that copies between them must convert explicitly.
        /// </summary>
        private string _CODIGOPROVINCIA = "";
        private int? _CODMUNICIPIOOLOCALIDAD = 0;
        private int? _CODIGOREGISTRO = 0;
        private int? _CODIGOAMBITOCOMPETENCIAL = 0;
        private int? _CODIGOPROCEDENCIA = 0;
        private int? _CODIGOTUTOR = 0;
        private int? _CODIGOINTERNOPAIS = 0;
        private int? _CODIGOINTERNOPROVINCIAREGISTRO = 0;
        private int? _CODMUNICIPIOOLOCALIDADREGISTRO = 0;
        private int? _CODIGOTIEMPO = 0;
        /// <summary>
        /// IDCLIENTEPADRE and IDCLIENTEHIJO are independent nullable ints; nothing here enforces
        /// any relation between the two values.
        /// </summary>
        private int? _IDCLIENTEPADRE = 0;
        private int? _IDCLIENTEHIJO = 0;
        /// <summary>
        /// These RESP fields mirror the address and fiscal identifier fields declared earlier, as
        /// separate storage with the same "" start.
        /// </summary>
        private string _LOCALIDADRESP = "";
        private string _PROVINCIARESP = "";
        private string _CODIGOPOSTALRESP = "";
        private string _PAISRESP = "";
        private string _IDFISCALCLIENTERESP = "";
        private string _CALLERESP = "";
        private string _NUMEROCALLERESP = "";        
        private string _ESCALERARESP = "";
        private string _PUERTARESP = "";
        private string _PISORESP = "";
        private string _PORTALRESP = "";
        /// <summary>
        /// NOMBREPERSONAJESOLICITUD belongs with the code and mail fields of the same prefix
        /// declared earlier but is stored on its own; setting the code does not fill the name.
        /// </summary>
        private string _NOMBREPERSONAJESOLICITUD = "";
        private string _TIEMPO = "";
        /// <summary>
        /// FileSolicitud and FileRespuestaDORNETEC hold text only. Nothing in this class opens,
        /// reads or checks a file.
        /// </summary>
        private string _FileSolicitud = "";
        private string _FileRespuestaDORNETEC = "";
        private string _IdFloti = "";
        /// <summary>
        /// BusquedaPorTitular starts at -1 while the other nullable ints start at 0, so a new
        /// instance reports HasValue true with Value -1. MaximoFincas is only stored; no limit on
        /// any count is enforced here.
        /// </summary>
        private int? _BusquedaPorTitular = -1;
        private int? _MaximoFincas = 0;
        /// <summary>
        /// This incidence identifier is a non-nullable int starting at 0, so an unassigned
        /// identifier reads as 0. Origen is likewise non-nullable, while USUARIO is nullable.
        /// </summary>
        private int _IDINCIDENCIABBVA = 0;
        private int _Origen = 0;
        private int? _USUARIO = 0;
        /// <summary>
        /// The fields from Procedencia to ProvinciaEnt hold display names stored apart from their
        /// numeric codes. Their properties name columns that differ from the property names, as
        /// noted at each property.
        /// </summary>
        private string _Procedencia = "";
        private string _Registro = "";
        private string _NumRegistro = "";
        private string _Tutor = "";
        private string _ProveedorEnt = "";
        private string _DelegacionEnt = "";
        private string _MunicipioEnt = "";
        private string _ProvinciaEnt = "";
        /// <summary>
        /// ProvinciaBienEnt and MunicipioBienEnt are separate from ProvinciaEnt and MunicipioEnt.
        /// Assigning one pair never fills the other.
        /// </summary>
        private string _ProvinciaBienEnt = "";
        private string _MunicipioBienEnt = "";
        /// <summary>
        /// The Desc fields hold descriptions next to their codes, and no lookup runs when a code
        /// changes. For example, setting CODIGOESTADOINTERNO = 3 leaves DescEstadoInterno as it
        /// was.
        /// </summary>
        private string _DescEstadoDORNETEC = "";
        private string _DescEstadoInterno = "";
        private string _DescEstadoIncidenciaDORNETEC = "";
        private string _DescEstadoIncidenciaPR = "";
        private string _DescTiposolicitud = "";
        private string _DescCasoNaturaleza = "";
        private string _DescTipoNaturaleza = "";
        private string _DescTipoTitularidad = "";
        private string _UnidadPoblacional = "";
        /// <summary>
        /// DUMMY through NUM_SERIE use underscore names, unlike the older fields. Each has an _RESP
        /// twin declared further down.
        /// </summary>
        private string _DUMMY = "";
        private string _SUBTIPO_INFORME = "";
        private string _UNIDAD_GESTOR = "";
        private string _CONTRATO = "";
        private string _TIPO_BIEN = "";
        private string _BIEN_MATRICULADO = "";
        private string _NUM_MATRICULA = "";
        private string _BASTIDOR = "";
        private string _LOCALIZACION_BIEN = "";
        private string _MARCA = "";
        private string _MODELO = "";
        private string _REFERENCIA_CATASTRAL = "";
        private string _OBSERVACIONES_INICIO = "";
        private string _INSCRIPCION = "";
        private string _NUM_SERIE = "";
        /// <summary>
        /// These _RESP fields mirror DUMMY through NUM_SERIE as separate storage. Setting MARCA
        /// leaves MARCA_RESP as "", and the reverse holds too.
        /// </summary>
        private string _DUMMY_RESP = "";
        private string _SUBTIPO_INFORME_RESP = "";
        private string _UNIDAD_GESTOR_RESP = "";
        private string _CONTRATO_RESP = "";
        private string _TIPO_BIEN_RESP = "";
        private string _BIEN_MATRICULADO_RESP = "";
        private string _NUM_MATRICULA_RESP = "";
        private string _BASTIDOR_RESP = "";
        private string _LOCALIZACION_BIEN_RESP = "";
        private string _MARCA_RESP = "";
        private string _MODELO_RESP = "";
        private string _REFERENCIA_CATASTRAL_RESP = "";
        private string _OBSERVACIONES_INICIO_RESP = "";
        private string _INSCRIPCION_RESP = "";
        private string _NUM_SERIE_RESP = "";
        /// <summary>
        /// RUTA_WEB_FACTURA is stored apart from RUTAWEB; neither getter falls back to the other
        /// when empty.
        /// </summary>
        private string _RUTA_WEB_FACTURA = "";

        /// <summary>
        /// This field is public, so code can read or write it directly as well as through the
        /// INDICADOR_RESPUESTA property. Both paths use the same storage and therefore always see
        /// the same value.
        /// </summary>
        public string _INDICADOR_RESPUESTA = "";
        private DateTime _FECHA_RESPUESTA_RESP = DateTime.MinValue;

        /// <summary>
        /// The list starts empty, so callers can Add holders to a new instance without a null
        /// check. The getter hands back this same list object, so changes made through it change
        /// this instance.
        /// </summary>
        private List<EntTitularesAdicionalesDORNETECSolvenciaModel> _TitularAdicional = new List<EntTitularesAdicionalesDORNETECSolvenciaModel>();

        /// <summary>
        /// The constructor body is empty; on new, the field initializers above run before it and
        /// set every starting value. DataContractSerializer builds instances without running
        /// either, so members missing from the payload come back as type defaults: null strings,
        /// null nullable numbers, 0 for CODIGOESTADOINTERNO and a null TitularAdicional.
        /// </summary>
        public EntBienDORNETECSolvenciaModel() { }
        /// <summary>
        /// DataMember has no Name or Order here, so the contract uses the property name, and
        /// DataContractSerializer orders such members alphabetically rather than by declaration.
        /// IsRequired defaults to false, so a payload without USUARIO still deserializes.
        /// </summary>
        [DataTableColumnAssignation("USUARIO")]
        [DataMember]
        public int? USUARIO
        {
            get { return _USUARIO; }
            set { _USUARIO = value; }
        }
        /// <summary>
        /// The column string matches the property name exactly here. Where this model uses the same
        /// string in both places, renaming the property means updating the attribute too to keep
        /// them aligned.
        /// </summary>
        [DataTableColumnAssignation("ProvinciaBienEnt")]
        [DataMember]
        public string ProvinciaBienEnt
        {
            get { return _ProvinciaBienEnt; }
            set { _ProvinciaBienEnt = value; }
        }
        [DataTableColumnAssignation("MunicipioBienEnt")]
        [DataMember]
        public string MunicipioBienEnt
        {
            get { return _MunicipioBienEnt; }
            set { _MunicipioBienEnt = value; }
        }
        /// <summary>
        /// This property has DataMember but no DataTableColumnAssignation, unlike its neighbours.
        /// No column name is declared for it, though it still travels in the contract.
        /// </summary>
        [DataMember]
        public string DescEstadoDORNETEC
        {
            get { return _DescEstadoDORNETEC; }
            set { _DescEstadoDORNETEC = value; }
        }
        [DataTableColumnAssignation("DescEstadoInterno")]
        [DataMember]
        public string DescEstadoInterno
        {
            get { return _DescEstadoInterno; }
            set { _DescEstadoInterno = value; }
        }
        [DataTableColumnAssignation("DescEstadoIncidenciaDORNETEC")]
        [DataMember]
        public string DescEstadoIncidenciaDORNETEC
        {
            get { return _DescEstadoIncidenciaDORNETEC; }
            set { _DescEstadoIncidenciaDORNETEC = value; }
        }
        [DataTableColumnAssignation("DescEstadoIncidenciaPR")]
        [DataMember]
        public string DescEstadoIncidenciaPR
        {
            get { return _DescEstadoIncidenciaPR; }
            set { _DescEstadoIncidenciaPR = value; }
        }
        /// <summary>
        /// The column string "DescTipoSolicitud" differs from the property name only by the capital
        /// S. The contract name stays "DescTiposolicitud", so renaming the property would change
        /// the serialized name but not the column string.
        /// </summary>
        [DataTableColumnAssignation("DescTipoSolicitud")]
        [DataMember]
        public string DescTiposolicitud
        {
            get { return _DescTiposolicitud; }
            set { _DescTiposolicitud = value; }
        }
        [DataTableColumnAssignation("DescCasoNaturaleza")]
        [DataMember]
        public string DescCasoNaturaleza
        {
            get { return _DescCasoNaturaleza; }
            set { _DescCasoNaturaleza = value; }
        }
        [DataTableColumnAssignation("DescTipoNaturaleza")]
        [DataMember]
        public string DescTipoNaturaleza
        {
            get { return _DescTipoNaturaleza; }
            set { _DescTipoNaturaleza = value; }
        }
        [DataTableColumnAssignation("DescTipoTitularidad")]
        [DataMember]
        public string DescTipoTitularidad
        {
            get { return _DescTipoTitularidad; }
            set { _DescTipoTitularidad = value; }
        }
        [DataTableColumnAssignation("IDCLIENTEHIJO")]
        [DataMember]
        public int? IDCLIENTEHIJO
        {
            get { return _IDCLIENTEHIJO; }
            set { _IDCLIENTEHIJO = value; }
        }
        [DataTableColumnAssignation("IDCLIENTEPADRE")]
        [DataMember]
        public int? IDCLIENTEPADRE
        {
            get { return _IDCLIENTEPADRE; }
            set { _IDCLIENTEPADRE = value; }
        }
        [DataTableColumnAssignation("CODIGOTIEMPO")]
        [DataMember]
        public int? CODIGOTIEMPO
        {
            get { return _CODIGOTIEMPO; }
            set { _CODIGOTIEMPO = value; }
        }
        [DataTableColumnAssignation("IDINCIDENCIABBVA")]
        [DataMember]
        public int IDINCIDENCIABBVA
        {
            get { return _IDINCIDENCIABBVA; }
            set { _IDINCIDENCIABBVA = value; }
        }
        /// <summary>
        /// FileSolicitud has no DataTableColumnAssignation, while FileRespuestaDORNETEC below has
        /// one. Only the latter declares a column name.
        /// </summary>
        [DataMember]
        public string FileSolicitud
        {
            get { return _FileSolicitud; }
            set { _FileSolicitud = value; }
        }
        [DataTableColumnAssignation("FileRespuestaDORNETEC")]
        [DataMember]
        public string FileRespuestaDORNETEC
        {
            get { return _FileRespuestaDORNETEC; }
            set { _FileRespuestaDORNETEC = value; }
        }
        [DataTableColumnAssignation("TIEMPO")]
        [DataMember]
        public string TIEMPO
        {
            get { return _TIEMPO; }
            set { _TIEMPO = value; }
        }
        [DataTableColumnAssignation("NOMBREPERSONAJESOLICITUD")]
        [DataMember]
        public string NOMBREPERSONAJESOLICITUD
        {
            get { return _NOMBREPERSONAJESOLICITUD; }
            set { _NOMBREPERSONAJESOLICITUD = value; }
        }
        [DataTableColumnAssignation("IDFISCALCLIENTERESP")]
        [DataMember]
        public string IDFISCALCLIENTERESP
        {
            get { return _IDFISCALCLIENTERESP; }
            set { _IDFISCALCLIENTERESP = value; }
        }
        [DataTableColumnAssignation("CALLERESP")]
        [DataMember]
        public string CALLERESP
        {
            get { return _CALLERESP; }
            set { _CALLERESP = value; }
        }
        [DataTableColumnAssignation("NUMEROCALLERESP")]
        [DataMember]
        public string NUMEROCALLERESP
        {
            get { return _NUMEROCALLERESP; }
            set { _NUMEROCALLERESP = value; }
        }
        [DataTableColumnAssignation("ESCALERARESP")]
        [DataMember]
        public string ESCALERARESP
        {
            get { return _ESCALERARESP; }
            set { _ESCALERARESP = value; }
        }
        [DataTableColumnAssignation("PUERTARESP")]
        [DataMember]
        public string PUERTARESP
        {
            get { return _PUERTARESP; }
            set { _PUERTARESP = value; }
        }
        [DataTableColumnAssignation("PISORESP")]
        [DataMember]
        public string PISORESP
        {
            get { return _PISORESP; }
            set { _PISORESP = value; }
        }
        [DataTableColumnAssignation("PORTALRESP")]
        [DataMember]
        public string PORTALRESP
        {
            get { return _PORTALRESP; }
            set { _PORTALRESP = value; }
        }
        [DataTableColumnAssignation("PAISRESP")]
        [DataMember]
        public string PAISRESP
        {
            get { return _PAISRESP; }
            set { _PAISRESP = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTALRESP")]
        [DataMember]
        public string CODIGOPOSTALRESP
        {
            get { return _CODIGOPOSTALRESP; }
            set { _CODIGOPOSTALRESP = value; }
        }
        [DataTableColumnAssignation("PROVINCIARESP")]
        [DataMember]
        public string PROVINCIARESP
        {
            get { return _PROVINCIARESP; }
            set { _PROVINCIARESP = value; }
        }
        [DataTableColumnAssignation("LOCALIDADRESP")]
        [DataMember]
        public string LOCALIDADRESP
        {
            get { return _LOCALIDADRESP; }
            set { _LOCALIDADRESP = value; }
        }
        [DataTableColumnAssignation("CODIGOINTERNOPROVINCIAREGISTRO")]
        [DataMember]
        public int? CODIGOINTERNOPROVINCIAREGISTRO
        {
            get { return _CODIGOINTERNOPROVINCIAREGISTRO; }
            set { _CODIGOINTERNOPROVINCIAREGISTRO = value; }
        }
        [DataTableColumnAssignation("CODMUNICIPIOOLOCALIDADREGISTRO")]
        [DataMember]
        public int? CODMUNICIPIOOLOCALIDADREGISTRO
        {
            get { return _CODMUNICIPIOOLOCALIDADREGISTRO; }
            set { _CODMUNICIPIOOLOCALIDADREGISTRO = value; }
        }
        [DataTableColumnAssignation("CODIGOAMBITOCOMPETENCIAL")]
        [DataMember]
        public int? CODIGOAMBITOCOMPETENCIAL
        {
            get { return _CODIGOAMBITOCOMPETENCIAL; }
            set { _CODIGOAMBITOCOMPETENCIAL = value; }
        }
        [DataTableColumnAssignation("CODIGOINTERNOPAIS")]
        [DataMember]
        public int? CODIGOINTERNOPAIS
        {
            get { return _CODIGOINTERNOPAIS; }
            set { _CODIGOINTERNOPAIS = value; }
        }
        [DataTableColumnAssignation("CODIGOTUTOR")]
        [DataMember]
        public int? CODIGOTUTOR
        {
            get { return _CODIGOTUTOR; }
            set { _CODIGOTUTOR = value; }
        }
        /// <summary>
        /// The column string "PRONOMBRE" bears no resemblance to the property name Procedencia.
        /// Search by that string, not by the property name, when tracing where this value is named.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// Registro names column "RegistroEnt", the reverse of the pattern used by the Ent-suffixed
        /// properties below, whose column strings start with "Nombre".
        /// </summary>
        [DataTableColumnAssignation("RegistroEnt")]
        [DataMember]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        /// <summary>
        /// NumRegistro names column "Numero" and is a separate value from NUMEROREGISTRO and
        /// NUMEROREGISTRORESP; changing one leaves the others as they were.
        /// </summary>
        [DataTableColumnAssignation("Numero")]
        [DataMember]
        public string NumRegistro
        {
            get { return _NumRegistro; }
            set { _NumRegistro = value; }
        }
        /// <summary>
        /// ProveedorEnt, DelegacionEnt, MunicipioEnt, ProvinciaEnt and Tutor name columns of the
        /// form "Nombre…". For example, ProveedorEnt pairs with "NombreProveedor", while the
        /// contract still uses "ProveedorEnt".
        /// </summary>
        [DataTableColumnAssignation("NombreProveedor")]
        [DataMember]
        public string ProveedorEnt
        {
            get { return _ProveedorEnt; }
            set { _ProveedorEnt = value; }
        }
        [DataTableColumnAssignation("NombreDelegacion")]
        [DataMember]
        public string DelegacionEnt
        {
            get { return _DelegacionEnt; }
            set { _DelegacionEnt = value; }
        }
        [DataTableColumnAssignation("NombreMunicipio")]
        [DataMember]
        public string MunicipioEnt
        {
            get { return _MunicipioEnt; }
            set { _MunicipioEnt = value; }
        }
        [DataTableColumnAssignation("NombreProvincia")]
        [DataMember]
        public string ProvinciaEnt
        {
            get { return _ProvinciaEnt; }
            set { _ProvinciaEnt = value; }
        }
        [DataTableColumnAssignation("NombreTutor")]
        [DataMember]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        /// <summary>
        /// CODIGOPROCEDENCIA is the numeric code next to the Procedencia text. The two are
        /// independent, so setting one never updates the other.
        /// </summary>
        [DataTableColumnAssignation("CODIGOPROCEDENCIA")]
        [DataMember]
        public int? CODIGOPROCEDENCIA
        {
            get { return _CODIGOPROCEDENCIA; }
            set { _CODIGOPROCEDENCIA = value; }
        }
        [DataTableColumnAssignation("CODIGOREGISTRO")]
        [DataMember]
        public int? CODIGOREGISTRO
        {
            get { return _CODIGOREGISTRO; }
            set { _CODIGOREGISTRO = value; }
        }
        [DataTableColumnAssignation("CODIGOPROVINCIA")]
        [DataMember]
        public string CODIGOPROVINCIA
        {
            get { return _CODIGOPROVINCIA; }
            set { _CODIGOPROVINCIA = value; }
        }
        [DataTableColumnAssignation("CODMUNICIPIOOLOCALIDAD")]
        [DataMember]
        public int? CODMUNICIPIOOLOCALIDAD
        {
            get { return _CODMUNICIPIOOLOCALIDAD; }
            set { _CODMUNICIPIOOLOCALIDAD = value; }
        }
        /// <summary>
        /// ID is non-nullable, so a payload without it leaves 0 both after new and after
        /// deserialization.
        /// </summary>
        [DataTableColumnAssignation("ID")]
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataTableColumnAssignation("IDSOLICITUDSOLVENCIA")]
        [DataMember]
        public string IDSOLICITUDSOLVENCIA
        {
            get { return _IDSOLICITUDSOLVENCIA; }
            set { _IDSOLICITUDSOLVENCIA = value; }
        }
        [DataTableColumnAssignation("ENTIDAD")]
        [DataMember]
        public string ENTIDAD
        {
            get { return _ENTIDAD; }
            set { _ENTIDAD = value; }
        }
        [DataTableColumnAssignation("IDBIEN")]
        [DataMember]
        public string IDBIEN
        {
            get { return _IDBIEN; }
            set { _IDBIEN = value; }
        }
        [DataTableColumnAssignation("IDFISCALCLIENTE")]
        [DataMember]
        public string IDFISCALCLIENTE
        {
            get { return _IDFISCALCLIENTE; }
            set { _IDFISCALCLIENTE = value; }
        }
        [DataTableColumnAssignation("NOMBRERAZONSOCIALCLIENTE")]
        [DataMember]
        public string NOMBRERAZONSOCIALCLIENTE
        {
            get { return _NOMBRERAZONSOCIALCLIENTE; }
            set { _NOMBRERAZONSOCIALCLIENTE = value; }
        }
        [DataTableColumnAssignation("APELLIDO1CLIENTE")]
        [DataMember]
        public string APELLIDO1CLIENTE
        {
            get { return _APELLIDO1CLIENTE; }
            set { _APELLIDO1CLIENTE = value; }
        }
        [DataTableColumnAssignation("APELLIDO2CLIENTE")]
        [DataMember]
        public string APELLIDO2CLIENTE
        {
            get { return _APELLIDO2CLIENTE; }
            set { _APELLIDO2CLIENTE = value; }
        }
        [DataTableColumnAssignation("INDTIPOSOLICITUD")]
        [DataMember]
        public string INDTIPOSOLICITUD
        {
            get { return _INDTIPOSOLICITUD; }
            set { _INDTIPOSOLICITUD = value; }
        }
        [DataTableColumnAssignation("TIPOSOLICITUD")]
        [DataMember]
        public string TIPOSOLICITUD
        {
            get { return _TIPOSOLICITUD; }
            set { _TIPOSOLICITUD = value; }
        }
        /// <summary>
        /// FECHASOLICITUD is the first of several DateTime properties whose unset value is
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataTableColumnAssignation("FECHASOLICITUD")]
        [DataMember]
        public DateTime FECHASOLICITUD
        {
            get { return _FECHASOLICITUD; }
            set { _FECHASOLICITUD = value; }
        }
        [DataTableColumnAssignation("MUNICIPIOREGISTRO")]
        [DataMember]
        public string MUNICIPIOREGISTRO
        {
            get { return _MUNICIPIOREGISTRO; }
            set { _MUNICIPIOREGISTRO = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTALREGISTRO")]
        [DataMember]
        public string CODIGOPOSTALREGISTRO
        {
            get { return _CODIGOPOSTALREGISTRO; }
            set { _CODIGOPOSTALREGISTRO = value; }
        }
        [DataTableColumnAssignation("NUMEROREGISTRO")]
        [DataMember]
        public string NUMEROREGISTRO
        {
            get { return _NUMEROREGISTRO; }
            set { _NUMEROREGISTRO = value; }
        }
        [DataTableColumnAssignation("TOMO")]
        [DataMember]
        public string TOMO
        {
            get { return _TOMO; }
            set { _TOMO = value; }
        }
        [DataTableColumnAssignation("LIBRO")]
        [DataMember]
        public string LIBRO
        {
            get { return _LIBRO; }
            set { _LIBRO = value; }
        }
        [DataTableColumnAssignation("FOLIO")]
        [DataMember]
        public string FOLIO
        {
            get { return _FOLIO; }
            set { _FOLIO = value; }
        }
        [DataTableColumnAssignation("FINCA")]
        [DataMember]
        public string FINCA
        {
            get { return _FINCA; }
            set { _FINCA = value; }
        }
        [DataTableColumnAssignation("IDUFIR")]
        [DataMember]
        public string IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }
        [DataTableColumnAssignation("CRU")]
        [DataMember]
        public string CRU
        {
            get { return _CRU; }
            set { _CRU = value; }
        }
        [DataTableColumnAssignation("CALLE")]
        [DataMember]
        public string CALLE
        {
            get { return _CALLE; }
            set { _CALLE = value; }
        }
        [DataTableColumnAssignation("NUMEROCALLE")]
        [DataMember]
        public string NUMEROCALLE
        {
            get { return _NUMEROCALLE; }
            set { _NUMEROCALLE = value; }
        }
        [DataTableColumnAssignation("ESCALERA")]
        [DataMember]
        public string ESCALERA
        {
            get { return _ESCALERA; }
            set { _ESCALERA = value; }
        }
        [DataTableColumnAssignation("PUERTA")]
        [DataMember]
        public string PUERTA
        {
            get { return _PUERTA; }
            set { _PUERTA = value; }
        }
        [DataTableColumnAssignation("PISO")]
        [DataMember]
        public string PISO
        {
            get { return _PISO; }
            set { _PISO = value; }
        }
        [DataTableColumnAssignation("PORTAL")]
        [DataMember]
        public string PORTAL
        {
            get { return _PORTAL; }
            set { _PORTAL = value; }
        }
        [DataTableColumnAssignation("LOCALIDAD")]
        [DataMember]
        public string LOCALIDAD
        {
            get { return _LOCALIDAD; }
            set { _LOCALIDAD = value; }
        }
        [DataTableColumnAssignation("PROVINCIA")]
        [DataMember]
        public string PROVINCIA
        {
            get { return _PROVINCIA; }
            set { _PROVINCIA = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTAL")]
        [DataMember]
        public string CODIGOPOSTAL
        {
            get { return _CODIGOPOSTAL; }
            set { _CODIGOPOSTAL = value; }
        }
        [DataTableColumnAssignation("DIRECCIONCOMPLETAPROMOCION")]
        [DataMember]
        public string DIRECCIONCOMPLETAPROMOCION
        {
            get { return _DIRECCIONCOMPLETAPROMOCION; }
            set { _DIRECCIONCOMPLETAPROMOCION = value; }
        }
        [DataTableColumnAssignation("PAIS")]
        [DataMember]
        public string PAIS
        {
            get { return _PAIS; }
            set { _PAIS = value; }
        }
        [DataTableColumnAssignation("CODIGOUSUARIOSOLICITUD")]
        [DataMember]
        public string CODIGOUSUARIOSOLICITUD
        {
            get { return _CODIGOUSUARIOSOLICITUD; }
            set { _CODIGOUSUARIOSOLICITUD = value; }
        }
        [DataTableColumnAssignation("NOMBREUSUARIOSOLICITUD")]
        [DataMember]
        public string NOMBREUSUARIOSOLICITUD
        {
            get { return _NOMBREUSUARIOSOLICITUD; }
            set { _NOMBREUSUARIOSOLICITUD = value; }
        }
        [DataTableColumnAssignation("CODIGOPERSONAJESOLICITUD")]
        [DataMember]
        public string CODIGOPERSONAJESOLICITUD
        {
            get { return _CODIGOPERSONAJESOLICITUD; }
            set { _CODIGOPERSONAJESOLICITUD = value; }
        }
        [DataTableColumnAssignation("MAILPERSONAJESOLICITUD")]
        [DataMember]
        public string MAILPERSONAJESOLICITUD
        {
            get { return _MAILPERSONAJESOLICITUD; }
            set { _MAILPERSONAJESOLICITUD = value; }
        }
        [DataTableColumnAssignation("TELEFONOUSUARIOSOLICITUD")]
        [DataMember]
        public string TELEFONOUSUARIOSOLICITUD
        {
            get { return _TELEFONOUSUARIOSOLICITUD; }
            set { _TELEFONOUSUARIOSOLICITUD = value; }
        }
        [DataTableColumnAssignation("CALLESOLICITUD")]
        [DataMember]
        public string CALLESOLICITUD
        {
            get { return _CALLESOLICITUD; }
            set { _CALLESOLICITUD = value; }
        }
        [DataTableColumnAssignation("NUMEROCALLESOLICITUD")]
        [DataMember]
        public string NUMEROCALLESOLICITUD
        {
            get { return _NUMEROCALLESOLICITUD; }
            set { _NUMEROCALLESOLICITUD = value; }
        }
        [DataTableColumnAssignation("ESCALERASOLICITUD")]
        [DataMember]
        public string ESCALERASOLICITUD
        {
            get { return _ESCALERASOLICITUD; }
            set { _ESCALERASOLICITUD = value; }
        }
        [DataTableColumnAssignation("PUERTASOLICITUD")]
        [DataMember]
        public string PUERTASOLICITUD
        {
            get { return _PUERTASOLICITUD; }
            set { _PUERTASOLICITUD = value; }
        }
        [DataTableColumnAssignation("PISOSOLICITUD")]
        [DataMember]
        public string PISOSOLICITUD
        {
            get { return _PISOSOLICITUD; }
            set { _PISOSOLICITUD = value; }
        }
        [DataTableColumnAssignation("PORTALSOLICITUD")]
        [DataMember]
        public string PORTALSOLICITUD
        {
            get { return _PORTALSOLICITUD; }
            set { _PORTALSOLICITUD = value; }
        }
        [DataTableColumnAssignation("LOCALIDADSOLICITUD")]
        [DataMember]
        public string LOCALIDADSOLICITUD
        {
            get { return _LOCALIDADSOLICITUD; }
            set { _LOCALIDADSOLICITUD = value; }
        }
        [DataTableColumnAssignation("PROVINCIASOLICITUD")]
        [DataMember]
        public string PROVINCIASOLICITUD
        {
            get { return _PROVINCIASOLICITUD; }
            set { _PROVINCIASOLICITUD = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTALSOLICITUD")]
        [DataMember]
        public string CODIGOPOSTALSOLICITUD
        {
            get { return _CODIGOPOSTALSOLICITUD; }
            set { _CODIGOPOSTALSOLICITUD = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTALVALIJA")]
        [DataMember]
        public string CODIGOPOSTALVALIJA
        {
            get { return _CODIGOPOSTALVALIJA; }
            set { _CODIGOPOSTALVALIJA = value; }
        }
        [DataTableColumnAssignation("MUNICIPIOREGISTRORESP")]
        [DataMember]
        public string MUNICIPIOREGISTRORESP
        {
            get { return _MUNICIPIOREGISTRORESP; }
            set { _MUNICIPIOREGISTRORESP = value; }
        }
        [DataTableColumnAssignation("CODIGOPOSTALREGISTRORESP")]
        [DataMember]
        public string CODIGOPOSTALREGISTRORESP
        {
            get { return _CODIGOPOSTALREGISTRORESP; }
            set { _CODIGOPOSTALREGISTRORESP = value; }
        }
        [DataTableColumnAssignation("NUMEROREGISTRORESP")]
        [DataMember]
        public string NUMEROREGISTRORESP
        {
            get { return _NUMEROREGISTRORESP; }
            set { _NUMEROREGISTRORESP = value; }
        }
        [DataTableColumnAssignation("TOMORESP")]
        [DataMember]
        public string TOMORESP
        {
            get { return _TOMORESP; }
            set { _TOMORESP = value; }
        }
        [DataTableColumnAssignation("LIBRORESP")]
        [DataMember]
        public string LIBRORESP
        {
            get { return _LIBRORESP; }
            set { _LIBRORESP = value; }
        }
        [DataTableColumnAssignation("FOLIORESP")]
        [DataMember]
        public string FOLIORESP
        {
            get { return _FOLIORESP; }
            set { _FOLIORESP = value; }
        }
        [DataTableColumnAssignation("FINCARESP")]
        [DataMember]
        public string FINCARESP
        {
            get { return _FINCARESP; }
            set { _FINCARESP = value; }
        }
        [DataTableColumnAssignation("SUBFINCARESP")]
        [DataMember]
        public string SUBFINCARESP
        {
            get { return _SUBFINCARESP; }
            set { _SUBFINCARESP = value; }
        }
        [DataTableColumnAssignation("CODIGOESTADO")]
        [DataMember]
        public string CODIGOESTADO
        {
            get { return _CODIGOESTADO; }
            set { _CODIGOESTADO = value; }
        }
        [DataTableColumnAssignation("CODIGOINCIDENCIAPR")]
        [DataMember]
        public string CODIGOINCIDENCIAPR
        {
            get { return _CODIGOINCIDENCIAPR; }
            set { _CODIGOINCIDENCIAPR = value; }
        }
        [DataTableColumnAssignation("RUTAWEB")]
        [DataMember]
        public string RUTAWEB
        {
            get { return _RUTAWEB; }
            set { _RUTAWEB = value; }
        }
        /// <summary>
        /// METROS2 returns 0 on a new instance, not null. A null check alone does not show whether
        /// a surface was ever supplied.
        /// </summary>
        [DataTableColumnAssignation("METROS2")]
        [DataMember]
        public decimal? METROS2
        {
            get { return _METROS2; }
            set { _METROS2 = value; }
        }
        [DataTableColumnAssignation("CODIGOTIPONATURALEZA")]
        [DataMember]
        public string CODIGOTIPONATURALEZA
        {
            get { return _CODIGOTIPONATURALEZA; }
            set { _CODIGOTIPONATURALEZA = value; }
        }
        [DataTableColumnAssignation("CODIGOCASONATURALEZA")]
        [DataMember]
        public string CODIGOCASONATURALEZA
        {
            get { return _CODIGOCASONATURALEZA; }
            set { _CODIGOCASONATURALEZA = value; }
        }
        [DataTableColumnAssignation("PORCENTAJETITULARIDAD")]
        [DataMember]
        public string PORCENTAJETITULARIDAD
        {
            get { return _PORCENTAJETITULARIDAD; }
            set { _PORCENTAJETITULARIDAD = value; }
        }
        [DataTableColumnAssignation("TIPOTITULARIDAD")]
        [DataMember]
        public string TIPOTITULARIDAD
        {
            get { return _TIPOTITULARIDAD; }
            set { _TIPOTITULARIDAD = value; }
        }
        [DataTableColumnAssignation("NUMCARGASHIPOTECARIAS")]
        [DataMember]
        public string NUMCARGASHIPOTECARIAS
        {
            get { return _NUMCARGASHIPOTECARIAS; }
            set { _NUMCARGASHIPOTECARIAS = value; }
        }
        [DataTableColumnAssignation("IMPORTECARGASHIPOTECARIAS")]
        [DataMember]
        public decimal? IMPORTECARGASHIPOTECARIAS
        {
            get { return _IMPORTECARGASHIPOTECARIAS; }
            set { _IMPORTECARGASHIPOTECARIAS = value; }
        }
        [DataTableColumnAssignation("NUMEMBARGOS")]
        [DataMember]
        public string NUMEMBARGOS
        {
            get { return _NUMEMBARGOS; }
            set { _NUMEMBARGOS = value; }
        }
        [DataTableColumnAssignation("IMPORTEEMBARGOS")]
        [DataMember]
        public decimal? IMPORTEEMBARGOS
        {
            get { return _IMPORTEEMBARGOS; }
            set { _IMPORTEEMBARGOS = value; }
        }
        [DataTableColumnAssignation("VALORACION")]
        [DataMember]
        public decimal? VALORACION
        {
            get { return _VALORACION; }
            set { _VALORACION = value; }
        }
        [DataTableColumnAssignation("OBSERVACIONES")]
        [DataMember]
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }
        [DataTableColumnAssignation("BIENESGANANCIALES")]
        [DataMember]
        public string BIENESGANANCIALES
        {
            get { return _BIENESGANANCIALES; }
            set { _BIENESGANANCIALES = value; }
        }
        [DataTableColumnAssignation("COSTEINFORMEBIEN")]
        [DataMember]
        public decimal? COSTEINFORMEBIEN
        {
            get { return _COSTEINFORMEBIEN; }
            set { _COSTEINFORMEBIEN = value; }
        }
        [DataTableColumnAssignation("COSTEDESGLOSADOINFORMECLIENTEDERECHOS")]
        [DataMember]
        public decimal? COSTEDESGLOSADOINFORMECLIENTEDERECHOS
        {
            get { return _COSTEDESGLOSADOINFORMECLIENTEDERECHOS; }
            set { _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = value; }
        }
        [DataTableColumnAssignation("COSTEDESGLOSADOINFORMECLIENTESUPLIDOS")]
        [DataMember]
        public decimal? COSTEDESGLOSADOINFORMECLIENTESUPLIDOS
        {
            get { return _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS; }
            set { _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = value; }
        }
        [DataTableColumnAssignation("COSTEDESGLOSADOIMPUESTO")]
        [DataMember]
        public decimal? COSTEDESGLOSADOIMPUESTO
        {
            get { return _COSTEDESGLOSADOIMPUESTO; }
            set { _COSTEDESGLOSADOIMPUESTO = value; }
        }
        [DataTableColumnAssignation("MARCAULTIMOBIENRCI")]
        [DataMember]
        public string MARCAULTIMOBIENRCI
        {
            get { return _MARCAULTIMOBIENRCI; }
            set { _MARCAULTIMOBIENRCI = value; }
        }
        [DataTableColumnAssignation("IDFISCALCLIENTEPR")]
        [DataMember]
        public string IDFISCALCLIENTEPR
        {
            get { return _IDFISCALCLIENTEPR; }
            set { _IDFISCALCLIENTEPR = value; }
        }
        [DataTableColumnAssignation("CODIGOINCIDENCIABBVA")]
        [DataMember]
        public string CODIGOINCIDENCIABBVA
        {
            get { return _CODIGOINCIDENCIABBVA; }
            set { _CODIGOINCIDENCIABBVA = value; }
        }
        [DataTableColumnAssignation("DESCRIPCIONINCIDENCIABBVA")]
        [DataMember]
        public string DESCRIPCIONINCIDENCIABBVA
        {
            get { return _DESCRIPCIONINCIDENCIABBVA; }
            set { _DESCRIPCIONINCIDENCIABBVA = value; }
        }
        [DataTableColumnAssignation("CODIGOGESTOR")]
        [DataMember]
        public int? CODIGOGESTOR
        {
            get { return _CODIGOGESTOR; }
            set { _CODIGOGESTOR = value; }
        }
        [DataTableColumnAssignation("TIPOGESTOR")]
        [DataMember]
        public short? TIPOGESTOR
        {
            get { return _TIPOGESTOR; }
            set { _TIPOGESTOR = value; }
        }
        [DataTableColumnAssignation("CODIGOPROVEEDOR")]
        [DataMember]
        public int? CODIGOPROVEEDOR
        {
            get { return _CODIGOPROVEEDOR; }
            set { _CODIGOPROVEEDOR = value; }
        }
        [DataTableColumnAssignation("CODIGODELEGACION")]
        [DataMember]
        public int? CODIGODELEGACION
        {
            get { return _CODIGODELEGACION; }
            set { _CODIGODELEGACION = value; }
        }
        [DataTableColumnAssignation("FACTURABLE")]
        [DataMember]
        public short? FACTURABLE
        {
            get { return _FACTURABLE; }
            set { _FACTURABLE = value; }
        }
        [DataTableColumnAssignation("RECIBIDOULTIMOBIEN")]
        [DataMember]
        public short? RECIBIDOULTIMOBIEN
        {
            get { return _RECIBIDOULTIMOBIEN; }
            set { _RECIBIDOULTIMOBIEN = value; }
        }
        /// <summary>
        /// CODIGOESTADOINTERNO returns -1 after new but 0 after DataContract deserialization when
        /// the member is absent. Code that tests for -1 sees those two cases differently.
        /// </summary>
        [DataTableColumnAssignation("CODIGOESTADOINTERNO")]
        [DataMember]
        public int CODIGOESTADOINTERNO
        {
            get { return _CODIGOESTADOINTERNO; }
            set { _CODIGOESTADOINTERNO = value; }
        }
        [DataTableColumnAssignation("OBSERVACIONESESTADOINTERNO")]
        [DataMember]
        public string OBSERVACIONESESTADOINTERNO
        {
            get { return _OBSERVACIONESESTADOINTERNO; }
            set { _OBSERVACIONESESTADOINTERNO = value; }
        }
        [DataTableColumnAssignation("FECHACREACION")]
        [DataMember]
        public DateTime FECHACREACION
        {
            get { return _FECHACREACION; }
            set { _FECHACREACION = value; }
        }
        [DataTableColumnAssignation("SLA")]
        [DataMember]
        public string SLA
        {
            get { return _SLA; }
            set { _SLA = value; }
        }
        [DataTableColumnAssignation("FECHALIMITE")]
        [DataMember]
        public DateTime FECHALIMITE
        {
            get { return _FECHALIMITE; }
            set { _FECHALIMITE = value; }
        }
        [DataTableColumnAssignation("FECHAFIN")]
        [DataMember]
        public DateTime FECHAFIN
        {
            get { return _FECHAFIN; }
            set { _FECHAFIN = value; }
        }
        /// <summary>
        /// The column strings from here to "ORIGEN" are upper-case forms of mixed-case property
        /// names, e.g. IdFloti with "IDFLOTI", so a case-sensitive comparison between property and
        /// column names would not match them.
        /// </summary>
        [DataTableColumnAssignation("IDFLOTI")]
        [DataMember]
        public string IdFloti
        {
            get { return _IdFloti; }
            set { _IdFloti = value; }
        }
        [DataTableColumnAssignation("FECHARECEPCION")]
        [DataMember]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        [DataTableColumnAssignation("FECHASOLICITUDRESP")]
        [DataMember]
        public DateTime FECHASOLICITUDRESP
        {
            get { return _FECHASOLICITUDRESP; }
            set { _FECHASOLICITUDRESP = value; }
        }
        [DataTableColumnAssignation("FECHAINCIDENCIA")]
        [DataMember]
        public DateTime FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }
        /// <summary>
        /// BusquedaPorTitular returns -1 after new but null after deserialization when the member
        /// is absent. Code that reads .Value without checking HasValue would throw in the second
        /// case.
        /// </summary>
        [DataTableColumnAssignation("BUSQUEDAPORTITULAR")]
        [DataMember]
        public int? BusquedaPorTitular
        {
            get { return _BusquedaPorTitular; }
            set { _BusquedaPorTitular = value; }
        }
        [DataTableColumnAssignation("MAXIMOFINCAS")]
        [DataMember]
        public int? MaximoFincas
        {
            get { return _MaximoFincas; }
            set { _MaximoFincas = value; }
        }
        [DataTableColumnAssignation("ORIGEN")]
        [DataMember]
        public int Origen
        {
            get { return _Origen; }
            set { _Origen = value; }
        }
        [DataTableColumnAssignation("UnidadPoblacional")]
        [DataMember]
        public string UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }
        /// <summary>
        /// TitularAdicional has no DataTableColumnAssignation, so no column name is declared for
        /// the list. The setter accepts null or a shared list, and the getter returns that exact
        /// object.
        /// </summary>
        [DataMember]
        public List<EntTitularesAdicionalesDORNETECSolvenciaModel> TitularAdicional
        {
            get { return _TitularAdicional; }
            set { _TitularAdicional = value; }
        }
        /// <summary>
        /// DUMMY starts the underscore-named group; each property here stores and returns text
        /// exactly as given.
        /// </summary>
        [DataTableColumnAssignation("DUMMY")]
        [DataMember]
        public string DUMMY
        {
            get { return _DUMMY; }
            set { _DUMMY = value; }
        }
        [DataTableColumnAssignation("SUBTIPO_INFORME")]
        [DataMember]
        public string SUBTIPO_INFORME
        {
            get { return _SUBTIPO_INFORME; }
            set { _SUBTIPO_INFORME = value; }
        }
        [DataTableColumnAssignation("UNIDAD_GESTOR")]
        [DataMember]
        public string UNIDAD_GESTOR
        {
            get { return _UNIDAD_GESTOR; }
            set { _UNIDAD_GESTOR = value; }
        }
        [DataTableColumnAssignation("CONTRATO")]
        [DataMember]
        public string CONTRATO
        {
            get { return _CONTRATO; }
            set { _CONTRATO = value; }
        }
        [DataTableColumnAssignation("TIPO_BIEN")]
        [DataMember]
        public string TIPO_BIEN
        {
            get { return _TIPO_BIEN; }
            set { _TIPO_BIEN = value; }
        }
        [DataTableColumnAssignation("BIEN_MATRICULADO")]
        [DataMember]
        public string BIEN_MATRICULADO
        {
            get { return _BIEN_MATRICULADO; }
            set { _BIEN_MATRICULADO = value; }
        }
        [DataTableColumnAssignation("NUM_MATRICULA")]
        [DataMember]
        public string NUM_MATRICULA
        {
            get { return _NUM_MATRICULA; }
            set { _NUM_MATRICULA = value; }
        }
        [DataTableColumnAssignation("BASTIDOR")]
        [DataMember]
        public string BASTIDOR
        {
            get { return _BASTIDOR; }
            set { _BASTIDOR = value; }
        }
        [DataTableColumnAssignation("LOCALIZACION_BIEN")]
        [DataMember]
        public string LOCALIZACION_BIEN
        {
            get { return _LOCALIZACION_BIEN; }
            set { _LOCALIZACION_BIEN = value; }
        }
        [DataTableColumnAssignation("MARCA")]
        [DataMember]
        public string MARCA
        {
            get { return _MARCA; }
            set { _MARCA = value; }
        }
        [DataTableColumnAssignation("MODELO")]
        [DataMember]
        public string MODELO
        {
            get { return _MODELO; }
            set { _MODELO = value; }
        }
        [DataTableColumnAssignation("REFERENCIA_CATASTRAL")]
        [DataMember]
        public string REFERENCIA_CATASTRAL
        {
            get { return _REFERENCIA_CATASTRAL; }
            set { _REFERENCIA_CATASTRAL = value; }
        }
        [DataTableColumnAssignation("OBSERVACIONES_INICIO")]
        [DataMember]
        public string OBSERVACIONES_INICIO
        {
            get { return _OBSERVACIONES_INICIO; }
            set { _OBSERVACIONES_INICIO = value; }
        }
        [DataTableColumnAssignation("INSCRIPCION")]
        [DataMember]
        public string INSCRIPCION
        {
            get { return _INSCRIPCION; }
            set { _INSCRIPCION = value; }
        }
        [DataTableColumnAssignation("NUM_SERIE")]
        [DataMember]
        public string NUM_SERIE
        {
            get { return _NUM_SERIE; }
            set { _NUM_SERIE = value; }
        }

        /// <summary>
        /// The _RESP properties pair one-to-one with the group above, with column strings equal to
        /// their names.
        /// </summary>
        [DataTableColumnAssignation("DUMMY_RESP")]
        [DataMember]
        public string DUMMY_RESP
        {
            get { return _DUMMY_RESP; }
            set { _DUMMY_RESP = value; }
        }
        [DataTableColumnAssignation("SUBTIPO_INFORME_RESP")]
        [DataMember]
        public string SUBTIPO_INFORME_RESP
        {
            get { return _SUBTIPO_INFORME_RESP; }
            set { _SUBTIPO_INFORME_RESP = value; }
        }
        [DataTableColumnAssignation("UNIDAD_GESTOR_RESP")]
        [DataMember]
        public string UNIDAD_GESTOR_RESP
        {
            get { return _UNIDAD_GESTOR_RESP; }
            set { _UNIDAD_GESTOR_RESP = value; }
        }
        [DataTableColumnAssignation("CONTRATO_RESP")]
        [DataMember]
        public string CONTRATO_RESP
        {
            get { return _CONTRATO_RESP; }
            set { _CONTRATO_RESP = value; }
        }
        [DataTableColumnAssignation("TIPO_BIEN_RESP")]
        [DataMember]
        public string TIPO_BIEN_RESP
        {
            get { return _TIPO_BIEN_RESP; }
            set { _TIPO_BIEN_RESP = value; }
        }
        [DataTableColumnAssignation("BIEN_MATRICULADO_RESP")]
        [DataMember]
        public string BIEN_MATRICULADO_RESP
        {
            get { return _BIEN_MATRICULADO_RESP; }
            set { _BIEN_MATRICULADO_RESP = value; }
        }
        [DataTableColumnAssignation("NUM_MATRICULA_RESP")]
        [DataMember]
        public string NUM_MATRICULA_RESP
        {
            get { return _NUM_MATRICULA_RESP; }
            set { _NUM_MATRICULA_RESP = value; }
        }
        [DataTableColumnAssignation("BASTIDOR_RESP")]
        [DataMember]
        public string BASTIDOR_RESP
        {
            get { return _BASTIDOR_RESP; }
            set { _BASTIDOR_RESP = value; }
        }
        [DataTableColumnAssignation("LOCALIZACION_BIEN_RESP")]
        [DataMember]
        public string LOCALIZACION_BIEN_RESP
        {
            get { return _LOCALIZACION_BIEN_RESP; }
            set { _LOCALIZACION_BIEN_RESP = value; }
        }
        [DataTableColumnAssignation("MARCA_RESP")]
        [DataMember]
        public string MARCA_RESP
        {
            get { return _MARCA_RESP; }
            set { _MARCA_RESP = value; }
        }
        [DataTableColumnAssignation("MODELO_RESP")]
        [DataMember]
        public string MODELO_RESP
        {
            get { return _MODELO_RESP; }
            set { _MODELO_RESP = value; }
        }
        [DataTableColumnAssignation("REFERENCIA_CATASTRAL_RESP")]
        [DataMember]
        public string REFERENCIA_CATASTRAL_RESP
        {
            get { return _REFERENCIA_CATASTRAL_RESP; }
            set { _REFERENCIA_CATASTRAL_RESP = value; }
        }
        [DataTableColumnAssignation("OBSERVACIONES_INICIO_RESP")]
        [DataMember]
        public string OBSERVACIONES_INICIO_RESP
        {
            get { return _OBSERVACIONES_INICIO_RESP; }
            set { _OBSERVACIONES_INICIO_RESP = value; }
        }
        [DataTableColumnAssignation("INSCRIPCION_RESP")]
        [DataMember]
        public string INSCRIPCION_RESP
        {
            get { return _INSCRIPCION_RESP; }
            set { _INSCRIPCION_RESP = value; }
        }
        [DataTableColumnAssignation("NUM_SERIE_RESP")]
        [DataMember]
        public string NUM_SERIE_RESP
        {
            get { return _NUM_SERIE_RESP; }
            set { _NUM_SERIE_RESP = value; }
        }

        /// <summary>
        /// FECHA_RESPUESTA_RESP also uses DateTime.MinValue for "not set".
        /// </summary>
        [DataTableColumnAssignation("FECHA_RESPUESTA_RESP")]
        [DataMember]
        public DateTime FECHA_RESPUESTA_RESP
        {
            get { return _FECHA_RESPUESTA_RESP; }
            set { _FECHA_RESPUESTA_RESP = value; }
        }

        [DataTableColumnAssignation("RUTA_WEB_FACTURA")]
        [DataMember]
        public string RUTA_WEB_FACTURA
        {
            get { return _RUTA_WEB_FACTURA; }
            set { _RUTA_WEB_FACTURA = value; }
        }

        /// <summary>
        /// This property and the public _INDICADOR_RESPUESTA field share storage. Only the property
        /// is a DataMember, so the field's name never appears in the contract payload.
        /// </summary>
        [DataTableColumnAssignation("INDICADOR_RESPUESTA")]
        [DataMember]
        public string INDICADOR_RESPUESTA
        {
            get { return _INDICADOR_RESPUESTA; }
            set { _INDICADOR_RESPUESTA = value; }
        }
    }
}
