/*
 * Describes quality indicators, their types and their subtypes in two shapes. The plain models
 * hold ints and strings, each tagged with a column name. The GenericModel requests hold Field
 * members that each name a column, a DbType and a table. The indicator request keeps its codes on
 * DGTCALIND but takes its two descriptions from DGTINCTIP and DGTINCSUB, so its constructor links
 * those tables; the subtype request links DGTINCTIP the same way. The type model and the type
 * request each nest a list of their subtype counterparts, forming a type-to-subtypes tree.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros.Calidad
{
    /// <summary>
    /// Request for one indicator row. Each Field is created by its own initializer, so separate
    /// instances start with separate Field objects.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntIndicadorCalidadRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field in this class with the first four flags after its label set to
        /// true, and it has no validator on its property. New code columns here follow this
        /// pattern.
        /// </summary>
        private Field _Codigo = new Field("INDCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTCALIND, "Código", true, true, true, true, false, false);
        private Field _CodigoCalidad = new Field("INDCODCAL", DbType.Int32, Tipos.TipoTablaBD.DGTCALIND, "Código Calidad", false, false, false, false);
        private Field _Dias = new Field("INDNUMDIA", DbType.Int32, Tipos.TipoTablaBD.DGTCALIND, "Días", false, false, false, false);
        /// <summary>
        /// CodigoTipo is the only non-key Field here whose last flag is true, and its property is
        /// also the only one marked with RequiredFieldValidator.
        /// </summary>
        private Field _CodigoTipo = new Field("INDCODINT", DbType.Int32, Tipos.TipoTablaBD.DGTCALIND, "Código Tipo", false, false, false, true);
        private Field _CodigoSubTipo = new Field("INDCODINS", DbType.Int32, Tipos.TipoTablaBD.DGTCALIND, "Código Sub Tipo", false, false, false, false);
        /// <summary>
        /// Tipo and Subtipo live on DGTINCTIP and DGTINCSUB, not on DGTCALIND. The relations added
        /// in the constructor are what tie them to an indicator row, so each description needs its
        /// relation.
        /// </summary>
        private Field _Tipo = new Field("INTDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINCTIP, "Tipo", false, false, false, false);
        private Field _Subtipo = new Field("INSDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINCSUB, "Sub Tipo", false, false, false, false);

        public EntIndicadorCalidadRequest()
        {
            #region Indicadores calidad - Indicador Tipo
            // Each condition pairs two table-qualified names built with "{0}.{1}". Here INDCODINT
            // on DGTCALIND is matched with INTCODIGO on DGTINCTIP.
            List<Condition> conditionListINT = new List<Condition>();
            conditionListINT.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTCALIND, "INDCODINT"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINCTIP, "INTCODIGO")));

            // The relation runs from DGTCALIND to DGTINCTIP and is declared RelationType.left. It
            // is appended to the inherited RelationList, so it is present from construction on.
            Relation relationINT = new Relation(Tipos.TipoTablaBD.DGTCALIND, Tipos.TipoTablaBD.DGTINCTIP, RelationType.left, conditionListINT);
            RelationList.Add(relationINT);
            #endregion

            #region Indicadores calidad - Indicador Subtipo
            // The subtype link uses its own condition list, matching INDCODINS on DGTCALIND with
            // INSCODIGO on DGTINCSUB. This keeps the two relations' conditions separate.
            List<Condition> conditionListSUB = new List<Condition>();
            conditionListSUB.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTCALIND, "INDCODINS"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINCSUB, "INSCODIGO")));

            // Both relations start from DGTCALIND rather than chaining through DGTINCTIP. The
            // subtype description is therefore reached through the indicator's own INDCODINS, not
            // through its type.
            Relation relationSUB = new Relation(Tipos.TipoTablaBD.DGTCALIND, Tipos.TipoTablaBD.DGTINCSUB, RelationType.left, conditionListSUB);
            RelationList.Add(relationSUB);
            #endregion
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoCalidad, Dias, CodigoTipo and CodigoSubTipo all carry IsNumericValidator, while
        /// Codigo carries none.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoCalidad
        {
            get { return _CodigoCalidad; }
            set { _CodigoCalidad = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Dias
        {
            get { return _Dias; }
            set { _Dias = value; }
        }

        /// <summary>
        /// CodigoTipo is the only required property here; the other codes may be left empty as far
        /// as these attributes go.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoSubTipo
        {
            get { return _CodigoSubTipo; }
            set { _CodigoSubTipo = value; }
        }

        /// <summary>
        /// Tipo and Subtipo are capped at 150, the same limit used for the descriptions on the type
        /// and subtype requests below.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        public Field Subtipo
        {
            get { return _Subtipo; }
            set { _Subtipo = value; }
        }
    }

    /// <summary>
    /// Plain subtype record whose defaults are 0 and "", so an instance created in code starts with
    /// no null strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntIndicadorSubTipoModel
    {
        private int _Codigo = 0;
        private int _CodigoTipo = 0;
        private String _Descripcion = "";
        private String _Tipo = "";

        public EntIndicadorSubTipoModel() { }

        [DataMember]
        [DataTableColumnAssignation("INSCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoTipo is tagged INSCODINT, the same column the subtype request matches against
        /// INTCODIGO on DGTINCTIP.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INSCODINT")]
        public int CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INSDESCRI")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// INTDESCRI belongs to DGTINCTIP in the subtype request, so filling Tipo needs rows that
        /// include the linked type table.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INTDESCRI")]
        public String Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }

    /// <summary>
    /// Subtype request that keeps its own columns on DGTINCSUB and reads INTDESCRI from DGTINCTIP
    /// through the single relation added in its constructor.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntIndicadorSubTipoRequest : GenericModel
    {
        private Field _Codigo = new Field("INSCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINCSUB, "Código", true, true, true, true, false, false);
        private Field _CodigoTipo = new Field("INSCODINT", DbType.Int32, Tipos.TipoTablaBD.DGTINCSUB, "Código Tipo", false, false, false, true);
        private Field _Descripcion = new Field("INSDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINCSUB, "Descripción", false, false, false, false);
        private Field _Tipo = new Field("INTDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINCTIP, "Tipo", false, false, false, false);

        public EntIndicadorSubTipoRequest()
        {
            // INSCODINT on DGTINCSUB is matched with INTCODIGO on DGTINCTIP, the same target
            // column the indicator request uses for its type link.
            List<Condition> conditionListINT = new List<Condition>();
            conditionListINT.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINCSUB, "INSCODINT"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINCTIP, "INTCODIGO")));

            Relation relationINT = new Relation(Tipos.TipoTablaBD.DGTINCSUB, Tipos.TipoTablaBD.DGTINCTIP, RelationType.left, conditionListINT);
            RelationList.Add(relationINT);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        /// <summary>
        /// Descripcion is required and capped at 150, while CodigoTipo is only checked for being
        /// numeric.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }

    /// <summary>
    /// Type record that carries its subtypes nested inside it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntIndicadorTipoModel
    {
        private int _Codigo = 0;
        private String _Descripcion = "";
        private List<EntIndicadorSubTipoModel> _IndicadorSubTipo = new List<EntIndicadorSubTipoModel>();
        public EntIndicadorTipoModel() { }

        [DataMember]
        [DataTableColumnAssignation("INTCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTDESCRI")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// IndicadorSubTipo has no column tag, unlike the scalar members. It starts as an empty
        /// list through its initializer, but DataContractSerializer does not run initializers, so
        /// after that serializer reads a payload without this member the list is null.
        /// </summary>
        [DataMember]
        public List<EntIndicadorSubTipoModel> IndicadorSubTipo
        {
            get { return _IndicadorSubTipo; }
            set { _IndicadorSubTipo = value; }
        }
    }

    /// <summary>
    /// Type request whose Fields both sit on DGTINCTIP, so its constructor adds no relations.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntIndicadorTipoRequest : GenericModel
    {
        private Field _Codigo = new Field("INTCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINCTIP, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("INTDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINCTIP, "Descripción", false, false, false, true);
        /// <summary>
        /// The nested subtype requests form a plain list, not a Field, so the list names no column
        /// or table. Each element carries its own Fields and its own DGTINCTIP relation.
        /// </summary>
        private List<EntIndicadorSubTipoRequest> _IndicadorSubTipo = new List<EntIndicadorSubTipoRequest>();

        public EntIndicadorTipoRequest() { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Descripcion is required and capped at 150.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public List<EntIndicadorSubTipoRequest> IndicadorSubTipo
        {
            get { return _IndicadorSubTipo; }
            set { _IndicadorSubTipo = value; }
        }
    }
}
