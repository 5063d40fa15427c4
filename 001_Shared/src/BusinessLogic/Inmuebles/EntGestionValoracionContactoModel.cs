/*
 * Describes the contact-valuation records of table DGTINMGVC in two forms.
 * EntGestionValoracionContactoRequest is a GenericModel whose private Field objects carry each
 * column's name, database type, table and display label. Its exposed properties carry validator
 * attributes, and its constructor registers an inner join to INTEMPLEA so the user's name is read
 * along with each row. EntGestionValoracionContactoModel is the flat result shape, with plain
 * typed properties whose DataTableColumnAssignation names repeat the column names held by the
 * request's Fields. The computed NombreUsuario alias links the two classes for the user's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntGestionValoracionContactoRequest : GenericModel
    {
        #region Campos

        #region Campos de DGTINMGVC

        /// <summary>
        /// Every Field takes its six flags by position after the label, so their order must follow
        /// the Field constructor's parameters; Codigo is the only Field here that passes true for
        /// the first three.
        /// </summary>
        private Field _Codigo = new Field(
                    "GVCCODIGO",
                    System.Data.DbType.Int32,
                    TipoTablaBD.DGTINMGVC,
                    "Código",
                    true,
                    true,
                    true,
                    true,
                    false,
                    false);

        private Field _CodigoGestion = new Field(
                    "GVCCODGES",
                    System.Data.DbType.Int32,
                    TipoTablaBD.DGTINMGVC,
                    "Código Gestión",
                    false,
                    false,
                    false,
                    true,
                    false,
                    false);

        private Field _Valoracion = new Field(
                    "GVCVALORA",
                    System.Data.DbType.String,
                    TipoTablaBD.DGTINMGVC,
                    "Valoración",
                    false,
                    false,
                    false,
                    true,
                    false,
                    false);

        private Field _Observaciones = new Field(
                    "GVCOBSERV",
                    System.Data.DbType.String,
                    TipoTablaBD.DGTINMGVC,
                    "Observaciones",
                    false,
                    false,
                    false,
                    false,
                    false,
                    false);

        private Field _FechaValoracion = new Field(
                    "GVCFECVAL",
                    System.Data.DbType.DateTime,
                    TipoTablaBD.DGTINMGVC,
                    "Fecha Valoración",
                    false,
                    false,
                    false,
                    false,
                    false,
                    false);

        private Field _CodigoUsuario = new Field(
                    "GVCCODUSU",
                    System.Data.DbType.Int32,
                    TipoTablaBD.DGTINMGVC,
                    "Código Usuario",
                    false,
                    false,
                    false,
                    false,
                    false,
                    false);

        #endregion

        #region Campos de INTEMPLEA

        /// <summary>
        /// The column is a SQL expression rather than a bare column. ISNULL turns a missing first
        /// name into ''. Under SQL Server's default null concatenation, ' ' + EMLAPELLI is NULL
        /// when the surname is NULL, so ISNULL drops the separating space as well: a first name
        /// with a NULL surname yields just the first name, with no trailing space. The AS
        /// NombreUsuario alias is the name the model class maps back to Usuario.
        /// </summary>
        private Field _Usuario = new Field(
                    "ISNULL(EMLNOMBRE,'') + ISNULL(' ' + EMLAPELLI, '') AS NombreUsuario",
                    System.Data.DbType.String,
                    TipoTablaBD.INTEMPLEA,
                    "Nombre usuario",
                    false,
                    false,
                    false,
                    false,
                    false,
                    false);

        #endregion

        #endregion

        /// <summary>
        /// base() runs before this body, so whatever the GenericModel constructor prepares is in
        /// place before RelationList is used here to add the employee join.
        /// </summary>
        public EntGestionValoracionContactoRequest()
            : base()
        {
            List<Condition> conditionsListEmpleado = new List<Condition>();
            // Qualifies both columns with their table names so they stay unambiguous once the join
            // puts both tables in one query; the pair ties each valuation's user code to the
            // employee's user code.
            conditionsListEmpleado.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGVC, "GVCCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            // Inner relation: a valuation whose GVCCODUSU matches no INTEMPLEA row drops out of a
            // joined result instead of appearing with an empty user name.
            Relation relationEmpleado = new Relation(TipoTablaBD.DGTINMGVC, TipoTablaBD.INTEMPLEA, RelationType.Inner, conditionsListEmpleado);
            this.RelationList.Add(relationEmpleado);
        }

        #region Propiedades

        /// <summary>
        /// [DGTINMGVC].[GVCCODIGO]
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// [DGTINMGVC].[GVCCODGES]
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// [DGTINMGVC].[GVCVALORA]
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field Valoracion
        {
            get { return _Valoracion; }
            set { _Valoracion = value; }
        }

        /// <summary>
        /// [DGTINMGVC].[GVCOBSERV]
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            // StringLengthValidator caps the text at 500. Codigo and this field are the only
            // DGTINMGVC Fields here without RequiredFieldValidator, so it may stay empty.
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// [DGTINMGVC].[GVCFECVAL]
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field FechaValoracion
        {
            get { return _FechaValoracion; }
            set { _FechaValoracion = value; }
        }

        /// <summary>
        /// [DGTINMGVC].[GVCCODUSU]
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoUsuario
        {
            // Required and numeric; it is also the join key the constructor matches against
            // EMLCODUSU, so a wrong value loses the user name or, through the inner join, the
            // whole row.
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// [INTEMPLEA].[Nombre Completo Usuario ([EMLNOMBRE] + [EMLAPELLI])]
        /// </summary>
        [DataMember]
        public Field Usuario
        {
            // Carries no validator because its value comes through the join rather than from a
            // DGTINMGVC column the caller fills in.
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        #endregion
    }

    /// <summary>
    /// Holds plain values rather than Field objects. The initialisers below give 0, "" and
    /// DateTime.MinValue, and an instance that is never filled keeps them.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionValoracionContactoModel
    {
        public EntGestionValoracionContactoModel()
        {
        }

        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private string _Valoracion = "";
        private DateTime _FechaValoracion = DateTime.MinValue;
        private int _CodigoUsuario = 0;
        private string _Observaciones = "";
        private string _Usuario = "";

        [DataMember]
        [DataTableColumnAssignation("GVCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GVCCODGES")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GVCVALORA")]
        public string Valoracion
        {
            get { return _Valoracion; }
            set { _Valoracion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GVCFECVAL")]
        public DateTime FechaValoracion
        {
            get { return _FechaValoracion; }
            set { _FechaValoracion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GVCCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GVCOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }
}
