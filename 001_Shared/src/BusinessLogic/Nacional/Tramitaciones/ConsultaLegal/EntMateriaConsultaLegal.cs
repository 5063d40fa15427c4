/*
 * Defines a legal-consultation subject in two shapes. EntMateriaConsultaLegalModel holds one row
 * as plain values mapped to MAL-prefixed columns, plus descriptions of its tax type and subtype
 * taken from LTI and STI columns. EntMateriaConsultaLegalRequest describes the same columns as
 * Field objects with validators. Its constructor adds two inner joins from DGTMATLEG, one to the
 * tax type table and one to the subtype table, and those joins supply the two description fields.
 * The subtype table is the one EntSubTipoImpuestoRequest describes, whose STICODIGO and STIDESCRI
 * columns are used here.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal
{
    [DataContract]
    public class EntMateriaConsultaLegalModel
    {
        /// <summary>
        /// Codes default to 0, text to an empty string and dates to DateTime.MinValue until
        /// assigned.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        private int _CodigoTipoImpuesto = 0;
        private int _CodigoSubTipoImpuesto = 0;
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _Usuario = "";
        private string _DescripcionTipoImpuesto = "";
        private string _DescripcionSubTipoImpuesto = "";

        public EntMateriaConsultaLegalModel()
        {
        }

        [DataTableColumnAssignation("MALCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("MALDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// CodigoTipoImpuesto and CodigoSubTipoImpuesto hold the linked codes; the readable names
        /// are in DescripcionTipoImpuesto and DescripcionSubTipoImpuesto further down.
        /// </summary>
        [DataTableColumnAssignation("MALTIPIMP")]
        [DataMember]
        public int CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MALSTIIMP")]
        public int CodigoSubTipoImpuesto
        {
            get { return _CodigoSubTipoImpuesto; }
            set { _CodigoSubTipoImpuesto = value; }
        }
        [DataTableColumnAssignation("MALALTABD")]
        [DataMember]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataTableColumnAssignation("MALMODBD")]
        [DataMember]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MALUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// These two columns come from the tax type (LTI) and subtype (STI) tables rather than the
        /// MAL columns, so the mapped row must include those joined columns.
        /// </summary>
        [DataTableColumnAssignation("LTIDESCRI")]
        [DataMember]
        public string DescripcionTipoImpuesto
        {
            get { return _DescripcionTipoImpuesto; }
            set { _DescripcionTipoImpuesto = value; }
        }
        [DataTableColumnAssignation("STIDESCRI")]
        [DataMember]
        public string DescripcionSubTipoImpuesto
        {
            get { return _DescripcionSubTipoImpuesto; }
            set { _DescripcionSubTipoImpuesto = value; }
        }
    }

    [DataContract]
    public class EntMateriaConsultaLegalRequest : GenericModel
    {
        /// <summary>
        /// Codigo alone passes true for the first three flags, the same pattern as the other
        /// request types.
        /// </summary>
        private Field _Codigo = new Field("MALCODIGO", DbType.Int32, TipoTablaBD.DGTMATLEG, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("MALDESCRI", DbType.String, TipoTablaBD.DGTMATLEG, "Descripción", false, false, false, false);
        /// <summary>
        /// The two linked-code fields pass null and then a TipoBusqueda value, TipoImpuestoCL or
        /// SubTipoImpuestoCL, as their last arguments.
        /// </summary>
        private Field _CodigoTipoImpuesto = new Field("MALTIPIMP", DbType.Int32, TipoTablaBD.DGTMATLEG, "Código Tipo Impuesto", false, false, false, true, null, TipoBusqueda.TipoImpuestoCL);
        private Field _CodigoSubTipoImpuesto = new Field("MALSTIIMP", DbType.Int32, TipoTablaBD.DGTMATLEG, "Código SubTipo Impuesto", false, false, false, true,null,TipoBusqueda.SubTipoImpuestoCL);
        private Field _AltaBD = new Field("MALALTABD", DbType.DateTime, TipoTablaBD.DGTMATLEG, "Alta BD", false, false, false, true, false, false);
        private Field _ModificacionBD = new Field("MALMODBD", DbType.DateTime, TipoTablaBD.DGTMATLEG, "Modificación BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("MALUSUARIO", DbType.String, TipoTablaBD.DGTMATLEG, "Usuario", false, false, false, true, false, false);


        /// <summary>
        /// These description fields name DGTLEGTII and DGTLEGSTI, so they depend on the joins set
        /// up in the constructor.
        /// </summary>
        private Field _DescripcionTipoImpuesto = new Field("LTIDESCRI", DbType.String, TipoTablaBD.DGTLEGTII, "Descripción Tipo Impuesto", false, false, false, false, false, false);
        private Field _DescripcionSubTipoImpuesto = new Field("STIDESCRI", DbType.String, TipoTablaBD.DGTLEGSTI, "Descripción SubTipo Impuesto", false, false, false, false, false, false);

        public EntMateriaConsultaLegalRequest()
            : base()
        {
            // Each side of a condition is the table name joined to the column by a dot, the same
            // shape that string.Format produces in the population-unit request. Here MALTIPIMP is
            // matched to LTICODIGO.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(TipoTablaBD.DGTMATLEG + ".MALTIPIMP", TipoTablaBD.DGTLEGTII + ".LTICODIGO"));
            Relation relation1 = new Relation(TipoTablaBD.DGTMATLEG, TipoTablaBD.DGTLEGTII, RelationType.InnerJoin, conditions1);
            RelationList.Add(relation1);

            List<Condition> conditions2 = new List<Condition>();
            // MALSTIIMP is matched to STICODIGO, the Codigo column of EntSubTipoImpuestoRequest.
            // The relations are added in order, type first and then subtype.
            conditions2.Add(new Condition(TipoTablaBD.DGTMATLEG + ".MALSTIIMP", TipoTablaBD.DGTLEGSTI + ".STICODIGO"));
            Relation relation2 = new Relation(TipoTablaBD.DGTMATLEG, TipoTablaBD.DGTLEGSTI, RelationType.InnerJoin, conditions2);
            RelationList.Add(relation2);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Descripcion is required, with a limit of 250, wider than the 150 allowed for a
        /// legal-basis description.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Both linked codes are required and checked as numeric, which matches their Int32 column
        /// type.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoSubTipoImpuesto
        {
            get { return _CodigoSubTipoImpuesto; }
            set { _CodigoSubTipoImpuesto = value; }
        }
        /// <summary>
        /// The audit fields follow the same pattern as EntBaseLegalRequest: required dates with a
        /// format check, and a required user name of up to 50.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// The limit of 100 matches the description limit in EntSubTipoImpuestoRequest, and neither
        /// description field is marked required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field DescripcionTipoImpuesto
        {
            get { return _DescripcionTipoImpuesto; }
            set { _DescripcionTipoImpuesto = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field DescripcionSubTipoImpuesto
        {
            get { return _DescripcionSubTipoImpuesto; }
            set { _DescripcionSubTipoImpuesto = value; }
        }
    }
}
