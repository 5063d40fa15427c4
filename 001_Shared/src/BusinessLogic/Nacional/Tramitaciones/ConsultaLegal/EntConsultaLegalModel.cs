/*
 * Defines two views of the legal query table DGTCONLEG. EntConsultaLegalModel carries typed
 * values, each tagged with a column name. EntConsultaLegalRequest, a GenericModel, wraps the same
 * columns as Field objects that record the DbType, owning table, display label and flags, and adds
 * validation attributes. Its constructor registers inner-join relations from DGTCONLEG to the
 * legal base table DGTBASLEG and the legal subject table DGTMATLEG. This is how the two
 * description fields, which belong to those joined tables, sit beside the query's own columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Intranet;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal
{
    /// <summary>
    /// Typed entity for one legal query. Dates start at DateTime.MinValue and strings start empty
    /// until assigned.
    /// </summary>
    [DataContract()]
    public class EntConsultaLegalModel
    {
        #region Campos
        private int _Codigo = 0;
        private string _Descripcion = "";
        private System.DateTime _FechaConsulta = System.DateTime.MinValue;
        private string _Titulo="";
        private int _CodigoBaseLegal = 0;
        private int _CodigoMateriaLegal = 0;
        private System.DateTime _AltaBD = System.DateTime.MinValue;
        private System.DateTime _ModificacionBD = System.DateTime.MinValue;
        private string _Usuario = "";
        
        /// <summary>
        /// Created empty rather than null, but the setter can replace it with any list, null
        /// included.
        /// </summary>
        private List<EntDocumentacionIntranetModel> _Documentos = new List<EntDocumentacionIntranetModel>();
        /// <summary>
        /// BSLDESCRI and MALDESCRI are not CLG columns. The request class places them on DGTBASLEG
        /// and DGTMATLEG, and it joins those tables in its constructor.
        /// </summary>
        private string _DescripcionBaseLegal = "";
        private string _DescripcionMateriaLegal = "";
        #endregion

        #region Propiedades

        [DataMember()]
        [DataTableColumnAssignation("CLGCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGFECCON")]
        public System.DateTime FechaConsulta
        {
            get { return _FechaConsulta; }
            set { _FechaConsulta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGTITULO")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGCODBLG")]
        public int CodigoBaseLegal
        {
            get { return _CodigoBaseLegal; }
            set { _CodigoBaseLegal = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGCODMAT")]
        public int CodigoMateriaLegal
        {
            get { return _CodigoMateriaLegal; }
            set { _CodigoMateriaLegal = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGALTABD")]
        public System.DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGMODBD")]
        public System.DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CLGUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// Documentos is the only property here with no column assignment, so it is not tied to any
        /// column of the query row and has to be filled separately.
        /// </summary>
        [DataMember()]
        public List<EntDocumentacionIntranetModel> Documentos
        {
            get { return _Documentos; }
            set { _Documentos = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("BSLDESCRI")]
        public string DescripcionBaseLegal
        {
            get { return _DescripcionBaseLegal; }
            set { _DescripcionBaseLegal = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("MALDESCRI")]
        public string DescripcionMateriaLegal
        {
            get { return _DescripcionMateriaLegal; }
            set { _DescripcionMateriaLegal = value; }
        }

        #endregion
    }
    /// <summary>
    /// Describes the same record column by column for GenericModel. Each Field names its column,
    /// DbType, table and label, followed by boolean flags and, for two fields, extra search
    /// arguments.
    /// </summary>
    [DataContract()]
    public class EntConsultaLegalRequest : GenericModel
    {
        #region Campos
        /// <summary>
        /// Codigo is the only Field in this class whose first three flags are true. All other
        /// fields pass false for them.
        /// </summary>
        private Field _Codigo = new Field("CLGCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Código",true, true, true, true, false, false);
        private Field _Descripcion = new Field("CLGDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Descripción", false, false, false, false);
        private Field _FechaConsulta = new Field("CLGFECCON", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Fecha Consulta", false, false, false, false);
        private Field _Titulo = new Field("CLGTITULO", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Título", false, false, false, false);
        /// <summary>
        /// These two fields pass null and then a TipoBusqueda value (BaseLegal and MateriaLegal),
        /// which the other fields do not. Both also carry numeric and required validators.
        /// </summary>
        private Field _CodigoBaseLegal = new Field("CLGCODBLG", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Código Base Legal", false, false, false, true, null, Shared.Tipos.TipoBusqueda.BaseLegal);
        private Field _CodigoMateriaLegal = new Field("CLGCODMAT", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Código Materia Legal", false, false, false, true, null,Shared.Tipos.TipoBusqueda.MateriaLegal);
        private Field _AltaBD = new Field("CLGALTABD", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Alta BD", false, false, false, true, false, false);
        private Field _ModificacionBD = new Field("CLGMODBD", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Modificación BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("CLGUSUARIO", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCONLEG, "Usuario", false, false, false, true, false, false);
        private List<EntDocumentacionIntranetRequest> _Documentos = new List<EntDocumentacionIntranetRequest>();
        /// <summary>
        /// These description Fields belong to DGTBASLEG and DGTMATLEG, not DGTCONLEG. They depend
        /// on the relations the constructor adds to reach those tables.
        /// </summary>
        private Field _DescripcionBaseLegal = new Field("BSLDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTBASLEG, "Descripción Base Legal", false, false, false, false, false, false);
        private Field _DescripcionMateriaLegal = new Field("MALDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTMATLEG, "Descripción Materia Legal", false, false, false, false, false, false);

        #endregion

        #region Propiedades
        /// <summary>
        /// Titulo is required and limited to 500 characters by its validators. Its fourth Field
        /// flag is still false, unlike the other required fields in this class.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(500)]
        public Field Titulo { get { return _Titulo; } set { _Titulo = value; } }

        [DataMember()]
        [Generic.Validation.DateFormatValidator()]
        public Field FechaConsulta { get { return _FechaConsulta; } set { _FechaConsulta = value; } }
        [DataMember()]
        [Generic.Validation.StringLengthValidator(2500)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        /// <summary>
        /// Codigo has no validator attributes, unlike most other properties in this class.
        /// </summary>
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        [DataMember()]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field CodigoBaseLegal { get { return _CodigoBaseLegal; } set { _CodigoBaseLegal = value; } }
        [DataMember()]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field CodigoMateriaLegal { get { return _CodigoMateriaLegal; } set { _CodigoMateriaLegal = value; } }
        [DataMember()]
        [Generic.Validation.DateFormatValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field AltaBD { get { return _AltaBD; } set { _AltaBD = value; } }
        [DataMember()]
        [Generic.Validation.DateFormatValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field ModificacionBD { get { return _ModificacionBD; } set { _ModificacionBD = value; } }
        [DataMember()]
        [Generic.Validation.StringLengthValidator(50)]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        /// <summary>
        /// Documentos holds request objects, not a Field, so none of this class's validator
        /// attributes apply to it.
        /// </summary>
        [DataMember()]
        public List<EntDocumentacionIntranetRequest> Documentos
        {
            get { return _Documentos; }
            set { _Documentos = value; }
        }
        [DataMember()]
        [Generic.Validation.StringLengthValidator(150)]
        public Field DescripcionBaseLegal
        {
            get { return _DescripcionBaseLegal; }
            set { _DescripcionBaseLegal = value; }
        }
        [DataMember()]
        [Generic.Validation.StringLengthValidator(250)]
        public Field DescripcionMateriaLegal
        {
            get { return _DescripcionMateriaLegal; }
            set { _DescripcionMateriaLegal = value; }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Adds two relations to base.RelationList: DGTCONLEG to DGTBASLEG, then DGTCONLEG to
        /// DGTMATLEG. Both are InnerJoin. Under inner-join semantics, a query row needs a matching
        /// legal base and a matching legal subject to appear.
        /// </summary>
        public EntConsultaLegalRequest()
        {
            //Crear la relación entre las tablas de Consultas y Bases legales
            List<Condition> ConditionList2 = new List<Condition>();
            // Pairs the query's CLGCODBLG with the legal base key BSLCODIGO. Each column is
            // qualified by its table name with a dot.
            ConditionList2.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTCONLEG + ".CLGCODBLG", Shared.Tipos.TipoTablaBD.DGTBASLEG + ".BSLCODIGO"));
            Relation Relation2 = new Relation(Shared.Tipos.TipoTablaBD.DGTCONLEG, Shared.Tipos.TipoTablaBD.DGTBASLEG, RelationType.InnerJoin, ConditionList2);
            base.RelationList.Add(Relation2);

            //Crear la relación entre las tablas de Consultas y Materias
            List<Condition> ConditionList1 = new List<Condition>();
            // Pairs CLGCODMAT with the legal subject key MALCODIGO, using the same table-qualified
            // form as the first relation.
            ConditionList1.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTCONLEG + ".CLGCODMAT", Shared.Tipos.TipoTablaBD.DGTMATLEG + ".MALCODIGO"));
            Relation Relation1 = new Relation(Shared.Tipos.TipoTablaBD.DGTCONLEG, Shared.Tipos.TipoTablaBD.DGTMATLEG, RelationType.InnerJoin, ConditionList1);
            base.RelationList.Add(Relation1);

        }

        #endregion

    }
}
