/*
 * Describes one row of the DGTEXPPER table in two shapes. EntExpedientePersonaRequest extends
 * GenericModel. It holds each column as a Field object built from a column name, a DbType, the
 * table name, a display label and four flags. Attributes on its properties add required, numeric
 * and length checks and Anonymize marks, and its constructor registers a join to the DGTCODIFI
 * codifier table. EntExpedientePersonaModel is a plain data-contract object whose properties map
 * to the same column names through DataTableColumnAssignation. The two classes share no state and
 * are linked only by those column names, so renaming a column means changing both classes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.Validation;
using Shared.Tipos;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// <para>Descripción: EntExpedientePersona </para>
    /// <para>Tabla de BBDD DGTEXPPER</para> 
    /// <para>Fecha: 1/2/2018</para>
    /// </summary>
    [DataContract()]
    public class EntExpedientePersonaRequest : GenericModel
    {

        /// <summary>
        /// Only _Codigo and _Delegacion set the second flag to true, and only _Codigo sets the
        /// third. The fourth flag is true for the first five fields, from _Codigo through
        /// _CodigoTipo, and false for all later ones. Match a new field's flag pattern against its
        /// neighbours when adding it.
        /// </summary>
        private Field _Codigo = new Field("ECLCODIGO", System.Data.DbType.Int32, "DGTEXPPER", "Codigo", false, true, true, true);
        private Field _Delegacion = new Field("ECLDELEGA", System.Data.DbType.String, "DGTEXPPER", "Delegacion", false, true, false, true);
        /// <summary>
        /// CodigoPersona and CodigoExpediente are Int32 here and int in the model, so values
        /// outside the Int32 range cannot be carried by either class.
        /// </summary>
        private Field _CodigoPersona = new Field("ECLCODPER", System.Data.DbType.Int32, "DGTEXPPER", "Codigo Persona", false, false, false, true);
        private Field _CodigoExpediente = new Field("ECLCODEXP", System.Data.DbType.Int32, "DGTEXPPER", "Codigio Expediente", false, false, false, true);
        private Field _CodigoTipo = new Field("ECLCODTIP", System.Data.DbType.String, "DGTEXPPER", "Codigo Tipo", false, false, false, true);
        /// <summary>
        /// From _SinNif onward all four flags are false, so these fields differ from the first five
        /// only in column, type and label.
        /// </summary>
        private Field _SinNif = new Field("ECLSINNIF", System.Data.DbType.Int32, "DGTEXPPER", "Sin Nif", false, false, false, false);
        private Field _Nombre = new Field("ECLNOMBRE", System.Data.DbType.String, "DGTEXPPER", "Nombre", false, false, false, false);
        private Field _NombreDenominacionSocial = new Field("ECLNOMDES", System.Data.DbType.String, "DGTEXPPER", "Nombre Denominacion Social", false, false, false, false);
        private Field _Apellido1 = new Field("ECLAPELL1", System.Data.DbType.String, "DGTEXPPER", "Primer Apellido", false, false, false, false);
        private Field _Apellido2 = new Field("ECLAPELL2", System.Data.DbType.String, "DGTEXPPER", "Segundo Apellido", false, false, false, false);
        private Field _Nif = new Field("ECLNUMNIF", System.Data.DbType.String, "DGTEXPPER", "Nif", false, false, false, false);
        private Field _Direccion = new Field("ECLDIRECC", System.Data.DbType.String, "DGTEXPPER", "Direccion", false, false, false, false);
        private Field _Poblacion = new Field("ECLPOBLAC", System.Data.DbType.String, "DGTEXPPER", "Poblacion", false, false, false, false);
        private Field _Telefono = new Field("ECLTELEFO", System.Data.DbType.String, "DGTEXPPER", "Telefono", false, false, false, false);
        private Field _CodigoPostal = new Field("ECLCODPOS", System.Data.DbType.String, "DGTEXPPER", "Codigo Postal", false, false, false, false);
        private Field _CodigoMunicipio = new Field("ECLCODMUN", System.Data.DbType.String, "DGTEXPPER", "Codigo Municipio", false, false, false, false);
        private Field _Provincia = new Field("ECLPROVIN", System.Data.DbType.String, "DGTEXPPER", "Provincia", false, false, false, false);
        private Field _DireccionPiso = new Field("ECLDIRPIS", System.Data.DbType.String, "DGTEXPPER", "Direccion Piso", false, false, false, false);
        private Field _DireccionEscalera = new Field("ECLDIRESC", System.Data.DbType.String, "DGTEXPPER", "Direccion Escalera", false, false, false, false);
        private Field _DireccionPortal = new Field("ECLDIRPOR", System.Data.DbType.String, "DGTEXPPER", "Direccion Portal", false, false, false, false);
        private Field _DireccionNumero = new Field("ECLDIRNUM", System.Data.DbType.String, "DGTEXPPER", "Direccion Numero", false, false, false, false);
        private Field _CodigoProvincia = new Field("ECLCODPRO", System.Data.DbType.String, "DGTEXPPER", "Codigo Provincia", false, false, false, false);
        /// <summary>
        /// ECL_PAIS and ECL_EMAIL contain an underscore that the other column names lack. They must
        /// match the DGTEXPPER column names and the DataTableColumnAssignation names on the model
        /// exactly.
        /// </summary>
        private Field _Pais = new Field("ECL_PAIS", System.Data.DbType.String, "DGTEXPPER", "Pais", false, false, false, false);
        private Field _CodigoPais = new Field("ECLCODPAI", System.Data.DbType.String, "DGTEXPPER", "Codigo Pais", false, false, false, false);
        private Field _EMail = new Field("ECL_EMAIL", System.Data.DbType.String, "DGTEXPPER", "EMail", false, false, false, false);
        private Field _Protocolo = new Field("ECLPROTOC", System.Data.DbType.Int32, "DGTEXPPER", "Protocolo", false, false, false, false);
        /// <summary>
        /// This field is Int32, but the model exposes the same column as int?, so the model can
        /// hold an absent intervention type as null instead of 0.
        /// </summary>
        private Field _TipoIntervencion = new Field("ECLTIPINT", System.Data.DbType.Int32, "DGTEXPPER", "Tipo intervención", false, false, false, false);
        private Field _TipoVia = new Field("ECLVIADES", System.Data.DbType.String, "DGTEXPPER", "Tipo Via", false, false, false, false);
        /// <summary>
        /// Each new instance adds exactly one relation to the RelationList inherited from
        /// GenericModel. Every request object therefore carries the codifier join from
        /// construction, with no call needed per query.
        /// </summary>
        public EntExpedientePersonaRequest()
        {
            // The first condition pairs two qualified column names, each built by String.Format as
            // table.column. For example, "{0}.{1}" with DGTEXPPER and ECLCODTIP gives
            // DGTEXPPER.ECLCODTIP, which is matched against DGTCODIFI.CODCODIGO.
            List<Condition> RelationConditionList = new List<Condition>();
            RelationConditionList.Add(new Condition(String.Format("{0}.{1}", "DGTEXPPER", "ECLCODTIP"), String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // The second condition compares a codifier column with the value
            // TipoFamiliaCodificador.TipoPersona rather than with another column. A person's type
            // code is therefore matched only among codifier entries of that family, not against
            // the same code in another family.
            RelationConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoPersona));

            // The join is a left join with the codifier as the right-hand table. Every person row
            // comes back, with the DGTCODIFI columns empty when no codifier entry matches.
            Relation relacionCodigo = new Relation("DGTEXPPER", TipoTablaBD.DGTCODIFI, RelationType.LeftJoin, RelationConditionList);
            // Without this registration the request would read DGTEXPPER alone, and no codifier
            // columns would come back with the person rows.
            this.RelationList.Add(relacionCodigo);
        }
        #region Indice1
        /// <summary>
        /// Codigo has no validator attributes, so the checks declared in this class put no
        /// requirement on it.
        /// </summary>
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        #endregion
        #region Descripcion
        /// <summary>
        /// Delegacion is the only property marked IsBranchProperty. Along with CodigoPersona,
        /// CodigoExpediente and CodigoTipo, it is one of exactly four properties marked
        /// RequiredFieldValidator. Its length limit is 3 characters.
        /// </summary>
        [DataMember()]
        [IsBranchPropertyAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        /// <summary>
        /// CodigoPersona is both required and numeric, so an empty value and a non-numeric value
        /// are checked separately.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoPersona { get { return _CodigoPersona; } set { _CodigoPersona = value; } }

        /// <summary>
        /// Same checks as CodigoPersona; the attribute order differs but declares the same set.
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// CodigoTipo is the value joined to DGTCODIFI.CODCODIGO, so a value that is valid in
        /// length (at most 4 characters) but absent from the person-type family finds no codifier
        /// match.
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(4)]
        [DataMember()]
        public Field CodigoTipo { get { return _CodigoTipo; } set { _CodigoTipo = value; } }

        /// <summary>
        /// SinNif is numeric but not required, so an empty value passes the required check, which
        /// is not declared on it.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field SinNif { get { return _SinNif; } set { _SinNif = value; } }

        /// <summary>
        /// Seven properties carry Anonymize: Nombre, NombreDenominacionSocial, Apellido1,
        /// Apellido2, Nif, Direccion and EMail. Poblacion, Telefono, the postal code and the floor,
        /// stair, door and number fields are not marked, and a new personal field gets the mark
        /// only if the attribute is added.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(150)]
        [Anonymize()]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(150)]
        public Field NombreDenominacionSocial { get { return _NombreDenominacionSocial; } set { _NombreDenominacionSocial = value; } }

        [DataMember()]
        [StringLengthValidator(150)]
        [Anonymize()]
        public Field Apellido1 { get { return _Apellido1; } set { _Apellido1 = value; } }

        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(150)]
        public Field Apellido2 { get { return _Apellido2; } set { _Apellido2 = value; } }

        /// <summary>
        /// Nif allows up to 25 characters, the same limit as Telefono.
        /// </summary>
        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(25)]
        public Field Nif { get { return _Nif; } set { _Nif = value; } }

        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(150)]
        public Field Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }

        [DataMember()]
        [StringLengthValidator(25)]
        public Field Telefono { get { return _Telefono; } set { _Telefono = value; } }

        /// <summary>
        /// Length validators here set only an upper bound. A five-character postal code passes the
        /// limit of 10, and so does an empty one.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(10)]
        public Field CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } }

        /// <summary>
        /// CodigoMunicipio allows up to 4 characters, while CodigoProvincia below allows 2 and
        /// CodigoPais allows 5.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoMunicipio { get { return _CodigoMunicipio; } set { _CodigoMunicipio = value; } }

        /// <summary>
        /// Provincia is free text of up to 100 characters, separate from the coded CodigoProvincia.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(100)]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field DireccionPiso { get { return _DireccionPiso; } set { _DireccionPiso = value; } }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field DireccionEscalera { get { return _DireccionEscalera; } set { _DireccionEscalera = value; } }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field DireccionPortal { get { return _DireccionPortal; } set { _DireccionPortal = value; } }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field DireccionNumero { get { return _DireccionNumero; } set { _DireccionNumero = value; } }

        [DataMember()]
        [StringLengthValidator(2)]
        public Field CodigoProvincia { get { return _CodigoProvincia; } set { _CodigoProvincia = value; } }

        /// <summary>
        /// Pais is free text of up to 50 characters, separate from the coded CodigoPais.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Pais { get { return _Pais; } set { _Pais = value; } }

        [DataMember()]
        [StringLengthValidator(5)]
        public Field CodigoPais { get { return _CodigoPais; } set { _CodigoPais = value; } }

        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(100)]
        public Field EMail { get { return _EMail; } set { _EMail = value; } }

        /// <summary>
        /// Protocolo and TipoIntervencion are numeric-only and optional; no range is declared on
        /// either.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field Protocolo { get { return _Protocolo; } set { _Protocolo = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field TipoIntervencion { get { return _TipoIntervencion; } set { _TipoIntervencion = value; } }

        /// <summary>
        /// TipoVia is the only property with no validator attribute at all, so no length limit is
        /// declared for ECLVIADES.
        /// </summary>
        [DataMember()]
        public Field TipoVia { get { return _TipoVia; } set { _TipoVia = value; } }
        #endregion

    }
    /// <summary>
    /// Modelo expediente persona
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntExpedientePersonaModel
    {

        /// <summary>
        /// Every backing field starts at 0 or an empty string, except _TipoIntervencion. A model
        /// that nothing has filled reads as zeros and empty strings instead of nulls.
        /// </summary>
        private int _Codigo = 0;

        private string _Delegacion = "";

        private int _CodigoPersona = 0;
        private int _CodigoExpediente = 0;
        private string _CodigoTipo = "";
        private int _SinNif = 0;
        private string _Nombre = "";
        private string _NombreDenominacionSocial = "";
        private string _Apellido1 = "";
        private string _Apellido2 = "";
        private string _Nif = "";
        private string _Direccion = "";
        private string _Poblacion = "";
        private string _Telefono = "";
        private string _CodigoPostal = "";
        private string _CodigoMunicipio = "";
        private string _Provincia = "";
        private string _DireccionPiso = "";
        private string _DireccionEscalera = "";
        private string _DireccionPortal = "";
        private string _DireccionNumero = "";
        private string _CodigoProvincia = "";
        private string _Pais = "";
        private string _CodigoPais = "";
        private string _EMail = "";
        private int _Protocolo = 0;
        /// <summary>
        /// A fresh model holds null here while the other integer fields hold 0. Callers should
        /// check HasValue before using the value.
        /// </summary>
        private int? _TipoIntervencion = null; // Se hace nullable
        private string _TipoVia = "";

        /// <summary>
        /// This class has no GenericModel base, so it carries no Field metadata, validators or
        /// relations. Only the DataTableColumnAssignation names tie it to the request class.
        /// </summary>
        public EntExpedientePersonaModel() : base() { }

        #region Indice1
        /// <summary>
        ///Codigo
        /// </summary>
        [DataTableColumnAssignation("ECLCODIGO")]
        [DataMember()]
        public int Codigo
        {
            // Each property passes straight through to its backing field with no validation or
            // trimming; the declared checks exist only on the request class.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        #endregion

        #region Descripcion
        /// <summary>
        ///Delegacion
        /// </summary>
        [DataTableColumnAssignation("ECLDELEGA")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        ///Codigo Persona
        /// </summary>
        [DataTableColumnAssignation("ECLCODPER")]
        [DataMember()]
        public int CodigoPersona
        {
            get { return _CodigoPersona; }
            set { _CodigoPersona = value; }
        }
        /// <summary>
        ///Codigo Expediente
        /// </summary>
        [DataTableColumnAssignation("ECLCODEXP")]
        [DataMember()]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        ///Codigo Tipo
        /// </summary>
        [DataTableColumnAssignation("ECLCODTIP")]
        [DataMember()]
        public string CodigoTipo
        {
            // The model maps only DGTEXPPER columns, so it has no property for any codifier column
            // that the request's join brings in.
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }
        /// <summary>
        ///Sin NIF
        /// </summary>
        [DataTableColumnAssignation("ECLSINNIF")]
        [DataMember()]
        public int SinNif
        {
            // SinNif is an int here, matching the Int32 field on the request.
            get { return _SinNif; }
            set { _SinNif = value; }
        }
        /// <summary>
        ///Nombre 
        /// </summary>
        [DataTableColumnAssignation("ECLNOMBRE")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Nombre Denominacion Social
        /// </summary>
        [DataTableColumnAssignation("ECLNOMDES")]
        [DataMember()]
        public string NombreDenominacionSocial
        {
            get { return _NombreDenominacionSocial; }
            set { _NombreDenominacionSocial = value; }
        }
        /// <summary>
        ///Primer Apellido
        /// </summary>
        [DataTableColumnAssignation("ECLAPELL1")]
        [DataMember()]
        public string Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }
        /// <summary>
        ///Segundo Apellido
        /// </summary>
        [DataTableColumnAssignation("ECLAPELL2")]
        [DataMember()]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }
        /// <summary>
        ///NIF
        /// </summary>
        [DataTableColumnAssignation("ECLNUMNIF")]
        [DataMember()]
        public string Nif
        {
            get { return _Nif; }
            set { _Nif = value; }
        }
        /// <summary>
        ///Direccion
        /// </summary>
        [DataTableColumnAssignation("ECLDIRECC")]
        [DataMember()]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        ///Poblacion 
        /// </summary>
        [DataTableColumnAssignation("ECLPOBLAC")]
        [DataMember()]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        /// <summary>
        ///Telefono
        /// </summary>
        [DataTableColumnAssignation("ECLTELEFO")]
        [DataMember()]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        ///Codigo Postal
        /// </summary>
        [DataTableColumnAssignation("ECLCODPOS")]
        [DataMember()]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        /// <summary>
        ///Codigo Municipio 
        /// </summary>
        [DataTableColumnAssignation("ECLCODMUN")]
        [DataMember()]
        public string CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }
        /// <summary>
        ///Provincia
        /// </summary>
        [DataTableColumnAssignation("ECLPROVIN")]
        [DataMember()]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        ///Direccion Piso
        /// </summary>
        [DataTableColumnAssignation("ECLDIRPIS")]
        [DataMember()]
        public string DireccionPiso
        {
            get { return _DireccionPiso; }
            set { _DireccionPiso = value; }
        }
        /// <summary>
        ///Direccion Escalera
        /// </summary>
        [DataTableColumnAssignation("ECLDIRESC")]
        [DataMember()]
        public string DireccionEscalera
        {
            get { return _DireccionEscalera; }
            set { _DireccionEscalera = value; }
        }
        /// <summary>
        ///Direccion Portal
        /// </summary>
        [DataTableColumnAssignation("ECLDIRPOR")]
        [DataMember()]
        public string DireccionPortal
        {
            get { return _DireccionPortal; }
            set { _DireccionPortal = value; }
        }
        /// <summary>
        ///Direccion Numero
        /// </summary>
        [DataTableColumnAssignation("ECLDIRNUM")]
        [DataMember()]
        public string DireccionNumero
        {
            get { return _DireccionNumero; }
            set { _DireccionNumero = value; }
        }
        /// <summary>
        ///Codigo Provincia 
        /// </summary>
        [DataTableColumnAssignation("ECLCODPRO")]
        [DataMember()]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        /// <summary>
        ///Pais
        /// </summary>
        [DataTableColumnAssignation("ECL_PAIS")]
        [DataMember()]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        /// <summary>
        ///Codigo Pais
        /// </summary>
        [DataTableColumnAssignation("ECLCODPAI")]
        [DataMember()]
        public string CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }
        /// <summary>
        ///E-Mail
        /// </summary>
        [DataTableColumnAssignation("ECL_EMAIL")]
        [DataMember()]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
        /// <summary>
        ///Protocolo
        /// </summary>
        [DataTableColumnAssignation("ECLPROTOC")]
        [DataMember()]
        public int Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }
        /// <summary>
        ///Tipo de Intervención 
        /// </summary>
        [DataTableColumnAssignation("ECLTIPINT")]
        [DataMember()]
        public int? TipoIntervencion
        {
            // Returns null until a value is assigned, so arithmetic or comparisons on it must
            // handle the empty case.
            get { return _TipoIntervencion; }
            set { _TipoIntervencion = value; }
        }
        /// <summary>
        ///Tipo de Vía 
        /// </summary>
        [DataTableColumnAssignation("ECLVIADES")]
        [DataMember()]
        public string TipoVia
        {
            // TipoVia maps to ECLVIADES, a column name that does not follow the property name, so
            // keep it in step with the request's _TipoVia field.
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }
        #endregion
    }
}
