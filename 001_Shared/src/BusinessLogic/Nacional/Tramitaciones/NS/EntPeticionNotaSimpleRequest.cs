/*
 * Maps one request row of table DGTPNSSOL onto a serializable GenericModel. Each private Field
 * ties a column name to its table, DbType and display label, and a public property exposes it with
 * DataMember and validator attributes. The second group of fields reads columns of other tables
 * (INTEMPLEA, DGTTIPNOT, ADMUSUARIO, INTPROVEE, DGTPROCED, DGTUNIPOB). The constructor adds to
 * RelationList the six join conditions that link each of those tables to DGTPNSSOL. Reading,
 * validating and saving are not done here but by GenericModel and the Field, Relation and
 * validator types it uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Shared;
using Shared.Tipos;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized. Here those are the public
    /// Field properties, so the private backing fields travel only through their properties.
    /// </summary>
    [DataContract()]
    public class EntPeticionNotaSimpleRequest : GenericModel
    {

        #region Campos propios de Petición

        /// <summary>
        /// PNSCODIGO is the only field whose first four boolean arguments are all true; every other
        /// field passes false for the first three. Copy this flag pattern to another column only
        /// with that difference in mind.
        /// </summary>
        Field _Codigo = new Field("PNSCODIGO", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The trailing typeof(TipoDelegacion) argument ties this column to that type. Its property
        /// adds a length limit of 3, IsBranchProperty and RequiredFieldValidator.
        /// </summary>
        Field _Delegacion = new Field("PNSDELEGA", DbType.String, TipoTablaBD.DGTPNSSOL, "Delegación", false, false, false, true, typeof(TipoDelegacion));
        Field _CodigoExpediente = new Field("PNSCODEXP", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Expediente", false, false, false, true, false, false);
        Field _NumeroExpediente = new Field("PNSNUMEXP", DbType.String, TipoTablaBD.DGTPNSSOL, "Número Expediente", false, false, false, false, false, false);
        Field _CodigoFinca = new Field("PNSCODNOT", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Finca", false, false, false, true, false, false);
        /// <summary>
        /// This overload passes null and then a TipoBusqueda value. _CodigoUsuario, _INEProvincia,
        /// _CodigoProcedencia and _CodigoProveedor use the same pattern, each with its own
        /// TipoBusqueda member. PNSTIPSOL is also the join key to DGTTIPNOT.TINCODIGO.
        /// </summary>
        Field _TipoSolicitud = new Field("PNSTIPSOL", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Tipo Solicitud", false, false, false, true, null, TipoBusqueda.TipoNotaRegistral);
        /// <summary>
        /// The state type is written with its full namespace,
        /// Shared.Tipos.Tramitaciones.NS.TipoEstado, so this column is tied to that type
        /// specifically.
        /// </summary>
        Field _EstadoSolicitud = new Field("PNSESTSOL", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Estado Solicitud", false, false, false, true, typeof(Shared.Tipos.Tramitaciones.NS.TipoEstado));
        /// <summary>
        /// PNSCODUSU is the key of two constructor joins, one to INTEMPLEA.EmlCodUsu and one to
        /// ADMUSUARIO.USUID. Changing this column name breaks both links.
        /// </summary>
        Field _CodigoUsuario = new Field("PNSCODUSU", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Usuario", false, false, false, true, null, TipoBusqueda.UsuarioNotas);
        Field _TipoPersona = new Field("PNSTIPPER", DbType.String, TipoTablaBD.DGTPNSSOL, "Tipo Persona", false, false, false, false, false, false);
        Field _DNITitular = new Field("PNSCIFNIF", DbType.String, TipoTablaBD.DGTPNSSOL, "DNI Titular", false, false, false, false, false, false);
        Field _NombreTitular = new Field("PNSNOMBRE", DbType.String, TipoTablaBD.DGTPNSSOL, "Nombre Titular", false, false, false, false, false, false);
        Field _ProductoSolicitado = new Field("PNSPRODUC", DbType.String, TipoTablaBD.DGTPNSSOL, "Producto Solicitado", false, false, false, false, false, false);
        Field _IndicadorResumen = new Field("PNSINDRES", DbType.String, TipoTablaBD.DGTPNSSOL, "Indicador Resumen", false, false, false, false, false, false);
        Field _TipoRespuesta = new Field("PNSTIPRES", DbType.String, TipoTablaBD.DGTPNSSOL, "Tipo Respuesta", false, false, false, false, false, false);
        Field _IndicadorFincas = new Field("PNSINDFIN", DbType.String, TipoTablaBD.DGTPNSSOL, "Indicador Fincas", false, false, false, false, false, false);
        Field _NumeroMaximoFincas = new Field("PNSMAXFIN", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Número Máximo Fincas", false, false, false, false, false, false);
        /// <summary>
        /// This and several later fields (address, registry data, dates, IDUFIR, Localizador and
        /// the titular surnames) use the shorter overload with four booleans and no trailing two
        /// flags.
        /// </summary>
        Field _DireccionFinca = new Field("PNSDIRECC", DbType.String, TipoTablaBD.DGTPNSSOL, "Dirección Finca", false, false, false, false);
        Field _MunicipioFinca = new Field("PNSMUNICI", DbType.String, TipoTablaBD.DGTPNSSOL, "Municipio Finca", false, false, false, false);
        Field _CPFinca = new Field("PNSCODPOS", DbType.String, TipoTablaBD.DGTPNSSOL, "CP Finca", false, false, false, false);
        Field _INEProvincia = new Field("PNSPROVIN", DbType.String, TipoTablaBD.DGTPNSSOL, "INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        Field _LocalidadRegistro = new Field("PNSLOCREG", DbType.String, TipoTablaBD.DGTPNSSOL, "Localidad Registro", false, false, false, false);
        Field _NumeroRegistro = new Field("PNSNUMREG", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Número Registro", false, false, false, false);
        Field _Finca = new Field("PNSDATFIN", DbType.String, TipoTablaBD.DGTPNSSOL, "Finca", false, false, false, false);
        Field _Tomo = new Field("PNSDATTOM", DbType.String, TipoTablaBD.DGTPNSSOL, "Tomo", false, false, false, false);
        Field _Libro = new Field("PNSDATLIB", DbType.String, TipoTablaBD.DGTPNSSOL, "Libro", false, false, false, false);
        Field _Folio = new Field("PNSDATFOL", DbType.String, TipoTablaBD.DGTPNSSOL, "Folio", false, false, false, false);
        Field _Observaciones = new Field("PNSOBSERV", DbType.String, TipoTablaBD.DGTPNSSOL, "Observaciones", false, false, false, false, false, false);
        /// <summary>
        /// The three DateTime columns carry no validator attributes on their properties, so any
        /// date value passes the attribute checks here.
        /// </summary>
        Field _FechaSolicitud = new Field("PNSFECSOL", DbType.DateTime, TipoTablaBD.DGTPNSSOL, "Fecha Solicitud", false, false, false, false);
        Field _FechaRecepcion = new Field("PNSFECREC", DbType.DateTime, TipoTablaBD.DGTPNSSOL, "Fecha Recepción", false, false, false, false);
        Field _FechaIncidencia = new Field("PNSFECINC", DbType.DateTime, TipoTablaBD.DGTPNSSOL, "Fecha Incidencia", false, false, false, false);
        Field _Email = new Field("PNSEMASOL", DbType.String, TipoTablaBD.DGTPNSSOL, "Email", false, false, false, false, false, false);
        Field _CodigoReferencia = new Field("PNSCODREF", DbType.String, TipoTablaBD.DGTPNSSOL, "Código Referencia", false, false, false, false, false, false);
        /// <summary>
        /// Importe is declared Double, while ImporteReal and ValorEscriturado are Decimal. Values
        /// of these three columns do not share one numeric type, which matters when comparing or
        /// adding them.
        /// </summary>
        Field _Importe = new Field("PNSIMPCAR", DbType.Double, TipoTablaBD.DGTPNSSOL, "Importe", false, false, false, false, false, false);
        Field _NumeroBanco = new Field("PNSREFBAN", DbType.String, TipoTablaBD.DGTPNSSOL, "Número Expediente Banco", false, false, false, false, false, false);
        Field _IDUFIR = new Field("PNSIDUFIR", DbType.String, TipoTablaBD.DGTPNSSOL, "Código IDUFIR", false, false, false, false);
        Field _CodigoDocumento = new Field("PNSCODDOC", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Documento", false, false, false, false, false, false);
        Field _CodigoOficina = new Field("PNSCODOFI", DbType.String, TipoTablaBD.DGTPNSSOL, "Código Oficina", false, false, false, false, false, false);
        Field _CodigoProcedencia = new Field("PNSCODPRO", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Procedencia", false, false, false, false, null, TipoBusqueda.Procedencia);
        Field _ValorEscriturado = new Field("PNSVALESC", DbType.Decimal, TipoTablaBD.DGTPNSSOL, "Valor Escriturado", false, false, false, false, false, false);
        Field _Seccion = new Field("PNSDATSEC", DbType.String, TipoTablaBD.DGTPNSSOL, "Seccion", false, false, false, false, false, false);
        Field _CodigoProveedor = new Field("PNSCODPRV", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor);
        Field _MotivoIncidencia = new Field("PNSMOTINC", DbType.String, TipoTablaBD.DGTPNSSOL, "Motivo Incidencia", false, false, false, false, false, false);
        Field _Localizador = new Field("PNSLOCALI", DbType.String, TipoTablaBD.DGTPNSSOL, "Localizador Pedido", false, false, false, false);
        Field _Subfinca = new Field("PNSSUBFIN", DbType.String, TipoTablaBD.DGTPNSSOL, "Subfinca", false, false, false, false, false, false);
        Field _Duplicado = new Field("PNSDUPLIC", DbType.String, TipoTablaBD.DGTPNSSOL, "Duplicado", false, false, false, false, false, false);
        Field _CodigoUnidadPoblacional = new Field("PNSUNIPOB", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Codigo Unidad Poblacional", false, false, false, false, false, false);
        Field _ImporteReal = new Field("PNSIMPREA", DbType.Decimal, TipoTablaBD.DGTPNSSOL, "Importe Real", false, false, false, false, false, false);
        /// <summary>
        /// SolicitarImporteAdquisicion, TipoLocalizacion, TipoTitular and TipoCertificacion are
        /// Int16 columns. Each of their properties carries IsNumericValidator.
        /// </summary>
        Field _SolicitarImporteAdquisicion = new Field("PNSIMPADQ", DbType.Int16, TipoTablaBD.DGTPNSSOL, "Solicitar Importe Adquisición", false, false, false, false, false, false);
        Field _TipoLocalizacion = new Field("PNSTIPLOC", DbType.Int16, TipoTablaBD.DGTPNSSOL, "Nota Simple con Localizacion", false, false, false, false, false, false);
        Field _NumeroInscripcion = new Field("PNSDATINS", DbType.String, TipoTablaBD.DGTPNSSOL, "Número de Inscripción", false, false, false, false, false, false);
        Field _Apellido1Titular = new Field("PNSTITAP1", DbType.String, TipoTablaBD.DGTPNSSOL, "Primer Apellido Titular", false, false, false, false);
        Field _Apellido2Titular = new Field("PNSTITAP2", DbType.String, TipoTablaBD.DGTPNSSOL, "Segundo Apellido Titular", false, false, false, false);
        Field _TipoTitular = new Field("PNSTIPTIT", DbType.Int16, TipoTablaBD.DGTPNSSOL, "Nota Simple por Titular", false, false, false, false, false, false);
        Field _TipoCertificacion = new Field("PNSTIPCER", DbType.Int16, TipoTablaBD.DGTPNSSOL, "Nota Simple por Certificación", false, false, false, false, false, false);
        Field _InteresadoCIF = new Field("PNSNIFSOL", DbType.String, TipoTablaBD.DGTPNSSOL, "CIF del solicitante", false, false, false, false, false, false);
        Field _InteresadoRazonSocial = new Field("PNSNOMSOL", DbType.String, TipoTablaBD.DGTPNSSOL, "Razón Social solicitante", false, false, false, false, false, false);
        Field _ReferenciaCatastral = new Field("PNSREFCAT", DbType.String, TipoTablaBD.DGTPNSSOL, "Referencia catastral", false, false, false, false, false, false);
        Field _SolucionIncidencia = new Field("PNSINCSOL", DbType.String, TipoTablaBD.DGTPNSSOL, "Solución Incidencia", false, false, false, false, false, false);
        Field _SubtipoSolicitud = new Field("PNSSUBCER", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Subtipo certificación", false, false, false, false, false, false);
        Field _FechaAprobacion = new Field("PNSAPRCER", DbType.DateTime, TipoTablaBD.DGTPNSSOL, "Fecha aprobación", false, false, false, false, false, false);
        Field _FechaDenegacion = new Field("PNSDENCER", DbType.DateTime, TipoTablaBD.DGTPNSSOL, "Fecha denegación", false, false, false, false, false, false);
        /// <summary>
        /// The tipo column is tied to TipoRestriccionNota through the typeof argument. Its partner,
        /// PNSGEOCOD, holds an Int32 id and has no such type argument.
        /// </summary>
        Field _RestriccionGeograficaTipo = new Field("PNSGEOTIP", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Tipo Restricción Geográfica", false, false, false, true, typeof(TipoRestriccionNota));
        Field _RestriccionGeograficaIdEntidad = new Field("PNSGEOCOD", DbType.Int32, TipoTablaBD.DGTPNSSOL, "Restricción Geográfica Id", false, false, false, false, false, false);

        #endregion

        #region Campos externos a la petición

        /// <summary>
        /// External fields use the plainest overload: column, type, table and label, with no flags.
        /// These two come from INTEMPLEA through the join PNSCODUSU = EmlCodUsu set up in the
        /// constructor.
        /// </summary>
        Field _ApellidosUsuario = new Field("EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA, "Apellidos Usuario");
        Field _NombreUsuario = new Field("EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Usuario");
        /// <summary>
        /// The three DGTTIPNOT columns (description, urgent flag, extract flag) depend on the join
        /// PNSTIPSOL = TINCODIGO.
        /// </summary>
        Field _DescripcionTipoNota = new Field("TINNOMBRE", DbType.String, TipoTablaBD.DGTTIPNOT, "Descripción Tipo Nota");
        /// <summary>
        /// TipoNotaUrgente is the only external field with flags and a type argument,
        /// typeof(TipoSiNo), tying its Int16 value to that type.
        /// </summary>
        Field _TipoNotaUrgente = new Field("TINURGENT", DbType.Int16, TipoTablaBD.DGTTIPNOT, "Urgente", false, false, false, false, typeof(TipoSiNo));
        Field _ExtraerDatos = new Field("TINEXTDAT", DbType.Int16, TipoTablaBD.DGTTIPNOT, "Extraer Datos");
        /// <summary>
        /// USUNOMBRE is reached through the ADMUSUARIO join on PNSCODUSU = USUID, not through
        /// INTEMPLEA.
        /// </summary>
        Field _Usuario = new Field("USUNOMBRE", DbType.String, TipoTablaBD.ADMUSUARIO, "Usuario");
        Field _DescripcionProveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Descripción Proveedor");
        /// <summary>
        /// The column text is an SQL expression with the alias NOMBRECOMPLETO, not a plain column.
        /// With a name part X and a surname part Y it yields "X Y". Where + joins strings, as in
        /// SQL Server, a null in either part makes the result null.
        /// </summary>
        Field _NombreCompletoUsuario = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS NOMBRECOMPLETO", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Usuario");
        /// <summary>
        /// PRONOMBRE comes through the DGTPROCED join PNSCODPRO = PROCODIGO.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        /// <summary>
        /// UNINOMBRE comes through the DGTUNIPOB join PNSUNIPOB = UNICODIGO.
        /// </summary>
        Field _UnidadPoblacional = new Field("UNINOMBRE", DbType.String, TipoTablaBD.DGTUNIPOB, "Unidad Poblacional");

        #endregion

        /// <summary>
        /// The constructor registers six relations from DGTPNSSOL. The provider and population unit
        /// relations are of type Left; the others are of type Inner. With inner joins, a request
        /// with no matching row in any one of those tables would be left out of a joined result.
        /// That applies to the origin table too, so that code needs a matching row for the request
        /// to appear.
        /// </summary>
        public EntPeticionNotaSimpleRequest()
        {
            // Each relation gets its own condition list holding a single column pair. The first
            // side is always the DGTPNSSOL column and the second is the key of the joined table.
            List<Condition> cond = new List<Condition>();
            // The employee table is matched on its EmlCodUsu column, written in mixed case unlike
            // the other column names.
            cond.Add(new Condition(TipoTablaBD.DGTPNSSOL + ".PNSCODUSU", TipoTablaBD.INTEMPLEA + ".EmlCodUsu"));
            Relation relPeticionEmpleado = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.INTEMPLEA, RelationType.Inner, cond);

            // RelationList is not declared in this class, so it is inherited from GenericModel.
            // Each Add here appends one join to that list.
            RelationList.Add(relPeticionEmpleado);

            List<Condition> cond2 = new List<Condition>();
            cond2.Add(new Condition(TipoTablaBD.DGTPNSSOL + ".PNSTIPSOL", TipoTablaBD.DGTTIPNOT + ".TINCODIGO"));
            Relation relPeticionTipoNota = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.DGTTIPNOT, RelationType.Inner, cond2);

            RelationList.Add(relPeticionTipoNota);

            List<Condition> cond3 = new List<Condition>();
            // The same PNSCODUSU value must match both tables. For example, a request with
            // PNSCODUSU 7 needs an INTEMPLEA row with EmlCodUsu 7 and an ADMUSUARIO row with USUID
            // 7, because both relations are Inner.
            cond3.Add(new Condition(TipoTablaBD.DGTPNSSOL + ".PNSCODUSU", TipoTablaBD.ADMUSUARIO + ".USUID"));
            Relation relPeticionAdmuser = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.ADMUSUARIO, RelationType.Inner, cond3);

            RelationList.Add(relPeticionAdmuser);

            List<Condition> cond4 = new List<Condition>();
            // This relation provides DescripcionProveedor. CodigoProveedor is not marked required,
            // so the relation is left, and a request without a provider code still appears.
            cond4.Add(new Condition(TipoTablaBD.DGTPNSSOL + ".PNSCODPRV", TipoTablaBD.INTPROVEE + ".PRVCODIGO"));
            Relation relPeticionProvee = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.INTPROVEE, RelationType.Left, cond4);

            RelationList.Add(relPeticionProvee);

            List<Condition> cond5 = new List<Condition>();
            // string.Format builds the same table-dot-column text that the + concatenation builds
            // in the other conditions, so both styles give one format.
            cond5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPNSSOL, "PNSCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relPeticionProcedencia = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.DGTPROCED, RelationType.Inner, cond5);

            RelationList.Add(relPeticionProcedencia);

            List<Condition> cond6 = new List<Condition>();
            // PNSUNIPOB joins to UNICODIGO to provide UnidadPoblacional. Like the provider code,
            // CodigoUnidadPoblacional is not marked required, so the join is left.
            cond6.Add(new Condition(TipoTablaBD.DGTPNSSOL + ".PNSUNIPOB", TipoTablaBD.DGTUNIPOB + ".UNICODIGO"));
            Relation relPeticionUnidades = new Relation(TipoTablaBD.DGTPNSSOL, TipoTablaBD.DGTUNIPOB, RelationType.Left, cond6);

            RelationList.Add(relPeticionUnidades);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            // Assigning replaces the whole Field object. The column, type and table then come from
            // the assigned instance, not from the one built in the field initializer. Every
            // property setter below behaves the same way.
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is the only property marked IsBranchProperty. It is also required and limited
        /// to length 3.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        [RequiredFieldValidator()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente is an Int32 column. Its property is both required and numeric-checked,
        /// the same pair used by CodigoFinca, TipoSolicitud, EstadoSolicitud and CodigoUsuario.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// The limit of 20 on NumeroExpediente is a string length. The numeric key of the
        /// expediente is the separate CodigoExpediente.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

         /// <summary>
         /// NumeroBanco sits here among the properties although its field is declared much later.
         /// The order of properties has no effect on the column mapping.
         /// </summary>
         [DataMember()]
        [StringLengthValidator(30)]
        public Field NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoFinca
        {
            get { return _CodigoFinca; }
            set { _CodigoFinca = value; }
        }

        /// <summary>
        /// TipoSolicitud is required and is also the key of the DGTTIPNOT join. Its value must both
        /// pass the numeric check and match a TINCODIGO for the row to appear in joined results.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field TipoSolicitud
        {
            get { return _TipoSolicitud; }
            set { _TipoSolicitud = value; }
        }

        /// <summary>
        /// EstadoSolicitud is required and numeric. Its allowed values are tied to TipoEstado
        /// through the field's type argument.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field EstadoSolicitud
        {
            get { return _EstadoSolicitud; }
            set { _EstadoSolicitud = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Localizador
        {
            get { return _Localizador; }
            set { _Localizador = value; }
        }

        /// <summary>
        /// CodigoUsuario is required, and its value is the key of two inner joins, so a valid
        /// number alone does not make a joined row appear.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// NombreUsuario reads INTEMPLEA, yet its property still carries a length limit of 50, like
        /// ApellidosUsuario.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        public Field NombreUsuario
        {
            get { return _NombreUsuario; }
            set { _NombreUsuario = value; }
        }

        /// <summary>
        /// TipoPersona, IndicadorResumen, TipoRespuesta and IndicadorFincas are single-character
        /// strings, each limited to length 1.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoPersona
        {
            get { return _TipoPersona; }
            set { _TipoPersona = value; }
        }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field DNITitular
        {
            get { return _DNITitular; }
            set { _DNITitular = value; }
        }

        [DataMember()]
        [StringLengthValidator(110)]
        public Field NombreTitular
        {
            get { return _NombreTitular; }
            set { _NombreTitular = value; }
        }

        /// <summary>
        /// [DataMember] without parentheses is the same attribute as [DataMember()] used elsewhere.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field ProductoSolicitado
        {
            get { return _ProductoSolicitado; }
            set { _ProductoSolicitado = value; }
        }

        [DataMember()]
        [StringLengthValidator(1)]
        public Field IndicadorResumen
        {
            get { return _IndicadorResumen; }
            set { _IndicadorResumen = value; }
        }

        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoRespuesta
        {
            get { return _TipoRespuesta; }
            set { _TipoRespuesta = value; }
        }

        [DataMember()]
        [StringLengthValidator(1)]
        public Field IndicadorFincas
        {
            get { return _IndicadorFincas; }
            set { _IndicadorFincas = value; }
        }

        /// <summary>
        /// NumeroMaximoFincas is numeric-checked but has no RequiredFieldValidator, so it may be
        /// left empty.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field NumeroMaximoFincas
        {
            get { return _NumeroMaximoFincas; }
            set { _NumeroMaximoFincas = value; }
        }

        /// <summary>
        /// DireccionFinca is limited to 150 characters and MunicipioFinca to 60.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(150)]
        public Field DireccionFinca
        {
            get { return _DireccionFinca; }
            set { _DireccionFinca = value; }
        }

        [DataMember()]
        [StringLengthValidator(60)]
        public Field MunicipioFinca
        {
            get { return _MunicipioFinca; }
            set { _MunicipioFinca = value; }
        }

        /// <summary>
        /// CPFinca is stored as a string of at most 5 characters, not as a number, so leading zeros
        /// are kept.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(5)]
        public Field CPFinca
        {
            get { return _CPFinca; }
            set { _CPFinca = value; }
        }

        /// <summary>
        /// INEProvincia allows at most 2 characters and is linked to the ProvinciaINE search type
        /// in its field.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(2)]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field LocalidadRegistro
        {
            get { return _LocalidadRegistro; }
            set { _LocalidadRegistro = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        /// <summary>
        /// Finca is limited to 15 characters, while Tomo, Libro and Folio are limited to 7 each.
        /// All four are strings, not numbers.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(15)]
        public Field Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        [DataMember()]
        [StringLengthValidator(7)]
        public Field Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember()]
        [StringLengthValidator(7)]
        public Field Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [DataMember()]
        [StringLengthValidator(7)]
        public Field Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        /// <summary>
        /// Observaciones allows up to 220 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(220)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// The three date properties have DataMember only, with no validators.
        /// </summary>
        [DataMember()]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        [DataMember()]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        [DataMember()]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        /// <summary>
        /// Email is limited to 250 characters. No format validator is attached here.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(250)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// IDUFIR is a string of at most 14 characters, set through the four-flag field overload.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(14)]
        public Field IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// CodigoOficina is a string of at most 4 characters, unlike the Int32 codes above it.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// ValorEscriturado is a Decimal column checked only as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// Seccion allows up to 25 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(25)]
        public Field Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Apellido1Titular
        {
            get { return _Apellido1Titular; }
            set { _Apellido1Titular = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Apellido2Titular
        {
            get { return _Apellido2Titular; }
            set { _Apellido2Titular = value; }
        }

        /// <summary>
        /// ApellidosUsuario comes from INTEMPLEA through the inner employee join.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        public Field ApellidosUsuario
        {
            get { return _ApellidosUsuario; }
            set { _ApellidosUsuario = value; }
        }

        /// <summary>
        /// CodigoProveedor is numeric-checked but not required. This matches the left join that
        /// supplies DescripcionProveedor.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// DescripcionTipoNota has no validators because its value comes from DGTTIPNOT through the
        /// join on TipoSolicitud.
        /// </summary>
        [DataMember()]
        public Field DescripcionTipoNota
        {
            get { return _DescripcionTipoNota; }
            set { _DescripcionTipoNota = value; }
        }

        [DataMember()]
        public Field TipoNotaUrgente
        {
            get { return _TipoNotaUrgente; }
            set { _TipoNotaUrgente = value; }
        }

        /// <summary>
        /// Usuario holds USUNOMBRE from ADMUSUARIO, which is a different table from the one behind
        /// NombreUsuario.
        /// </summary>
        [DataMember()]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// DescripcionProveedor is limited to 100 characters. It comes from INTPROVEE through a
        /// left join, so requests without a matching provider still appear.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(100)]
        public Field DescripcionProveedor
        {
            get { return _DescripcionProveedor; }
            set { _DescripcionProveedor = value; }
        }

        /// <summary>
        /// MotivoIncidencia allows up to 500 characters, while SolucionIncidencia further down
        /// allows 1000.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        /// <summary>
        /// Subfinca is limited to 6 characters and Duplicado to 15.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(6)]
        public Field Subfinca
        {
            get { return _Subfinca; }
            set { _Subfinca = value; }
        }

        [DataMember()]
        [StringLengthValidator(15)]
        public Field Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }

        /// <summary>
        /// CodigoUnidadPoblacional is the Int32 key that the left join matches against UNICODIGO to
        /// supply UnidadPoblacional.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoUnidadPoblacional
        {
            get { return _CodigoUnidadPoblacional; }
            set { _CodigoUnidadPoblacional = value; }
        }

        /// <summary>
        /// ImporteReal is a Decimal column, while Importe is a Double column.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ImporteReal
        {
            get { return _ImporteReal; }
            set { _ImporteReal = value; }
        }

        /// <summary>
        /// SolicitarImporteAdquisicion is an Int16 column checked as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field SolicitarImporteAdquisicion
        {
            get { return _SolicitarImporteAdquisicion; }
            set { _SolicitarImporteAdquisicion = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field TipoLocalizacion
        {
            get { return _TipoLocalizacion; }
            set { _TipoLocalizacion = value; }
        }

        /// <summary>
        /// ExtraerDatos comes from DGTTIPNOT and is set by the request's TipoSolicitud through the
        /// join.
        /// </summary>
        [DataMember()]
        public Field ExtraerDatos
        {
            get { return _ExtraerDatos; }
            set { _ExtraerDatos = value; }
        }

        /// <summary>
        /// NumeroInscripcion is a string of at most 5 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(5)]
        public Field NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }

        /// <summary>
        /// NombreCompletoUsuario reads the NOMBRECOMPLETO alias produced by the expression in its
        /// field, not a stored column.
        /// </summary>
        [DataMember()]
        public Field NombreCompletoUsuario
        {
            get { return _NombreCompletoUsuario; }
            set { _NombreCompletoUsuario = value; }
        }

        /// <summary>
        /// TipoTitular and TipoCertificacion are Int16 columns, both checked as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field TipoTitular
        {
            get { return _TipoTitular; }
            set { _TipoTitular = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field TipoCertificacion
        {
            get { return _TipoCertificacion; }
            set { _TipoCertificacion = value; }
        }

        /// <summary>
        /// InteresadoCIF allows 15 characters, which is longer than the 10 allowed for DNITitular.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(15)]
        public Field InteresadoCIF
        {
            get { return _InteresadoCIF; }
            set { _InteresadoCIF = value; }
        }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field InteresadoRazonSocial
        {
            get { return _InteresadoRazonSocial; }
            set { _InteresadoRazonSocial = value; }
        }

        /// <summary>
        /// ReferenciaCatastral allows up to 150 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(150)]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember()]
        [StringLengthValidator(1000)]
        public Field SolucionIncidencia
        {
            get { return _SolucionIncidencia; }
            set { _SolucionIncidencia = value; }
        }

        /// <summary>
        /// Procedencia comes from DGTPROCED through an inner join. A request without a matching
        /// PROCODIGO is left out of joined results.
        /// </summary>
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// UnidadPoblacional comes from a left join, so it is empty when no DGTUNIPOB row matches.
        /// </summary>
        [DataMember()]
        public Field UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        /// <summary>
        /// SubtipoSolicitud maps to column PNSSUBCER, whose label calls it the certification
        /// subtype.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field SubtipoSolicitud
        {
            get { return _SubtipoSolicitud; }
            set { _SubtipoSolicitud = value; }
        }

        /// <summary>
        /// FechaAprobacion and FechaDenegacion are DateTime columns with no validators.
        /// </summary>
        [DataMember()]
        public Field FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        [DataMember()]
        public Field FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }

        /// <summary>
        /// RestriccionGeograficaTipo is numeric-checked. Its value set is tied to
        /// TipoRestriccionNota through its field.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field RestriccionGeograficaTipo
        {
            get { return _RestriccionGeograficaTipo; }
            set { _RestriccionGeograficaTipo = value; }
        }

        /// <summary>
        /// RestriccionGeograficaIdEntidad holds the Int32 id that goes with
        /// RestriccionGeograficaTipo and is checked only as numeric.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field RestriccionGeograficaIdEntidad
        {
            get { return _RestriccionGeograficaIdEntidad; }
            set { _RestriccionGeograficaIdEntidad = value; }
        }
    }
}
