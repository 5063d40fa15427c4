/*
 * Describes one record of the DGTSIVENC table as a GenericModel: each private Field names a
 * column, its DbType, its table and a label, and each public property exposes that Field for
 * data-contract serialization with validation attributes. The constructor adds seven left outer
 * joins to the base RelationList. One goes from the SIVCODEST code to DGTCODIFI. The others attach
 * municipality, province and country lookup tables twice each, under aliases ending F1 and F2.
 * Those aliases feed the name Fields declared with "AS" aliases, so a query built from this model
 * can return readable names beside the stored codes. UnidadesNS carries a list of child unit
 * requests with the record.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Reflection;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Codificadores;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized; every public property here
    /// is marked, while the private backing fields are not, so the wire shape is the property names
    /// below.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntEncargosNotasSimplesRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only DGTSIVENC Field built with several true flags, and F_Solicitud_Nota
        /// is the only other one with a true last flag; every other Field passes false in those
        /// positions.
        /// </summary>
        private Field _Codigo = new Field("SIVCODIGO", DbType.String, TipoTablaBD.DGTSIVENC, "Código", false, true, true, true, false, true);
        /// <summary>
        /// This Field passes four flags instead of six, so it calls a different Field constructor
        /// overload than its neighbours.
        /// </summary>
        private Field _F_Recepcion_Correo = new Field("SIVFECRMA", DbType.DateTime, TipoTablaBD.DGTSIVENC, "Fecha Recepción Correo", false, false, false, false);
        private Field _Cliente = new Field("SIVAPPCLI", DbType.String, TipoTablaBD.DGTSIVENC, "Cliente", false, false, false, false, false, false);
        private Field _Entidad = new Field("SIVENTDES", DbType.String, TipoTablaBD.DGTSIVENC, "Entidad", false, false, false, false, false, false);
        private Field _Unidad = new Field("SIVUNIENC", DbType.String, TipoTablaBD.DGTSIVENC, "Unidad", false, false, false, false, false, false);
        private Field _Email = new Field("SIVEMAUEN", DbType.String, TipoTablaBD.DGTSIVENC, "Email", false, false, false, false, false, false);
        /// <summary>
        /// Instead of the last two flags this passes a type and null; the same SIVCODEST column is
        /// also the left side of the DGTCODIFI join built in the constructor.
        /// </summary>
        private Field _Estado = new Field("SIVCODEST", DbType.String, TipoTablaBD.DGTSIVENC, "Estado", false, false, false, false, typeof(TipoEncargosEstadoNS), null);
        /// <summary>
        /// Like Estado, this Field is tied to a type, TipoTerritorial, in place of the trailing
        /// flags.
        /// </summary>
        private Field _Territorial = new Field("SIVCODTER", DbType.String, TipoTablaBD.DGTSIVENC, "Territorial", false, false, false, false, typeof(TipoTerritorial), null);
        private Field _Numero_Propuesta = new Field("SIVNUMPRO", DbType.String, TipoTablaBD.DGTSIVENC, "Número Propuesta", false, false, false, false, false, false);
        /// <summary>
        /// Columns with the DCL infix (SIVDCLNOV, SIVDCLMUN, SIVDCLPRO, SIVDCLPAI and so on) form
        /// one address set, and their lookups are joined under the F1 aliases in the constructor.
        /// </summary>
        private Field _NombreVia = new Field("SIVDCLNOV", DbType.String, TipoTablaBD.DGTSIVENC, "Nombre Via", false, false, false, false, false, false);
        /// <summary>
        /// Columns with the DIN infix form a second, parallel address set (the Inmueble
        /// properties), whose lookups are joined under the F2 aliases; labels repeat between the
        /// two sets, so only the property name tells them apart.
        /// </summary>
        private Field _NombreViaInmueble = new Field("SIVDINNOV", DbType.String, TipoTablaBD.DGTSIVENC, "Nombre Via", false, false, false, false, false, false);
        private Field _Municipio = new Field("SIVDCLMUN", DbType.String, TipoTablaBD.DGTSIVENC, "Municipio", false, false, false, false, false, false);
        private Field _MunicipioInmueble = new Field("SIVDINMUN", DbType.String, TipoTablaBD.DGTSIVENC, "Municipio", false, false, false, false, false, false);
        private Field _Pais = new Field("SIVDCLPAI", DbType.String, TipoTablaBD.DGTSIVENC, "País", false, false, false, false, false, false);
        private Field _PaisInmueble = new Field("SIVDINPAI", DbType.String, TipoTablaBD.DGTSIVENC, "País", false, false, false, false, false, false);
        private Field _NumExpediente = new Field("SIVNUMEXP", DbType.String, TipoTablaBD.DGTSIVENC, "Número Expediente", false, false, false, false, false, false);
        private Field _NIF = new Field("SIVNIFCLI", DbType.String, TipoTablaBD.DGTSIVENC, "NIF", false, false, false, false, false, false);
        private Field _Numero = new Field("SIVDCLNUV", DbType.String, TipoTablaBD.DGTSIVENC, "Número", false, false, false, false, false, false);
        private Field _NumeroInmueble = new Field("SIVDINNUV", DbType.String, TipoTablaBD.DGTSIVENC, "Número", false, false, false, false, false, false);
        private Field _Puerta = new Field("SIVDCLPUE", DbType.String, TipoTablaBD.DGTSIVENC, "Puerta", false, false, false, false, false, false);
        private Field _PuertaInmueble = new Field("SIVDINPUE", DbType.String, TipoTablaBD.DGTSIVENC, "Puerta", false, false, false, false, false, false);
        private Field _Provincia = new Field("SIVDCLPRO", DbType.String, TipoTablaBD.DGTSIVENC, "Provincia", false, false, false, false, false, false);
        private Field _ProvinciaInmueble = new Field("SIVDINPRO", DbType.String, TipoTablaBD.DGTSIVENC, "ProvinciaInmueble", false, false, false, false, false, false);
        private Field _Cuenta = new Field("SIVCUECLI", DbType.String, TipoTablaBD.DGTSIVENC, "Cuenta", false, false, false, false, false, false);
        private Field _Encargante = new Field("SIVAPEENC", DbType.String, TipoTablaBD.DGTSIVENC, "Encargante", false, false, false, false, false, false);
        private Field _CP = new Field("SIVDCLCPO", DbType.String, TipoTablaBD.DGTSIVENC, "CP", false, false, false, false, false, false);
        private Field _CPInmueble = new Field("SIVDINCPO", DbType.String, TipoTablaBD.DGTSIVENC, "CP", false, false, false, false, false, false);
        private Field _Planta = new Field("SIVDCLPLA", DbType.String, TipoTablaBD.DGTSIVENC, "Planta", false, false, false, false, false, false);
        private Field _PlantaInmueble = new Field("SIVDINPLA", DbType.String, TipoTablaBD.DGTSIVENC, "Planta", false, false, false, false, false, false);
        private Field _Oficina = new Field("SIVOFICLI", DbType.String, TipoTablaBD.DGTSIVENC, "Oficina", false, false, false, false, false, false);
        private Field _Usuario = new Field("SIVUSUARI", DbType.String, TipoTablaBD.DGTSIVENC, "Usuario", false, false, false, false, false, false);
        private Field _TipoVia = new Field("SIVDINTIV", DbType.String, TipoTablaBD.DGTSIVENC, "Tipo Vía", false, false, false, false, false, false);
        private Field _NombreEncargante = new Field("SIVNOMENC", DbType.String, TipoTablaBD.DGTSIVENC, "Nombre Encargante", false, false, false, false, false, false);
        private Field _NombreCliente = new Field("SIVNOMCLI", DbType.String, TipoTablaBD.DGTSIVENC, "Nombre Cliente", false, false, false, false, false, false);
        private Field _Asunto = new Field("SIVASUNTO", DbType.String, TipoTablaBD.DGTSIVENC, "Asunto", false, false, false, false, false, false);
        private Field _FechaParcialKO = new Field("SIVFECKOP", DbType.DateTime, TipoTablaBD.DGTSIVENC, "Fecha Parcial KO", false, false, false, false, false, false);
        private Field _FechaEnvio = new Field("SIVFECENV", DbType.DateTime, TipoTablaBD.DGTSIVENC, "Fecha Envio", false, false, false, false, false, false);
        /// <summary>
        /// The column text carries its own table alias and result alias; INTMUNICIF1 only exists in
        /// a query once the constructor's first municipality join has been added, and the result
        /// column is named MUNICIPIO.
        /// </summary>
        private Field _MunicipioNombre = new Field("INTMUNICIF1.MUNNOMBRE AS MUNICIPIO", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Nombre", false, false, false, false, false, false);
        /// <summary>
        /// Reads through alias INTMUNICIF2, the municipality join keyed on the DIN columns, and
        /// returns the result under the name MUNICIPIOINMUEBLE so it does not clash with MUNICIPIO.
        /// </summary>
        private Field _MunicipioNombreInmueble = new Field("INTMUNICIF2.MUNNOMBRE AS MUNICIPIOINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Nombre", false, false, false, false, false, false);
        /// <summary>
        /// Depends on the INTPROVINF1 join, which matches SIVDCLPRO to PROCODINE; the selected name
        /// comes back as PROVINCIA.
        /// </summary>
        private Field _ProvinciaNombre = new Field("INTPROVINF1.PRONOMBRE AS PROVINCIA", DbType.String, TipoTablaBD.INTPROVIN, "Provincia Nombre", false, false, false, false, false, false);
        private Field _ProvinciaNombreInmueble = new Field("INTPROVINF2.PRONOMBRE AS PROVINCIAINMUEBLE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia Nombre", false, false, false, false, false, false);
        /// <summary>
        /// Depends on the INTPAISESF1 join, which matches SIVDCLPAI against PAIPRETEL, and returns
        /// the country name as PAIS.
        /// </summary>
        private Field _PaisNombre = new Field("INTPAISESF1.PAINOMBRE AS PAIS", DbType.String, TipoTablaBD.INTPAISES, "Pais Nombre", false, false, false, false, false, false);
        private Field _PaisNombreInmueble = new Field("INTPAISESF2.PAINOMBRE AS PAISINMUEBLE", DbType.String, TipoTablaBD.INTPAISES, "Pais Nombre", false, false, false, false, false, false);
        /// <summary>
        /// Unlike every other Field here, this one passes an empty string where the others pass a
        /// TipoTablaBD value, so it names no table.
        /// </summary>
        private Field _F_Solicitud_Nota = new Field("SIVFSOLNOT", DbType.DateTime, "", "Fecha Solicitud Nota", false, false, false, false, false, true);
        /// <summary>
        /// Starts as an empty list rather than null, so a freshly built request can have units
        /// added at once; it is not a Field, so no column is declared for it.
        /// </summary>
        private List<EntUnidadesNSRequest> _UnidadesNS = new List<EntUnidadesNSRequest>();
        /// <summary>
        /// Each instance builds its own joins; the relations are appended to base.RelationList in
        /// the order shown, and none are removed, so calling this constructor logic again on the
        /// same object would duplicate them.
        /// </summary>
        public EntEncargosNotasSimplesRequest()
        {
            List<Condition> condiciones2 = new List<Condition>();
            // Joins the state code to the codifier table on DGTSIVENC.SIVCODEST =
            // DGTCODIFI.CODCODIGO; as a left outer join, a record whose code has no codifier row
            // is still returned.
            condiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVCODEST"), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            var relation1 = new Relation(TipoTablaBD.DGTSIVENC, TipoTablaBD.DGTCODIFI, RelationType.LeftOuterJoin, condiciones2);
            base.RelationList.Add(relation1);

            List<Condition> condicionesDireccion = new List<Condition>();
            // string.Format glues a SQL function around the column: "RIGHT(" + table, then ".",
            // then "SIVDCLMUN, 3)" yields RIGHT(<table>.SIVDCLMUN, 3), compared with
            // LEFT(INTMUNICIF1.MUNCODINE, 3). For a stored value "12345" the left side is "345",
            // which must equal the first three characters of MUNCODINE.
            condicionesDireccion.Add(new Condition(string.Format("{0}.{1}", "RIGHT(" + TipoTablaBD.DGTSIVENC, "SIVDCLMUN, 3)"), string.Format("{0}.{1}", "LEFT(INTMUNICIF1", "MUNCODINE, 3)")));
            // Matching only three characters of the municipality code would pair rows across
            // provinces, so the province column must also equal MUNCODPRV for the join to pick one
            // municipality.
            condicionesDireccion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDCLPRO"), string.Format("{0}.{1}", "INTMUNICIF1", "MUNCODPRV")));
            // The second argument is the table name followed by the alias INTMUNICIF1; the alias
            // is what lets the same municipality table be joined again below for the DIN address.
            var relationDireccion = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTMUNICIF1", TipoTablaBD.INTMUNICI), RelationType.LeftOuterJoin, condicionesDireccion);
            base.RelationList.Add(relationDireccion);

            List<Condition> condicionesInmueble = new List<Condition>();
            // Same three-character match as the DCL address, but on SIVDINMUN against alias
            // INTMUNICIF2, so each address set resolves its own municipality.
            condicionesInmueble.Add(new Condition(string.Format("{0}.{1}", "RIGHT(" + TipoTablaBD.DGTSIVENC, "SIVDINMUN, 3)"), string.Format("{0}.{1}", "LEFT(INTMUNICIF2", "MUNCODINE, 3)")));
            condicionesInmueble.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDINPRO"), string.Format("{0}.{1}", "INTMUNICIF2", "MUNCODPRV")));
            var relationInmueble = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTMUNICIF2", TipoTablaBD.INTMUNICI), RelationType.LeftOuterJoin, condicionesInmueble);
            base.RelationList.Add(relationInmueble);

            List<Condition> condicionesDireccion2 = new List<Condition>();
            // Province lookup for the DCL address matches the full SIVDCLPRO value to PROCODINE,
            // with no RIGHT or LEFT trimming as the municipality joins use.
            condicionesDireccion2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDCLPRO"), string.Format("{0}.{1}", "INTPROVINF1", "PROCODINE")));
            var relationDireccion2 = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTPROVINF1", TipoTablaBD.INTPROVIN), RelationType.LeftOuterJoin, condicionesDireccion2);
            base.RelationList.Add(relationDireccion2);

            List<Condition> condicionesInmueble2 = new List<Condition>();
            condicionesInmueble2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDINPRO"), string.Format("{0}.{1}", "INTPROVINF2", "PROCODINE")));
            var relationInmueble2 = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTPROVINF2", TipoTablaBD.INTPROVIN), RelationType.LeftOuterJoin, condicionesInmueble2);
            base.RelationList.Add(relationInmueble2);

            List<Condition> condicionesAvisoTasa = new List<Condition>();
            // The country code column is matched against PAIPRETEL of the INTPAISESF1 alias, and
            // the result feeds PaisNombre; a code with no match leaves that name null because the
            // join is outer.
            condicionesAvisoTasa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDCLPAI"), string.Format("{0}.{1}", "INTPAISESF1", "PAIPRETEL")));
            var relationAvisoTasa = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTPAISESF1", TipoTablaBD.INTPAISES), RelationType.LeftOuterJoin, condicionesAvisoTasa);
            base.RelationList.Add(relationAvisoTasa);

            List<Condition> condicionesAvisoTasaInmueble = new List<Condition>();
            // Last join added: the DIN country code against the INTPAISESF2 alias, which backs
            // PaisNombreInmueble.
            condicionesAvisoTasaInmueble.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSIVENC, "SIVDINPAI"), string.Format("{0}.{1}", "INTPAISESF2", "PAIPRETEL")));
            var relationAvisoTasaInmueble = new Relation(TipoTablaBD.DGTSIVENC, string.Format("{0} INTPAISESF2", TipoTablaBD.INTPAISES), RelationType.LeftOuterJoin, condicionesAvisoTasaInmueble);
            base.RelationList.Add(relationAvisoTasaInmueble);
        }

        #region Properties
        /// <summary>
        /// The number in StringLengthValidator differs per property (250 here, 4 for Entidad, 2 for
        /// Provincia), so a length change in the column needs the matching attribute changed too.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(250)]
        public Field Codigo
        {
            // The getter hands out the Field object itself, so setting a value on the returned
            // Field changes this model directly.
            get { return _Codigo; }
            // Assigning replaces the whole Field, including its column name, type and table, not
            // just its value.
            set { _Codigo = value; }
        }

        [DataMember()]
        [DateFormatValidator()]
        public Field F_Recepcion_Correo
        {
            get { return _F_Recepcion_Correo; }
            set { _F_Recepcion_Correo = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMember()]
        [StringLengthValidator(4)]
        public Field Unidad
        {
            get { return _Unidad; }
            set { _Unidad = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMember()]
        [StringLengthValidator(4)]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataMember()]
        [StringLengthValidator(4)]
        public Field Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }
        [DataMember()]
        [StringLengthValidator(15)]
        public Field Numero_Propuesta
        {
            get { return _Numero_Propuesta; }
            set { _Numero_Propuesta = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field NombreVia
        {
            get { return _NombreVia; }
            set { _NombreVia = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field NombreViaInmueble
        {
            get { return _NombreViaInmueble; }
            set { _NombreViaInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field PaisInmueble
        {
            get { return _PaisInmueble; }
            set { _PaisInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(12)]
        public Field NumExpediente
        {
            get { return _NumExpediente; }
            set { _NumExpediente = value; }
        }
        [DataMember()]
        [StringLengthValidator(15)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field NumeroInmueble
        {
            get { return _NumeroInmueble; }
            set { _NumeroInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field PuertaInmueble
        {
            get { return _PuertaInmueble; }
            set { _PuertaInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(2)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember()]
        [StringLengthValidator(2)]
        public Field ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(20)]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Encargante
        {
            get { return _Encargante; }
            set { _Encargante = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field CP
        {
            get { return _CP; }
            set { _CP = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field CPInmueble
        {
            get { return _CPInmueble; }
            set { _CPInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field Planta
        {
            get { return _Planta; }
            set { _Planta = value; }
        }
        [DataMember()]
        [StringLengthValidator(5)]
        public Field PlantaInmueble
        {
            get { return _PlantaInmueble; }
            set { _PlantaInmueble = value; }
        }
        [DataMember()]
        [StringLengthValidator(4)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        /// <summary>
        /// Usuario is the only SIVxxx string property here with no StringLengthValidator.
        /// </summary>
        [DataMember()]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        [DataMember()]
        [StringLengthValidator(10)]
        public Field TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }
        [DataMember()]
        [StringLengthValidator(25)]
        public Field NombreEncargante
        {
            get { return _NombreEncargante; }
            set { _NombreEncargante = value; }
        }
        [DataMember()]
        [StringLengthValidator(25)]
        public Field NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
        [DataMember()]
        [StringLengthValidator(250)]
        public Field Asunto
        {
            get { return _Asunto; }
            set { _Asunto = value; }
        }
        [DataMember()]
        [DateFormatValidator(250)]
        public Field FechaParcialKO
        {
            get { return _FechaParcialKO; }
            set { _FechaParcialKO = value; }
        }
        [DataMember()]
        [DateFormatValidator(250)]
        public Field FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }
        /// <summary>
        /// The lookup name properties carry DataMember but no validator, so they are serialized yet
        /// their lengths are not checked by this class.
        /// </summary>
        [DataMember()]
        public Field MunicipioNombre
        {
            get { return _MunicipioNombre; }
            set { _MunicipioNombre = value; }
        }

        [DataMember()]
        public Field MunicipioNombreInmueble
        {
            get { return _MunicipioNombreInmueble; }
            set { _MunicipioNombreInmueble = value; }
        }
        [DataMember()]
        public Field ProvinciaNombre
        {
            get { return _ProvinciaNombre; }
            set { _ProvinciaNombre = value; }
        }
        [DataMember()]
        public Field ProvinciaNombreInmueble
        {
            get { return _ProvinciaNombreInmueble; }
            set { _ProvinciaNombreInmueble = value; }
        }

        [DataMember()]
        public Field PaisNombre
        {
            get { return _PaisNombre; }
            set { _PaisNombre = value; }
        }

        [DataMember()]
        public Field PaisNombreInmueble
        {
            get { return _PaisNombreInmueble; }
            set { _PaisNombreInmueble = value; }
        }
        [DataMember()]
        [DateFormatValidator()]
        public Field F_Solicitud_Nota
        {
            get { return _F_Solicitud_Nota; }
            set { _F_Solicitud_Nota = value; }
        }

        /// <summary>
        /// Serialized as part of the contract, so units travel with the request; the setter accepts
        /// any list, null included.
        /// </summary>
        [DataMember()]
        public List<EntUnidadesNSRequest> UnidadesNS
        {
            get { return _UnidadesNS; }
            // Replaces the list reference rather than copying items, so the caller and this
            // request share the same list afterwards.
            set { _UnidadesNS = value; }
        }
        #endregion
    }
}
