/*
 * Carries a long list of values for one record, each paired with a column name that starts with
 * USU: two long codes, a long NewVer, several text fields, a FechaBaja date and many int settings.
 * Every property is a plain get/set pair over a private field that starts at 0, an empty string or
 * DateTime.MinValue, so a new instance holds those values until something assigns others. Each
 * property carries both a DataTableColumnAssignation with its column name and a DataMember
 * attribute, so the same object is described for table mapping and for data contract
 * serialization. No member validates, converts or reads another, so no call order is needed.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Seguridad {
    #region Entidad EntUsuarioDelegacionModel
    /// <summary>
    /// Serializable and DataContract describe the object in two ways: formatters that honour
    /// Serializable write the private fields under their own names, such as _Codigo, while
    /// DataContractSerializer writes only the DataMember properties under names such as Codigo.
    /// Renaming a field therefore affects only the first kind of serialized data, and renaming a
    /// property affects only the second.
    /// </summary>
    [Serializable()]
    [DataContract()]	
    public class EntUsuarioDelegacionModel {
		/// <summary>
		/// Codigo starts at 0, so an instance that was never assigned a code looks the same as one
		/// holding a code of 0.
		/// </summary>
		private long _Codigo = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUCODINT")]
		public long Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}
	
		/// <summary>
		/// Text fields start as an empty string rather than null, so a fresh instance reads back
		/// "". The setter does not check for null, so assigning null makes the getter return null.
		/// </summary>
		private string _Delegacion = "";
		[DataMember()]
		[DataTableColumnAssignation("USUDELEGA")]
		public string Delegacion {
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
	
		/// <summary>
		/// A long like Codigo, starting at 0, with no link to Codigo enforced here.
		/// </summary>
		private long _CodigoProcedencia = 0;
		[DataTableColumnAssignation("USUCODPRO")]
		[DataMember()]
		public long CodigoProcedencia {
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}
	
		/// <summary>
		/// This and most of the properties below are int, not bool. The setter stores any int,
		/// including negative values or values other than 0 and 1, and what a value means is left
		/// to the code that reads it.
		/// </summary>
		private int _Maestros = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUMAESTR")]
		public int Maestros {
			get { return _Maestros; }
			set { _Maestros = value; }
		}
	
		private int _Expedientes = 0;
		[DataTableColumnAssignation("USUEXPEDI")]
		[DataMember()]
		public int Expedientes {
			get { return _Expedientes; }
			set { _Expedientes = value; }
		}
	
		/// <summary>
		/// Administrador and SuperAdministrador are separate columns. Setting one never changes the
		/// other.
		/// </summary>
		private int _Administrador = 0;
		[DataTableColumnAssignation("USUADMIN")]
		[DataMember()]
		public int Administrador {
			get { return _Administrador; }
			set { _Administrador = value; }
		}
	
		private string _Observaciones = "";
		[DataMember()]
		[DataTableColumnAssignation("USUOBSERV")]
		public string Observaciones {
			get { return _Observaciones; }
			set { _Observaciones = value; }
		}
	
		private int _Listados = 0;
		[DataTableColumnAssignation("USULISTAD")]
		[DataMember()]
		public int Listados {
			get { return _Listados; }
			set { _Listados = value; }
		}
	
		/// <summary>
		/// Contabilidad, ContabilidadBasico and ContabilidadAvanzado map to three distinct columns,
		/// and no value is derived from another. The same holds for Listados and Maestros and their
		/// Basico and Avanzado variants.
		/// </summary>
		private int _Contabilidad = 0;
		[DataTableColumnAssignation("USUCONTAB")]
		[DataMember()]
		public int Contabilidad {
			get { return _Contabilidad; }
			set { _Contabilidad = value; }
		}
	
		private int _Excel = 0;
		[DataTableColumnAssignation("USUEXCELL")]
		[DataMember()]
		public int Excel {
			get { return _Excel; }
			set { _Excel = value; }
		}
	
		private int _AccesoWeb = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUACCWEB")]
		public int AccesoWeb {
			get { return _AccesoWeb; }
			set { _AccesoWeb = value; }
		}
	
		/// <summary>
		/// Bloqueado is stored like every other int here and has no effect on other properties.
		/// </summary>
		private int _Bloqueado = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUBLOQUE")]
		public int Bloqueado {
			get { return _Bloqueado; }
			set { _Bloqueado = value; }
		}
	
		/// <summary>
		/// CodigoIdioma is kept as free text, with no check of length or format.
		/// </summary>
		private string _CodigoIdioma = "";
		[DataMember()]
		[DataTableColumnAssignation("USUCODIDI")]
		public string CodigoIdioma {
			get { return _CodigoIdioma; }
			set { _CodigoIdioma = value; }
		}
	
		private int _GestionComercial = 0;
		[DataTableColumnAssignation("USUGESCOM")]
		[DataMember()]
		public int GestionComercial {
			get { return _GestionComercial; }
			set { _GestionComercial = value; }
		}
	
		private int _SuperAdministrador = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUSUPADM")]
		public int SuperAdministrador {
			get { return _SuperAdministrador; }
			set { _SuperAdministrador = value; }
		}
	
		private int _VocladoDocumentos = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUVOLDOC")]
		public int VocladoDocumentos {
			get { return _VocladoDocumentos; }
			set { _VocladoDocumentos = value; }
		}
	
		private int _EditarConceptos = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUEDITAR")]
		public int EditarConceptos {
			get { return _EditarConceptos; }
			set { _EditarConceptos = value; }
		}
	
		/// <summary>
		/// FechaBaja is a non-nullable DateTime, so an unset date reads back as DateTime.MinValue.
		/// Callers must compare against that value, not null, to tell that no date was assigned.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
		[DataTableColumnAssignation("USUFECBAJ")]
		[DataMember()]
		public DateTime FechaBaja {
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
	
		/// <summary>
		/// NewVer is a long, unlike the int settings around it, so it maps to a wider numeric
		/// column type.
		/// </summary>
		private long _NewVer = 0;
		[DataTableColumnAssignation("USUNEWVER")]
		[DataMember()]
		public long NewVer {
			get { return _NewVer; }
			set { _NewVer = value; }
		}
	
		private int _FirmarPagos = 0;
		[DataTableColumnAssignation("USUFIRPAG")]
		[DataMember()]
		public int FirmarPagos {
			get { return _FirmarPagos; }
			set { _FirmarPagos = value; }
		}
	
		private int _GestionarCheques = 0;
		[DataTableColumnAssignation("USUGESCHE")]
		[DataMember()]
		public int GestionarCheques {
			get { return _GestionarCheques; }
			set { _GestionarCheques = value; }
		}
	
		private int _FirmarCheques = 0;
		[DataTableColumnAssignation("USUFIRCHE")]
		[DataMember()]
		public int FirmarCheques {
			get { return _FirmarCheques; }
			set { _FirmarCheques = value; }
		}
	
		private int _VerSolicitudes = 0;
		[DataTableColumnAssignation("USUVERSOL")]
		[DataMember()]
		public int VerSolicitudes {
			get { return _VerSolicitudes; }
			set { _VerSolicitudes = value; }
		}
	
		/// <summary>
		/// NumeroNIF is free text starting as "". The class does not check its format.
		/// </summary>
		private string _NumeroNIF = "";
		[DataMember()]
		[DataTableColumnAssignation("USUNUMNIF")]
		public string NumeroNIF {
			get { return _NumeroNIF; }
			set { _NumeroNIF = value; }
		}
	
		private int _ForCen = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUFORCEN")]
		public int ForCen {
			get { return _ForCen; }
			set { _ForCen = value; }
		}
	
		private int _FacturarSinFechaFirma = 0;
		[DataTableColumnAssignation("USUFACSFF")]
		[DataMember()]
		public int FacturarSinFechaFirma {
			get { return _FacturarSinFechaFirma; }
			set { _FacturarSinFechaFirma = value; }
		}
	
		private int _ProBan = 0;
		[DataTableColumnAssignation("USUPROBAN")]
		[DataMember()]
		public int ProBan {
			get { return _ProBan; }
			set { _ProBan = value; }
		}
	
		private int _ListadosAutomaticos = 0;
		[DataTableColumnAssignation("USULISAUT")]
		[DataMember()]
		public int ListadosAutomaticos {
			get { return _ListadosAutomaticos; }
			set { _ListadosAutomaticos = value; }
		}
	
		private int _ExpedientesPortugal = 0;
		[DataTableColumnAssignation("USUEXPPOR")]
		[DataMember()]
		public int ExpedientesPortugal {
			get { return _ExpedientesPortugal; }
			set { _ExpedientesPortugal = value; }
		}
	
		private int _GestionEncargosNS = 0;
		[DataTableColumnAssignation("USUGESENS")]
		[DataMember()]
		public int GestionEncargosNS {
			get { return _GestionEncargosNS; }
			set { _GestionEncargosNS = value; }
		}
	
		private int _SolicitudOperacionesVallaDor = 0;
		/// <summary>
		/// The column name here is not built from the property name. The mapping follows the string
		/// in the attribute, so renaming this property keeps the column but changes the data
		/// contract member name.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("USUCAIGAL")]
		public int SolicitudOperacionesVallaDor {
			get { return _SolicitudOperacionesVallaDor; }
			set { _SolicitudOperacionesVallaDor = value; }
		}
	
		private int _Norvalia = 0;
		/// <summary>
		/// Here too the column name does not follow the property name. Keep the attribute string
		/// unchanged when renaming the property.
		/// </summary>
		[DataTableColumnAssignation("USUBANEST")]
		[DataMember()]
		public int Norvalia {
			get { return _Norvalia; }
			set { _Norvalia = value; }
		}
	
		private int _Almail = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUALMAIL")]
		public int Almail {
			get { return _Almail; }
			set { _Almail = value; }
		}
	
		private int _PagTip = 0;
		[DataTableColumnAssignation("USUPAGTIP")]
		[DataMember()]
		public int PagTip {
			get { return _PagTip; }
			set { _PagTip = value; }
		}
	
		private int _FNotif = 0;
		[DataTableColumnAssignation("USUFNOTIF")]
		[DataMember()]
		public int FNotif {
			get { return _FNotif; }
			set { _FNotif = value; }
		}
	
		private int _Analit = 0;
		[DataTableColumnAssignation("USUANALIT")]
		[DataMember()]
		public int Analit {
			get { return _Analit; }
			set { _Analit = value; }
		}
	
		private int _AdmHac = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUADMHAC")]
		public int AdmHac {
			get { return _AdmHac; }
			set { _AdmHac = value; }
		}
	
		private int _ContabilidadBasico = 0;
		[DataTableColumnAssignation("USUCONBAS")]
		[DataMember()]
		public int ContabilidadBasico {
			get { return _ContabilidadBasico; }
			set { _ContabilidadBasico = value; }
		}
	
		private int _ContabilidadAvanzado = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUCONAVA")]
		public int ContabilidadAvanzado {
			get { return _ContabilidadAvanzado; }
			set { _ContabilidadAvanzado = value; }
		}
	
		private int _DesfirmarSolicitudes = 0;
		[DataTableColumnAssignation("USUDESFIR")]
		[DataMember()]
		public int DesfirmarSolicitudes {
			get { return _DesfirmarSolicitudes; }
			set { _DesfirmarSolicitudes = value; }
		}
	
		/// <summary>
		/// UniVol is one of the text members, starting as "" rather than null.
		/// </summary>
		private string _UniVol = "";
		[DataMember()]
		[DataTableColumnAssignation("USUUNIVOL")]
		public string UniVol {
			get { return _UniVol; }
			set { _UniVol = value; }
		}
	
		private int _Usuarios = 0;
		/// <summary>
		/// Usuarios maps to USUGESUSU, a column name that differs from the property name in the
		/// same way.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("USUGESUSU")]
		public int Usuarios {
			get { return _Usuarios; }
			set { _Usuarios = value; }
		}
	
		private int _RevisarExpedientes = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUREVEXP")]
		public int RevisarExpedientes {
			get { return _RevisarExpedientes; }
			set { _RevisarExpedientes = value; }
		}
	
		private int _ListadosBasico = 0;
		[DataTableColumnAssignation("USULISBAS")]
		[DataMember()]
		public int ListadosBasico {
			get { return _ListadosBasico; }
			set { _ListadosBasico = value; }
		}
	
		private int _ListadosAvanzado = 0;
		[DataTableColumnAssignation("USULISAVA")]
		[DataMember()]
		public int ListadosAvanzado {
			get { return _ListadosAvanzado; }
			set { _ListadosAvanzado = value; }
		}
	
		private int _MaestrosAvanzado = 0;
		[DataTableColumnAssignation("USUMAEAVA")]
		[DataMember()]
		public int MaestrosAvanzado {
			get { return _MaestrosAvanzado; }
			set { _MaestrosAvanzado = value; }
		}
	
		private int _MaestrosBasico = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUMAEBAS")]
		public int MaestrosBasico {
			get { return _MaestrosBasico; }
			set { _MaestrosBasico = value; }
		}
	
		private int _SolicitudesMensajeria = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUSOLMEN")]
		public int SolicitudesMensajeria {
			get { return _SolicitudesMensajeria; }
			set { _SolicitudesMensajeria = value; }
		}
	
		private int _PagosNegativos = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUPAGNEG")]
		public int PagosNegativos {
			get { return _PagosNegativos; }
			set { _PagosNegativos = value; }
		}
	
		private int _SolicitudesNotasSimples = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUSOLPNS")]
		public int SolicitudesNotasSimples {
			get { return _SolicitudesNotasSimples; }
			set { _SolicitudesNotasSimples = value; }
		}
	
		private int _GestionEspPor = 0;
		/// <summary>
		/// GestionEspPor maps to USUAPPNET, a column unrelated in spelling to the property name.
		/// Only the attribute string ties the two together.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("USUAPPNET")]
		public int GestionEspPor {
			get { return _GestionEspPor; }
			set { _GestionEspPor = value; }
		}
	
		private int _OpeVip = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUOPEVIP")]
		public int OpeVip {
			get { return _OpeVip; }
			set { _OpeVip = value; }
		}
	
		private int _ExpDot = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUEXPDOT")]
		public int ExpDot {
			get { return _ExpDot; }
			set { _ExpDot = value; }
		}
	
		private int _ModificarDocumentosHercules = 0;
		[DataTableColumnAssignation("USUMODHER")]
		[DataMember()]
		public int ModificarDocumentosHercules {
			get { return _ModificarDocumentosHercules; }
			set { _ModificarDocumentosHercules = value; }
		}
	
		private int _ModificarCuentas = 0;
		[DataTableColumnAssignation("USUMODCUE")]
		[DataMember()]
		public int ModificarCuentas {
			get { return _ModificarCuentas; }
			set { _ModificarCuentas = value; }
		}
	
		private int _EliminarDocumentos = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUELIDOC")]
		public int EliminarDocumentos {
			get { return _EliminarDocumentos; }
			set { _EliminarDocumentos = value; }
		}
	
		private int _VisualizarGastosExpedientes = 0;
		[DataTableColumnAssignation("USUVISGAS")]
		[DataMember()]
		public int VisualizarGastosExpedientes {
			get { return _VisualizarGastosExpedientes; }
			set { _VisualizarGastosExpedientes = value; }
		}
	
		private int _ModificarProtocolosValsaNix = 0;
		/// <summary>
		/// This property's column, USUMODGED, is also spelled independently of the property name.
		/// </summary>
		[DataTableColumnAssignation("USUMODGED")]
		[DataMember()]
		public int ModificarProtocolosValsaNix {
			get { return _ModificarProtocolosValsaNix; }
			set { _ModificarProtocolosValsaNix = value; }
		}
	
		private int _NewFac = 0;
		[DataTableColumnAssignation("USUNEWFAC")]
		[DataMember()]
		public int NewFac {
			get { return _NewFac; }
			set { _NewFac = value; }
		}
	
		private int _Modelo901N = 0;
		[DataMember()]
		[DataTableColumnAssignation("USUMOD901")]
		public int Modelo901N {
			get { return _Modelo901N; }
			set { _Modelo901N = value; }
		}
	
		private int _GestionEncargosValsaNixSur = 0;
		/// <summary>
		/// This property maps to USUCRSUWS. Its column name, too, is spelled independently of the
		/// property name.
		/// </summary>
		[DataTableColumnAssignation("USUCRSUWS")]
		[DataMember()]
		public int GestionEncargosValsaNixSur {
			get { return _GestionEncargosValsaNixSur; }
			set { _GestionEncargosValsaNixSur = value; }
		}
	
		private int _SolicitudesCertificacionNS = 0;
		/// <summary>
		/// A new member follows the same pattern as this last one: a private field with a default,
		/// then a property carrying both attributes. A property without DataMember is left out by
		/// DataContractSerializer.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("USUCERTNS")]
		public int SolicitudesCertificacionNS {
			get { return _SolicitudesCertificacionNS; }
			set { _SolicitudesCertificacionNS = value; }
		}
	}//fin clase
    #endregion
}//fin namespace
