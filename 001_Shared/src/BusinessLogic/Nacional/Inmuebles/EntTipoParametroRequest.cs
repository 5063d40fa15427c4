/*
 * Describes the query and edit form for parameter types. Every Field gives a column, a DbType, a
 * table and a label, and the property attributes add validation. Tipo and TipoDato pass an enum
 * type to Field, and CodigoTipoCombo passes TipoBusqueda.TipoCombo, so those three carry an extra
 * type or lookup argument. The constructor registers a relation from DGTINMTPA to DGTINMTCO, which
 * lets TCONOMBRE, the only column from that second table, be read with each parameter type and
 * land in EntTipoParametroModel.TipoCombo.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntTipoParametroRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field passing true for the first four flags; every other field here
        /// passes false for them.
        /// </summary>
        private Field _Codigo = new Field("TPACODIGO", DbType.Int32, TipoTablaBD.DGTINMTPA, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Nombre", false, false, false, true);
        /// <summary>
        /// Passes typeof(TipoParametroTipo) and then null in the last two positions. This is the
        /// reverse of CodigoTipoCombo, which passes null and then a TipoBusqueda value.
        /// </summary>
        private Field _Tipo = new Field("TPATIPPAR", DbType.Int32, TipoTablaBD.DGTINMTPA, "Tipo", false, false, false, true, typeof(TipoParametroTipo), null);
        private Field _FieldSelectEntity = new Field("TPASELENT", DbType.String, TipoTablaBD.DGTINMTPA, "Field Select Entity", false, false, false, false);
        private Field _FieldSelectProperty = new Field("TPASELPRO", DbType.String, TipoTablaBD.DGTINMTPA, "Field Select Property", false, false, false, false);
        private Field _FieldSelectDisplayProperty = new Field("TPASELDPR", DbType.String, TipoTablaBD.DGTINMTPA, "Field Select Display Property", false, false, false, false);
        private Field _FieldWhereEntity = new Field("TPAWHEENT", DbType.String, TipoTablaBD.DGTINMTPA, "Field Where Entity", false, false, false, false);
        /// <summary>
        /// Column TAPWHEPRO must match the DataTableColumnAssignation on
        /// EntTipoParametroModel.FieldWhereProperty character for character.
        /// </summary>
        private Field _FieldWhereProperty = new Field("TAPWHEPRO", DbType.String, TipoTablaBD.DGTINMTPA, "Field Where Property", false, false, false, false);
        private Field _TipoDato = new Field("TPATIPDAT", DbType.Int32, TipoTablaBD.DGTINMTPA, "Tipo Datos", false, false, false, true, typeof(TipoParametroDato), null);
        private Field _Conversor = new Field("TPACONVER", DbType.String, TipoTablaBD.DGTINMTPA, "Conversor", false, false, false, false);
        private Field _CodigoTipoCombo = new Field("TPACODTCO", DbType.Int32, TipoTablaBD.DGTINMTPA, "Código Tipo Combo", false, false, false, true, null, TipoBusqueda.TipoCombo);
        /// <summary>
        /// Only this field is declared against DGTINMTCO, so reading it depends on the relation
        /// added in the constructor.
        /// </summary>
        private Field _TipoCombo = new Field("TCONOMBRE", DbType.String, TipoTablaBD.DGTINMTCO, "Tipo Combo", false, false, false, false, false, false);

        public EntTipoParametroRequest()
        {
            List<Condition> TablesConditionList = new List<Condition>();
            // The condition equates TPACODTCO in DGTINMTPA with TCOCODIGO in DGTINMTCO, so a
            // parameter type with TPACODTCO 4 is paired with the combo type whose TCOCODIGO is 4.
            TablesConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODTCO"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTCO, "TCOCODIGO")));
            // Added to the inherited RelationList as RelationType.Left. Without it, TipoCombo's
            // table would not be related to the main one.
            Relation TablesRelation = new Relation(TipoTablaBD.DGTINMTPA, TipoTablaBD.DGTINMTCO, RelationType.Left, TablesConditionList);
            this.RelationList.Add(TablesRelation);
        }
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [RequiredFieldValidator]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        [DataMember()]
        [StringLengthValidator(250)]
        public Field FieldSelectEntity
        {
            get { return _FieldSelectEntity; }
            set { _FieldSelectEntity = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field FieldSelectProperty
        {
            get { return _FieldSelectProperty; }
            set { _FieldSelectProperty = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field FieldSelectDisplayProperty
        {
            get { return _FieldSelectDisplayProperty; }
            set { _FieldSelectDisplayProperty = value; }
        }
        [DataMember()]
        [StringLengthValidator(250)]
        public Field FieldWhereEntity
        {
            get { return _FieldWhereEntity; }
            set { _FieldWhereEntity = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field FieldWhereProperty
        {
            get { return _FieldWhereProperty; }
            set { _FieldWhereProperty = value; }
        }
        [DataMember()]
        [RequiredFieldValidator]
        public Field TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }
        /// <summary>
        /// Conversor, CodigoTipoCombo and TipoCombo carry no validation attributes, unlike most of
        /// the fields above.
        /// </summary>
        [DataMember()]
        public Field Conversor
        {
            get { return _Conversor; }
            set { _Conversor = value; }
        }
        [DataMember()]
        public Field CodigoTipoCombo
        {
            get { return _CodigoTipoCombo; }
            set { _CodigoTipoCombo = value; }
        }
        [DataMember()]
        public Field TipoCombo
        {
            get { return _TipoCombo; }
            set { _TipoCombo = value; }
        }
    }
}
