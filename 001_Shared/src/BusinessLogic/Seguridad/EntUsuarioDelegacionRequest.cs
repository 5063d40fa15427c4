/*
 * Holds a set of user columns from table DGTUSUARI as a serializable request model. Each property
 * wraps a Field built in its initializer from a column name, a DbType, the table name, a display
 * label and a run of boolean flags. The attributes on each property name the Generic.Validation
 * checks that apply to it. The class has no logic of its own: every getter returns its backing
 * Field and every setter replaces it, so callers always see whichever Field instance is stored at
 * the moment. Most properties share one pattern, an Int16 column checked by IsNumericValidator,
 * and the exceptions are noted where they occur.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    /// <summary>
    /// DataContract means DataContractSerializer writes only members marked DataMember, and here
    /// those are the properties, so it reads and writes through them rather than through the
    /// private fields. A DataMember with no Name uses the member name on the wire, so renaming a
    /// property changes the contract even though the column string stays the same. When
    /// DataContractSerializer deserializes this type it runs neither the constructor nor the field
    /// initializers, so a Field missing from the incoming message stays null instead of getting the
    /// column metadata shown here.
    /// </summary>
    [Serializable, DataContract]
    public class EntUsuarioDelegacionRequest : GenericModel
    {
        /// <summary>
        /// Codigo uses the shorter eight-argument Field constructor, as do Delegacion and
        /// CodigoProcedencia. It is also the only Field in the class whose third flag is true. What
        /// each flag means is set by the Field constructor, so check it there before changing any
        /// of these values.
        /// </summary>
        private Field _Codigo = new Field("USUCODINT", DbType.Int32, "DGTUSUARI", "Código", false, true, true, true);
        /// <summary>
        /// Codigo is the only property here with no validator attribute. Whatever the validators
        /// do, they do nothing for this column.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // Assigning replaces the whole Field, including the column name, DbType, table and
            // flags given in the initializer above. After a set, this property reports whatever
            // metadata the assigned Field carries, not the values shown on the line above.
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is a String column. Its flags match Codigo's except that the third one is
        /// false.
        /// </summary>
        private Field _Delegacion = new Field("USUDELEGA", DbType.String, "DGTUSUARI", "Delegación", false, true, false, true);
        /// <summary>
        /// Delegacion is the only property that has RequiredFieldValidator or IsBranchProperty. The
        /// 3 passed to StringLengthValidator is smaller than the values given for Observaciones and
        /// NumeroNIF, and larger only than the 2 given for CodigoIdioma and UniVol.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsBranchProperty, StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoProcedencia is an Int32 column and uses the eight-argument constructor with all
        /// four flags false. From Maestros on, every Field uses the ten-argument form with six
        /// false flags.
        /// </summary>
        private Field _CodigoProcedencia = new Field("USUCODPRO", DbType.Int32, "DGTUSUARI", "Código Procedencia", false, false, false, false);
        /// <summary>
        /// The numeric check sits on an Int32 column here, while most later numeric checks sit on
        /// Int16 columns. So the same attribute covers columns of different widths.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Maestros starts the run of Int16 columns, and DbType.Int16 holds values from -32768 to
        /// 32767. From here to the end, every Field uses the ten-argument form with all flags
        /// false. Only six of these differ from the Int16 plus IsNumericValidator pattern:
        /// Observaciones, CodigoIdioma, FechaBaja, NewVer, NumeroNIF and UniVol.
        /// </summary>
        private Field _Maestros = new Field("USUMAESTR", DbType.Int16, "DGTUSUARI", "Maestros", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Maestros
        {
            get { return _Maestros; }
            set { _Maestros = value; }
        }

        private Field _Expedientes = new Field("USUEXPEDI", DbType.Int16, "DGTUSUARI", "Expedientes", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Expedientes
        {
            get { return _Expedientes; }
            set { _Expedientes = value; }
        }

        private Field _Administrador = new Field("USUADMIN", DbType.Int16, "DGTUSUARI", "Administrador", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Administrador
        {
            get { return _Administrador; }
            set { _Administrador = value; }
        }

        /// <summary>
        /// Observaciones is a String column, and 5000 is the largest value passed to
        /// StringLengthValidator anywhere in the class.
        /// </summary>
        private Field _Observaciones = new Field("USUOBSERV", DbType.String, "DGTUSUARI", "Observaciones", false, false, false, false, false, false);
        /// <summary>
        /// Unlike the Int16 properties around it, Observaciones has no IsNumericValidator. Its only
        /// check is the length given here.
        /// </summary>
        [DataMember, StringLengthValidator(5000)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        private Field _Listados = new Field("USULISTAD", DbType.Int16, "DGTUSUARI", "Listados", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Listados
        {
            get { return _Listados; }
            set { _Listados = value; }
        }

        private Field _Contabilidad = new Field("USUCONTAB", DbType.Int16, "DGTUSUARI", "Contabilidad", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Contabilidad
        {
            get { return _Contabilidad; }
            set { _Contabilidad = value; }
        }

        private Field _Excel = new Field("USUEXCELL", DbType.Int16, "DGTUSUARI", "Excel", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Excel
        {
            get { return _Excel; }
            set { _Excel = value; }
        }

        private Field _AccesoWeb = new Field("USUACCWEB", DbType.Int16, "DGTUSUARI", "Acceso Web", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field AccesoWeb
        {
            get { return _AccesoWeb; }
            set { _AccesoWeb = value; }
        }

        private Field _Bloqueado = new Field("USUBLOQUE", DbType.Int16, "DGTUSUARI", "Bloqueado", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Bloqueado
        {
            get { return _Bloqueado; }
            set { _Bloqueado = value; }
        }

        /// <summary>
        /// CodigoIdioma is a String column that gets a StringLengthValidator of 2, the same value
        /// UniVol gets further down.
        /// </summary>
        private Field _CodigoIdioma = new Field("USUCODIDI", DbType.String, "DGTUSUARI", "Código Idioma", false, false, false, false, false, false);
        [DataMember, StringLengthValidator(2)]
        public Field CodigoIdioma
        {
            get { return _CodigoIdioma; }
            set { _CodigoIdioma = value; }
        }

        private Field _GestionComercial = new Field("USUGESCOM", DbType.Int16, "DGTUSUARI", "Gestión Comercial", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field GestionComercial
        {
            get { return _GestionComercial; }
            set { _GestionComercial = value; }
        }

        private Field _SuperAdministrador = new Field("USUSUPADM", DbType.Int16, "DGTUSUARI", "Superadministrador", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field SuperAdministrador
        {
            get { return _SuperAdministrador; }
            set { _SuperAdministrador = value; }
        }

        private Field _VocladoDocumentos = new Field("USUVOLDOC", DbType.Int16, "DGTUSUARI", "Volcado Documentos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field VocladoDocumentos
        {
            get { return _VocladoDocumentos; }
            set { _VocladoDocumentos = value; }
        }

        private Field _EditarConceptos = new Field("USUEDITAR", DbType.Int16, "DGTUSUARI", "Editar Conceptos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field EditarConceptos
        {
            get { return _EditarConceptos; }
            set { _EditarConceptos = value; }
        }

        /// <summary>
        /// FechaBaja is the only DateTime column in the class and the only property checked by
        /// DateFormatValidator.
        /// </summary>
        private Field _FechaBaja = new Field("USUFECBAJ", DbType.DateTime, "DGTUSUARI", "Fecha Baja", false, false, false, false, false, false);
        [DataMember, DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// NewVer is declared Int32, not Int16 like the numeric columns around it, so it accepts a
        /// wider range of values than they do.
        /// </summary>
        private Field _NewVer = new Field("USUNEWVER", DbType.Int32, "DGTUSUARI", "New Ver", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field NewVer
        {
            get { return _NewVer; }
            set { _NewVer = value; }
        }

        private Field _FirmarPagos = new Field("USUFIRPAG", DbType.Int16, "DGTUSUARI", "Firmar Pagos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field FirmarPagos
        {
            get { return _FirmarPagos; }
            set { _FirmarPagos = value; }
        }

        private Field _GestionarCheques = new Field("USUGESCHE", DbType.Int16, "DGTUSUARI", "Gestionar Cheques", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field GestionarCheques
        {
            get { return _GestionarCheques; }
            set { _GestionarCheques = value; }
        }

        private Field _FirmarCheques = new Field("USUFIRCHE", DbType.Int16, "DGTUSUARI", "Firmar Cheques", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field FirmarCheques
        {
            get { return _FirmarCheques; }
            set { _FirmarCheques = value; }
        }

        private Field _VerSolicitudes = new Field("USUVERSOL", DbType.Int16, "DGTUSUARI", "Ver Solicitudes", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field VerSolicitudes
        {
            get { return _VerSolicitudes; }
            set { _VerSolicitudes = value; }
        }

        /// <summary>
        /// NumeroNIF is a String column with a StringLengthValidator of 15, and it has no numeric
        /// check even though it sits among numeric columns.
        /// </summary>
        private Field _NumeroNIF = new Field("USUNUMNIF", DbType.String, "DGTUSUARI", "NIF", false, false, false, false, false, false);
        [DataMember, StringLengthValidator(15)]
        public Field NumeroNIF
        {
            get { return _NumeroNIF; }
            set { _NumeroNIF = value; }
        }

        /// <summary>
        /// The display label passed for ForCen is simply the property name again. The same holds
        /// for ProBan, Almail, PagTip, FNotif, Analit, AdmHac and UniVol.
        /// </summary>
        private Field _ForCen = new Field("USUFORCEN", DbType.Int16, "DGTUSUARI", "ForCen", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ForCen
        {
            get { return _ForCen; }
            set { _ForCen = value; }
        }

        private Field _FacturarSinFechaFirma = new Field("USUFACSFF", DbType.Int16, "DGTUSUARI", "Facturar Sin Fecha Firma", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field FacturarSinFechaFirma
        {
            get { return _FacturarSinFechaFirma; }
            set { _FacturarSinFechaFirma = value; }
        }

        private Field _ProBan = new Field("USUPROBAN", DbType.Int16, "DGTUSUARI", "ProBan", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ProBan
        {
            get { return _ProBan; }
            set { _ProBan = value; }
        }

        private Field _ListadosAutomaticos = new Field("USULISAUT", DbType.Int16, "DGTUSUARI", "Listados Automaticos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ListadosAutomaticos
        {
            get { return _ListadosAutomaticos; }
            set { _ListadosAutomaticos = value; }
        }

        private Field _ExpedientesPortugal = new Field("USUEXPPOR", DbType.Int16, "DGTUSUARI", "Expedientes Portugal", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ExpedientesPortugal
        {
            get { return _ExpedientesPortugal; }
            set { _ExpedientesPortugal = value; }
        }

        private Field _GestionEncargosNS = new Field("USUGESENS", DbType.Int16, "DGTUSUARI", "Gestion Encargos NS", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field GestionEncargosNS
        {
            get { return _GestionEncargosNS; }
            set { _GestionEncargosNS = value; }
        }

        /// <summary>
        /// The column USUCAIGAL does not spell out this property's name. When renaming, search by
        /// the column string as well as by the property name.
        /// </summary>
        private Field _SolicitudOperacionesGarrilixGalicia = new Field("USUCAIGAL", DbType.Int16, "DGTUSUARI", "Solicitud Operaciones Garrilix Galicia", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field SolicitudOperacionesGarrilixGalicia
        {
            get { return _SolicitudOperacionesGarrilixGalicia; }
            set { _SolicitudOperacionesGarrilixGalicia = value; }
        }

        /// <summary>
        /// Norvalia is stored in column USUBANEST, whose letters do not follow the property name.
        /// Searching for the property name alone will not find this column.
        /// </summary>
        private Field _Norvalia = new Field("USUBANEST", DbType.Int16, "DGTUSUARI", "Norvalia", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Norvalia
        {
            get { return _Norvalia; }
            set { _Norvalia = value; }
        }

        /// <summary>
        /// Almail is one more Int16 flag column. Like its neighbours, it shares the table name and
        /// the all-false flags, so its metadata differs from theirs only in column, label and
        /// property name.
        /// </summary>
        private Field _Almail = new Field("USUALMAIL", DbType.Int16, "DGTUSUARI", "Almail", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Almail
        {
            get { return _Almail; }
            set { _Almail = value; }
        }

        private Field _PagTip = new Field("USUPAGTIP", DbType.Int16, "DGTUSUARI", "PagTip", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field PagTip
        {
            get { return _PagTip; }
            set { _PagTip = value; }
        }

        private Field _FNotif = new Field("USUFNOTIF", DbType.Int16, "DGTUSUARI", "FNotif", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field FNotif
        {
            get { return _FNotif; }
            set { _FNotif = value; }
        }

        private Field _Analit = new Field("USUANALIT", DbType.Int16, "DGTUSUARI", "Analit", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Analit
        {
            get { return _Analit; }
            set { _Analit = value; }
        }

        private Field _AdmHac = new Field("USUADMHAC", DbType.Int16, "DGTUSUARI", "AdmHac", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field AdmHac
        {
            get { return _AdmHac; }
            set { _AdmHac = value; }
        }

        /// <summary>
        /// ContabilidadBasico and ContabilidadAvanzado are separate columns from Contabilidad. Each
        /// carries its own Field, so setting one leaves the others unchanged.
        /// </summary>
        private Field _ContabilidadBasico = new Field("USUCONBAS", DbType.Int16, "DGTUSUARI", "Contabilidad Basico", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ContabilidadBasico
        {
            get { return _ContabilidadBasico; }
            set { _ContabilidadBasico = value; }
        }

        private Field _ContabilidadAvanzado = new Field("USUCONAVA", DbType.Int16, "DGTUSUARI", "Contabilidad Avanzado", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ContabilidadAvanzado
        {
            get { return _ContabilidadAvanzado; }
            set { _ContabilidadAvanzado = value; }
        }

        private Field _DesfirmarSolicitudes = new Field("USUDESFIR", DbType.Int16, "DGTUSUARI", "Desfirmar Solicitudes", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field DesfirmarSolicitudes
        {
            get { return _DesfirmarSolicitudes; }
            set { _DesfirmarSolicitudes = value; }
        }

        /// <summary>
        /// UniVol is a String column, not Int16, and its length check takes 2, matching
        /// CodigoIdioma.
        /// </summary>
        private Field _UniVol = new Field("USUUNIVOL", DbType.String, "DGTUSUARI", "UniVol", false, false, false, false, false, false);
        [DataMember, StringLengthValidator(2)]
        public Field UniVol
        {
            get { return _UniVol; }
            set { _UniVol = value; }
        }

        /// <summary>
        /// Usuarios reads column USUGESUSU, so the property name and the column share only the USU
        /// prefix.
        /// </summary>
        private Field _Usuarios = new Field("USUGESUSU", DbType.Int16, "DGTUSUARI", "Usuarios", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Usuarios
        {
            get { return _Usuarios; }
            set { _Usuarios = value; }
        }

        private Field _RevisarExpedientes = new Field("USUREVEXP", DbType.Int16, "DGTUSUARI", "Revisar Expedientes", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field RevisarExpedientes
        {
            get { return _RevisarExpedientes; }
            set { _RevisarExpedientes = value; }
        }

        /// <summary>
        /// ListadosBasico and ListadosAvanzado each hold their own Field, separate from Listados
        /// and ListadosAutomaticos. A value placed in one is not reflected in the others.
        /// </summary>
        private Field _ListadosBasico = new Field("USULISBAS", DbType.Int16, "DGTUSUARI", "Listados Basico", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ListadosBasico
        {
            get { return _ListadosBasico; }
            set { _ListadosBasico = value; }
        }

        private Field _ListadosAvanzado = new Field("USULISAVA", DbType.Int16, "DGTUSUARI", "Listados Avanzado", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ListadosAvanzado
        {
            get { return _ListadosAvanzado; }
            set { _ListadosAvanzado = value; }
        }

        /// <summary>
        /// MaestrosAvanzado and MaestrosBasico each have a column of their own, distinct from the
        /// Maestros Field, and are not linked to it in this class.
        /// </summary>
        private Field _MaestrosAvanzado = new Field("USUMAEAVA", DbType.Int16, "DGTUSUARI", "Maestros Avanzado", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field MaestrosAvanzado
        {
            get { return _MaestrosAvanzado; }
            set { _MaestrosAvanzado = value; }
        }

        private Field _MaestrosBasico = new Field("USUMAEBAS", DbType.Int16, "DGTUSUARI", "Maestros Basico", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field MaestrosBasico
        {
            get { return _MaestrosBasico; }
            set { _MaestrosBasico = value; }
        }

        private Field _SolicitudesMensajeria = new Field("USUSOLMEN", DbType.Int16, "DGTUSUARI", "Solicitudes Mensajeria", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field SolicitudesMensajeria
        {
            get { return _SolicitudesMensajeria; }
            set { _SolicitudesMensajeria = value; }
        }

        private Field _PagosNegativos = new Field("USUPAGNEG", DbType.Int16, "DGTUSUARI", "Pagos Negativos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field PagosNegativos
        {
            get { return _PagosNegativos; }
            set { _PagosNegativos = value; }
        }

        private Field _SolicitudesNotasSimples = new Field("USUSOLPNS", DbType.Int16, "DGTUSUARI", "Solicitudes Notas Simples", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field SolicitudesNotasSimples
        {
            get { return _SolicitudesNotasSimples; }
            set { _SolicitudesNotasSimples = value; }
        }

        /// <summary>
        /// GestionEspPor is stored in column USUAPPNET, another case where the column name does not
        /// follow the property name.
        /// </summary>
        private Field _GestionEspPor = new Field("USUAPPNET", DbType.Int16, "DGTUSUARI", "Gestion EspPor", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field GestionEspPor
        {
            get { return _GestionEspPor; }
            set { _GestionEspPor = value; }
        }

        private Field _OpeVip = new Field("USUOPEVIP", DbType.Int16, "DGTUSUARI", "Ope Vip", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field OpeVip
        {
            get { return _OpeVip; }
            set { _OpeVip = value; }
        }

        private Field _ExpDot = new Field("USUEXPDOT", DbType.Int16, "DGTUSUARI", "Exp Dot", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ExpDot
        {
            get { return _ExpDot; }
            set { _ExpDot = value; }
        }

        private Field _ModificarDocumentosHercules = new Field("USUMODHER", DbType.Int16, "DGTUSUARI", "Modificar Documentos Hercules", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ModificarDocumentosHercules
        {
            get { return _ModificarDocumentosHercules; }
            set { _ModificarDocumentosHercules = value; }
        }

        private Field _ModificarCuentas = new Field("USUMODCUE", DbType.Int16, "DGTUSUARI", "Modificar Cuentas", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ModificarCuentas
        {
            get { return _ModificarCuentas; }
            set { _ModificarCuentas = value; }
        }

        private Field _EliminarDocumentos = new Field("USUELIDOC", DbType.Int16, "DGTUSUARI", "Eliminar Documentos", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field EliminarDocumentos
        {
            get { return _EliminarDocumentos; }
            set { _EliminarDocumentos = value; }
        }

        private Field _VisualizarGastosExpedientes = new Field("USUVISGAS", DbType.Int16, "DGTUSUARI", "Visualizar Gastos Expedientes", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field VisualizarGastosExpedientes
        {
            get { return _VisualizarGastosExpedientes; }
            set { _VisualizarGastosExpedientes = value; }
        }

        /// <summary>
        /// ModificarProtocolosValsaNix maps to column USUMODGED. The column name gives no hint of
        /// the property, so keep the two in sync when either is renamed.
        /// </summary>
        private Field _ModificarProtocolosValsaNix = new Field("USUMODGED", DbType.Int16, "DGTUSUARI", "Modificar Protocolos ValsaNix", false, false, false, false, false, false);
        /// <summary>
        /// The serialized member name here is ModificarProtocolosValsaNix, while the database
        /// column is USUMODGED. Renaming either one leaves the other unchanged.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field ModificarProtocolosValsaNix
        {
            get { return _ModificarProtocolosValsaNix; }
            set { _ModificarProtocolosValsaNix = value; }
        }

        private Field _NewFac = new Field("USUNEWFAC", DbType.Int16, "DGTUSUARI", "New Fac", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field NewFac
        {
            get { return _NewFac; }
            set { _NewFac = value; }
        }

        /// <summary>
        /// Modelo901N reads column USUMOD901. Its label keeps the trailing N, while the column name
        /// does not.
        /// </summary>
        private Field _Modelo901N = new Field("USUMOD901", DbType.Int16, "DGTUSUARI", "Modelo 901N", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field Modelo901N
        {
            get { return _Modelo901N; }
            set { _Modelo901N = value; }
        }

        /// <summary>
        /// GestionEncargosValsaNixSur maps to column USUCRSUWS.
        /// </summary>
        private Field _GestionEncargosValsaNixSur = new Field("USUCRSUWS", DbType.Int16, "DGTUSUARI", "Gestion Encargos ValsaNix del Sur", false, false, false, false, false, false);
        /// <summary>
        /// The label passed for this column says "del Sur", which is longer than the property name.
        /// So the display text and the serialized member name differ.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field GestionEncargosValsaNixSur
        {
            get { return _GestionEncargosValsaNixSur; }
            set { _GestionEncargosValsaNixSur = value; }
        }

        /// <summary>
        /// SolicitudesCertificacionNS is the last Field declared and follows the Int16 plus
        /// IsNumericValidator pattern. Its label contains an accented character, so code that
        /// compares labels must handle non-ASCII text.
        /// </summary>
        private Field _SolicitudesCertificacionNS = new Field("USUCERTNS", DbType.Int16, "DGTUSUARI", "Solicitudes Certificación NS", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field SolicitudesCertificacionNS
        {
            get { return _SolicitudesCertificacionNS; }
            set { _SolicitudesCertificacionNS = value; }
        }
        /// <summary>
        /// Calling this with new runs every field initializer above before the empty body, so each
        /// property starts out holding its Field. Deserialization by DataContractSerializer skips
        /// this constructor.
        /// </summary>
        public EntUsuarioDelegacionRequest() { }

    }
}
