/*
 * Describes a person record for a generic query model. Each Field pairs a Persona column or a
 * computed SQL expression with its DbType, source table and display label, and the properties
 * expose those Field objects for data-contract serialization with validation and anonymization
 * attributes. The constructor turns on auditing for the record and for chosen fields. It then
 * registers left joins from Persona to the document type, marital status, birth country, birth
 * province and document subtype tables, and to three aliased copies of Direccion, each with its
 * own TipoVia and Municipio joins. The computed name and address fields embed SQL that names those
 * tables and aliases, so the static alias strings must stay in step with the joins.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Shared.Tipos;
using Shared.Tipos.Skynet;
using Shared.Tipos.Skynet.Direccion;
using Generic.Interfaces;
using Generic.Quality;
using Generic.Quality.Codification;
using Generic.Quality.NonConformity;
using Generic.Quality.Survey;
using Generic.Quality.Tasks;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Request para la "entidad" Persona.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntPersonaRequest : GenericModel, IDireccionRel, IDocumentacion
    {

        #region Propiedades y Atributos Autogenerados

        /// <summary>
        /// Id is the only Field here built with its first four flags set to true. The remaining
        /// base columns pass false for the first three and differ mostly in the fourth.
        /// </summary>
        Field _Id = new Field("Persona.Id", DbType.Int32, TipoTablaBD.Persona, "Id", true, true, true, true, false, false);
        Field _IdTipoDocumentoIdentificativo = new Field("Persona.IdTipoDocumentoIdentificativo", DbType.Int32, TipoTablaBD.Persona, "TipoDocumentoIdentificativo", false, false, false, false, false, false);
        Field _FisicaJuridica = new Field("Persona.FisicaJuridica", DbType.String, TipoTablaBD.Persona, "FisicaJuridica", false, false, false, true, false, false);
        Field _Nombre = new Field("Persona.Nombre", DbType.String, TipoTablaBD.Persona, "Nombre", false, false, false, true);
        Field _PrimerApellido = new Field("Persona.PrimerApellido", DbType.String, TipoTablaBD.Persona, "PrimerApellido", false, false, false, true);
        Field _SegundoApellido = new Field("Persona.SegundoApellido", DbType.String, TipoTablaBD.Persona, "SegundoApellido", false, false, false, true);
        Field _NumeroDocumentoIdentificativo = new Field("Persona.NumeroDocumentoIdentificativo", DbType.String, TipoTablaBD.Persona, "NumeroDocumentoIdentificativo", false, false, false, true);
        Field _FechaNacimiento = new Field("Persona.FechaNacimiento", DbType.DateTime, TipoTablaBD.Persona, "FechaNacimiento", false, false, false, true);
        Field _IdTipoEstadoCivil = new Field("Persona.IdTipoEstadoCivil", DbType.Int32, TipoTablaBD.Persona, "TipoEstadoCivil", false, false, false, false, false, false);
        Field _FechaFallecimiento = new Field("Persona.FechaFallecimiento", DbType.DateTime, TipoTablaBD.Persona, "FechaFallecimiento", false, false, false, true);
        Field _FechaBaja = new Field("Persona.FechaBaja", DbType.DateTime, TipoTablaBD.Persona, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The foreign keys to addresses, countries and provinces add a null and a TipoBusqueda
        /// value, which ties each id to the lookup kind for its target table. The constructor adds
        /// the matching join.
        /// </summary>
        Field _IdDireccionDomicilio = new Field("Persona.IdDireccionDomicilio", DbType.Int32, TipoTablaBD.Persona, "DireccionDomicilio", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);
        Field _IdDireccionTrabajo = new Field("Persona.IdDireccionTrabajo", DbType.Int32, TipoTablaBD.Persona, "DireccionTrabajo", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);
        Field _IdPaisNacimiento = new Field("Persona.IdPaisNacimiento", DbType.Int32, TipoTablaBD.Persona, "PaisNacimiento", false, false, false, true, null, TipoBusqueda.SkyNetPais);
        Field _IdProvinciaNacimiento = new Field("Persona.IdProvinciaNacimiento", DbType.Int32, TipoTablaBD.Persona, "ProvinciaNacimiento", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);
        Field _EMail = new Field("Persona.Email", DbType.String, TipoTablaBD.Persona, "Email", false, false, false, true);
        Field _TelefonoFijo = new Field("Persona.TelefonoFijo", DbType.String, TipoTablaBD.Persona, "TelefonoFijo", false, false, false, true);
        Field _TelefonoMovil = new Field("Persona.TelefonoMovil", DbType.String, TipoTablaBD.Persona, "TelefonoMovil", false, false, false, true);
        Field _Fax = new Field("Persona.Fax", DbType.String, TipoTablaBD.Persona, "Fax", false, false, false, false, false, false);
        Field _Pasaporte = new Field("Persona.Pasaporte", DbType.String, TipoTablaBD.Persona, "Pasaporte", false, false, false, false, false, true);
        Field _IdSubtipoDocumentoIdentificativo = new Field("Persona.IdSubtipoDocumentoIdentificativo", DbType.Int32, TipoTablaBD.Persona, "SubtipoDocumentoIdentificativo", false, false, false, false, false, false);
     
        /// <summary>
        /// These work contact columns are plain Persona columns with no join, like the home contact
        /// columns above.
        /// </summary>
        Field _EmailTrabajo = new Field("Persona.EmailTrabajo", DbType.String, TipoTablaBD.Persona, "Email Trabajo", false, false, false, false, false, false);
        Field _TelefonoFijoTrabajo = new Field("Persona.TelefonoFijoTrabajo", DbType.String, TipoTablaBD.Persona, "Telefono Fijo Trabajo", false, false, false, false, false, false);
        Field _TelefonoMovilTrabajo = new Field("Persona.TelefonoMovilTrabajo", DbType.String, TipoTablaBD.Persona, "Telefono Movil Trabajo", false, false, false, false, false, false);
        Field _FaxTrabajo = new Field("Persona.FaxTrabajo", DbType.String, TipoTablaBD.Persona, "Fax Trabajo", false, false, false, false, false, false);
        Field _IdDireccionFiscal = new Field("Persona.IdDireccionFiscal", DbType.Int32, TipoTablaBD.Persona, "DireccionFiscal", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);

        /// <summary>
        /// The expression comes from GetSQL_NOMBRECOMPLETO applied to the Persona table name and is
        /// aliased AS NombreCompleto. It is therefore read as a computed column, and it resolves
        /// only when the query selects from Persona under that name.
        /// </summary>
        Field _NombreCompleto = new Field(GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS NombreCompleto", DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "Nombre Completo", false, false, false, false, false, false);
        /// <summary>
        /// Each address text field inlines the SQL from
        /// EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA over one set of static aliases. Those
        /// aliases must be the ones the constructor uses in its Direccion, TipoVia and Municipio
        /// joins, or the expression names tables that are not in the query. The static aliases are
        /// set before any instance exists, so this instance initializer can use them even though
        /// they are declared at the end of the class.
        /// </summary>
        Field _DireccionDomicilio = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(AliasTablaDireccionDomicilio, AliasTablaTipoViaDomicilio, AliasTablaMunicipioDomicilio) + " AS DireccionDomicilio", DbType.String, TipoTablaBD.Pais, "DireccionDomicilio", false, false, false, false, false, false);
        /// <summary>
        /// This is the same construction as the home address, but over the work aliases
        /// DireccionTra, TipoViaTra and MunicipioTra.
        /// </summary>
        Field _DireccionTrabajo = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(AliasTablaDireccionTrabajo, AliasTablaTipoViaTrabajo, AliasTablaMunicipioTrabajo) + " AS DireccionTrabajo", DbType.String, TipoTablaBD.Pais, "DireccionTrabajo", false, false, false, false, false, false);
        /// <summary>
        /// This one uses the fiscal aliases DireccionFis, TipoViaFis and MunicipioFis.
        /// </summary>
        Field _DireccionFiscal = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(AliasTablaDireccionFiscal, AliasTablaTipoViaDireccionFiscal, AliasTablaMunicipioDireccionFiscal) + " AS DireccionFiscal", DbType.String, TipoTablaBD.Pais, "DireccionFiscal", false, false, false, false, false, false);
        
        /// <summary>
        /// Lookup names are read through the left joins to the catalog tables. When there is no
        /// matching row, the join gives NULL for these columns.
        /// </summary>
        Field _DocumentoIdentificativo = new Field("TipoDocumentoIdentificativo.Nombre AS DocumentoIdentificativo", DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "DocumentoIdentificativo", false, false, false, false, false, false);
        Field _TipoEstadoCivil = new Field("TipoEstadoCivil.Nombre AS TipoEstadoCivil", DbType.String, TipoTablaBD.TipoEstadoCivil, "TipoEstadoCivil", false, false, false, false, false, false);
        Field _PaisNacimiento = new Field("Pais.Nombre AS PaisNacimiento", DbType.String, TipoTablaBD.Pais, "Pais", false, false, false, false, false, false);
        Field _ProvinciaNacimiento = new Field("Provincia.Nombre AS ProvinciaNacimiento", DbType.String, TipoTablaBD.Provincia, "ProvinciaNacimiento", false, false, false, false, false, false);
        Field _SubtipoDocumentoIdentificativo = new Field("SubtipoDocumentoIdentificativo.Nombre AS SubtipoDocumentoIdentificativo", DbType.String, TipoTablaBD.SubtipoDocumentoIdentificativo, "Nombre SubtipoDocumentoIdentificativo", false, false, false, false, false, false);

        Field _CodigoAgente400 = new Field("Persona.CodigoAgente400", DbType.Int32, TipoTablaBD.Persona, "CodigoAgente400", false, false, false, false, false, false);

        /// <summary>
        /// The child collections start empty, so a new request can be filled without null checks.
        /// The setters accept any list, null included.
        /// </summary>
        List<EntContactoRequest> _Roles = new List<EntContactoRequest>();
        List<EntPersonaOtrosDocumentosIdentificativosRequest> _OtrosDocumentos = new List<EntPersonaOtrosDocumentosIdentificativosRequest>();
        List<EntPersonaCuentaCorrienteRequest> _Cuentas = new List<EntPersonaCuentaCorrienteRequest>();

        /// <summary>
        /// Each property returns the same Field instance kept in its backing field. Changes made
        /// through a property, such as the Auditar flags set in the constructor, therefore change
        /// that shared Field.
        /// </summary>
        [DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }

        [DataMember()]
        public Field NombreCompleto { get { return _NombreCompleto; } set { _NombreCompleto = value; } }

        /// <summary>
        /// Nombre is required and limited to 100 characters. It is one of the three fields with
        /// RequiredFieldValidator, along with FisicaJuridica and IdTipoDocumentoIdentificativo.
        /// </summary>
        [DataMember()][Anonymize]
        [StringLengthValidator(100)][RequiredFieldValidator]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        /// <summary>
        /// Surnames are capped at 30 characters, shorter than Nombre. GetSQL_NOMBRECOMPLETO appends
        /// them after the name.
        /// </summary>
        [DataMember()][Anonymize]
        [StringLengthValidator(30)]
        public Field PrimerApellido { get { return _PrimerApellido; } set { _PrimerApellido = value; } }

        [DataMember()][Anonymize]
        [StringLengthValidator(30)]
        public Field SegundoApellido { get { return _SegundoApellido; } set { _SegundoApellido = value; } }

        [DataMember()][Anonymize]
        [StringLengthValidator(100)]
        public Field NumeroDocumentoIdentificativo { get { return _NumeroDocumentoIdentificativo; } set { _NumeroDocumentoIdentificativo = value; } }

        [DataMember()][Anonymize]
        [StringLengthValidator(50)]
        public Field Pasaporte { get { return _Pasaporte; } set { _Pasaporte = value; } }

        [DataMember()][Anonymize]
        [StringLengthValidator(100)]
        public Field EMail { get { return _EMail; } set { _EMail = value; } }

        /// <summary>
        /// Every phone and fax number, home and work, has a 20 character limit.
        /// </summary>
        [DataMember()][Anonymize]
        [StringLengthValidator(20)]
        public Field TelefonoFijo { get { return _TelefonoFijo; } set { _TelefonoFijo = value; } }

        [DataMember()]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field TelefonoMovil { get { return _TelefonoMovil; } set { _TelefonoMovil = value; } }

        /// <summary>
        /// DireccionFiscal is the text built from the fiscal address joins. The column stored on
        /// Persona is the key held by IdDireccionFiscal.
        /// </summary>
        [DataMember()]
        public Field DireccionFiscal { get { return _DireccionFiscal; } set { _DireccionFiscal = value; } }

        [DataMember()]
        [Anonymize]
        public Field IdDireccionFiscal { get { return _IdDireccionFiscal; } set { _IdDireccionFiscal = value; } }

        /// <summary>
        /// DireccionDomicilio is text composed from the DireccionDom, TipoViaDom and MunicipioDom
        /// joins. The stored reference is IdDireccionDomicilio.
        /// </summary>
        [DataMember()]
        public Field DireccionDomicilio { get { return _DireccionDomicilio; } set { _DireccionDomicilio = value; } }

        [DataMember()]
        [Anonymize]
        public Field IdDireccionDomicilio { get { return _IdDireccionDomicilio; } set { _IdDireccionDomicilio = value; } }

        [DataMember()]
        public Field DireccionTrabajo { get { return _DireccionTrabajo; } set { _DireccionTrabajo = value; } }

        [DataMember()]
        [Anonymize]
        public Field IdDireccionTrabajo { get { return _IdDireccionTrabajo; } set { _IdDireccionTrabajo = value; } }

        [DataMember()]
        public Field IdPaisNacimiento { get { return _IdPaisNacimiento; } set { _IdPaisNacimiento = value; } }

        [DataMember()]
        public Field PaisNacimiento { get { return _PaisNacimiento; } set { _PaisNacimiento = value; } }

        [DataMember()]
        public Field IdProvinciaNacimiento { get { return _IdProvinciaNacimiento; } set { _IdProvinciaNacimiento = value; } }

        [DataMember()]
        public Field ProvinciaNacimiento { get { return _ProvinciaNacimiento; } set { _ProvinciaNacimiento = value; } }

        /// <summary>
        /// Both dates are checked with DateFormatValidator. Neither is required, so handling of an
        /// empty value is up to that validator.
        /// </summary>
        [DataMember()]
        [DateFormatValidator]
        public Field FechaNacimiento { get { return _FechaNacimiento; } set { _FechaNacimiento = value; } }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaFallecimiento { get { return _FechaFallecimiento; } set { _FechaFallecimiento = value; } }

        [DataMember()]
        [RequiredFieldValidator]
        public Field FisicaJuridica { get { return _FisicaJuridica; } set { _FisicaJuridica = value; } }

        [DataMember()]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field Fax { get { return _Fax; } set { _Fax = value; } }

        [DataMember()]
        public Field DocumentoIdentificativo { get { return _DocumentoIdentificativo; } set { _DocumentoIdentificativo = value; } }

        [DataMember()]
        public Field TipoEstadoCivil { get { return _TipoEstadoCivil; } set { _TipoEstadoCivil = value; } }

        /// <summary>
        /// The identity document type is required, while its subtype only has to be numeric.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        public Field IdTipoDocumentoIdentificativo { get { return _IdTipoDocumentoIdentificativo; } set { _IdTipoDocumentoIdentificativo = value; } }

        [DataMember()]
        public Field IdTipoEstadoCivil { get { return _IdTipoEstadoCivil; } set { _IdTipoEstadoCivil = value; } }

        /// <summary>
        /// FechaBaja has no validator, but the constructor marks it for auditing.
        /// </summary>
        [DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// Roles, OtrosDocumentos and Cuentas are child request lists that travel with the person
        /// as DataMembers. They are not expressed as joins in RelationList.
        /// </summary>
        [DataMember()]
        public List<EntContactoRequest> Roles { get { return _Roles; } set { _Roles = value; } }

        [DataMember()]
        public List<EntPersonaOtrosDocumentosIdentificativosRequest> OtrosDocumentos { get { return _OtrosDocumentos; } set { _OtrosDocumentos = value; } }

        [DataMember()]
        public List<EntPersonaCuentaCorrienteRequest> Cuentas { get { return _Cuentas; } set { _Cuentas = value; } }

        [DataMember()]
        [IsNumericValidator]
        public Field IdSubtipoDocumentoIdentificativo { get { return _IdSubtipoDocumentoIdentificativo; } set { _IdSubtipoDocumentoIdentificativo = value; } }

        [DataMember()]
        public Field SubtipoDocumentoIdentificativo { get { return _SubtipoDocumentoIdentificativo; } set { _SubtipoDocumentoIdentificativo = value; } }
        
        [DataMember()]
        [Anonymize][StringLengthValidator(100)]
        public Field EmailTrabajo { get { return _EmailTrabajo; } set { _EmailTrabajo = value; } }

        [DataMember()]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field TelefonoFijoTrabajo { get { return _TelefonoFijoTrabajo; } set { _TelefonoFijoTrabajo = value; } }

        [DataMember()]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field TelefonoMovilTrabajo { get { return _TelefonoMovilTrabajo; } set { _TelefonoMovilTrabajo = value; } }

        [DataMember()]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field FaxTrabajo { get { return _FaxTrabajo; } set { _FaxTrabajo = value; } }

        /// <summary>
        /// CodigoAgente400 is an Int32 Persona column with no validator and no join.
        /// </summary>
        [DataMember()]
        public Field CodigoAgente400 { get { return _CodigoAgente400; } set { _CodigoAgente400 = value; } }

        #endregion
        /// <summary>
        /// Returns a SQL Server expression that joins the name and surnames with single spaces for
        /// the table or alias in alias_persona. Each surname is prefixed with ' ' inside ISNULL, so
        /// a NULL surname adds nothing instead of a stray space, under the default rule that NULL
        /// plus text is NULL. For example, Nombre 'A', PrimerApellido 'B' and SegundoApellido NULL
        /// give 'A B'. An empty-string surname still adds a trailing space. The alias is inserted
        /// as raw text, so it must be a valid table name or alias.
        /// </summary>
        public static string GetSQL_NOMBRECOMPLETO(string alias_persona)
        {
            return string.Format(
                    @"(
            ISNULL({0}.Nombre, '') +
            ISNULL(' ' + {0}.PrimerApellido, '') +
            ISNULL(' ' + {0}.SegundoApellido, '')
            )",
                       alias_persona);
        }

        /// <summary>
        /// Sets up audit flags and the join graph that the computed Field expressions rely on.
        /// Instance field initializers have already created every Field before this body runs, so
        /// the properties used here are not null. A DataContractSerializer deserialization skips
        /// this constructor and the field initializers, so a deserialized instance has only what
        /// the serialized members carry.
        /// </summary>
        public EntPersonaRequest()
        {
            // Marks the whole record as having attached files and as audited. The field-level
            // flags below choose which columns are audited.
            base.HasFiles = true;
            base.Auditar = true;

            // The name, surnames, document number, cancellation date, the three address keys and
            // the work email are audited. Other fields keep whatever Auditar value Field gives
            // them by default.
            Nombre.Auditar = true;
            PrimerApellido.Auditar = true;
            SegundoApellido.Auditar = true;
            NumeroDocumentoIdentificativo.Auditar = true;
            FechaBaja.Auditar = true;
            
            IdDireccionDomicilio.Auditar = true;
            IdDireccionTrabajo.Auditar = true;
            IdDireccionFiscal.Auditar = true;
            EmailTrabajo.Auditar = true;

            // l and r are reused for every join. Each block builds a fresh condition list, so no
            // condition carries over into the next relation.
            List<Condition> l;
            Relation r;

            l = new List<Condition>();
            // Joins on Persona.IdTipoDocumentoIdentificativo = TipoDocumentoIdentificativo.Id. The
            // left join keeps persons whose type is unset, with NULL in DocumentoIdentificativo.
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdTipoDocumentoIdentificativo"), string.Format("{0}.{1}", TipoTablaBD.TipoDocumentoIdentificativo, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.TipoDocumentoIdentificativo,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdTipoEstadoCivil"), string.Format("{0}.{1}", TipoTablaBD.TipoEstadoCivil, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.TipoEstadoCivil,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            // The country and province joins use the plain table names, which the PaisNacimiento
            // and ProvinciaNacimiento expressions reference directly. Each of these tables is
            // joined once, so no alias is needed.
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdPaisNacimiento"), string.Format("{0}.{1}", TipoTablaBD.Pais, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,                
                TipoTablaBD.Pais,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdProvinciaNacimiento"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.Provincia,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            // The home address joins Direccion under AliasTablaDireccionDomicilio. The same table
            // is joined again for the work and fiscal addresses, so each copy needs its own alias
            // or the column references would be ambiguous.
            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdDireccionDomicilio"), string.Format("{0}.{1}", AliasTablaDireccionDomicilio, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.Direccion + " AS " + AliasTablaDireccionDomicilio,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            // TipoVia and Municipio are joined from the aliased Direccion, not from Persona, and
            // are added right after the join that defines that alias. Their aliases match those
            // passed to GetSQL_DIRECCIONCOMPLETA for DireccionDomicilio.
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionDomicilio, "IdTipoViaGeneral"), string.Format("{0}.{1}", AliasTablaTipoViaDomicilio, "Id")));
            r = new Relation(
                AliasTablaDireccionDomicilio,
                TipoTablaBD.TipoVia + " AS " + AliasTablaTipoViaDomicilio,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionDomicilio, "IdMunicipio"), string.Format("{0}.{1}", AliasTablaMunicipioDomicilio, "Id")));
            r = new Relation(
                AliasTablaDireccionDomicilio,
                TipoTablaBD.Municipio + " AS " + AliasTablaMunicipioDomicilio,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            // The work address repeats the home pattern with the Tra aliases, which feed
            // DireccionTrabajo.
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdDireccionTrabajo"), string.Format("{0}.{1}", AliasTablaDireccionTrabajo, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.Direccion + " AS " + AliasTablaDireccionTrabajo,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionTrabajo, "IdTipoViaGeneral"), string.Format("{0}.{1}", AliasTablaTipoViaTrabajo, "Id")));
            r = new Relation(
                AliasTablaDireccionTrabajo,
                TipoTablaBD.TipoVia + " AS " + AliasTablaTipoViaTrabajo,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionTrabajo, "IdMunicipio"), string.Format("{0}.{1}", AliasTablaMunicipioTrabajo, "Id")));
            r = new Relation(
                AliasTablaDireccionTrabajo,
                TipoTablaBD.Municipio + " AS " + AliasTablaMunicipioTrabajo,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            // The subtype condition names only Persona and SubtipoDocumentoIdentificativo, so its
            // place in the list is not tied to any alias.
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdSubtipoDocumentoIdentificativo"), string.Format("{0}.{1}", TipoTablaBD.SubtipoDocumentoIdentificativo, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.SubtipoDocumentoIdentificativo,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            // The fiscal address adds the third aliased copy of Direccion, followed by its TipoVia
            // and Municipio joins, with the aliases DireccionFiscal uses.
            l.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdDireccionFiscal"), string.Format("{0}.{1}", AliasTablaDireccionFiscal, "Id")));
            r = new Relation(
                TipoTablaBD.Persona,
                TipoTablaBD.Direccion + " AS " + AliasTablaDireccionFiscal,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionFiscal, "IdTipoViaGeneral"), string.Format("{0}.{1}", AliasTablaTipoViaDireccionFiscal, "Id")));
            r = new Relation(
                AliasTablaDireccionFiscal,
                TipoTablaBD.TipoVia + " AS " + AliasTablaTipoViaDireccionFiscal,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

            l = new List<Condition>();
            l.Add(new Condition(string.Format("{0}.{1}", AliasTablaDireccionFiscal, "IdMunicipio"), string.Format("{0}.{1}", AliasTablaMunicipioDireccionFiscal, "Id")));
            r = new Relation(
                AliasTablaDireccionFiscal,
                TipoTablaBD.Municipio + " AS " + AliasTablaMunicipioDireccionFiscal,
                RelationType.LeftJoin,
                l);

            RelationList.Add(r);

        }

        #region IDireccionRel Implementation

        /// <summary>
        /// Exposes the person to address handling through IDireccionRel. The object kind is
        /// Persona, and the name and id are given as the database field names of Nombre and Id, not
        /// their values.
        /// </summary>
        public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType { get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.Persona; } }
        public string DireccionMemberName { get { return this.Nombre.DbFieldName; } }
        public string DireccionMemberId { get { return this.Id.DbFieldName; } }

        #endregion

        /// <summary>
        /// These alias strings are shared by the address joins and the DireccionDomicilio,
        /// DireccionTrabajo and DireccionFiscal expressions. They are static so the instance field
        /// initializers can reference them, and renaming one here changes both sides together.
        /// </summary>
        static string AliasTablaDireccionDomicilio = "DireccionDom";
        static string AliasTablaTipoViaDomicilio = "TipoViaDom";
        static string AliasTablaMunicipioDomicilio = "MunicipioDom";
        static string AliasTablaDireccionTrabajo = "DireccionTra";
        static string AliasTablaTipoViaTrabajo = "TipoViaTra";
        static string AliasTablaMunicipioTrabajo = "MunicipioTra";
        static string AliasTablaDireccionFiscal = "DireccionFis";
        static string AliasTablaTipoViaDireccionFiscal = "TipoViaFis";
        static string AliasTablaMunicipioDireccionFiscal = "MunicipioFis";

    }
}
