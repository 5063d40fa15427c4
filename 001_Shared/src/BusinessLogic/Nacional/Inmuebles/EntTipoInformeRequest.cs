/*
 * Describes the query and edit form for report types. Each Field names a column, its DbType, its
 * table and a display label, and the attributes on the properties attach validation to it. The
 * constructor registers a relation from DGTINMTIN to DGTPROCED so that PRONOMBRE, which lives in
 * the other table, can be read with the report-type columns and mapped onto
 * EntTipoInformeModel.Procedencia.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntTipoInformeRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field here whose first four flags are all true; every other field
        /// passes false for them.
        /// </summary>
        private Field _Codigo = new Field("TINCODIGO", DbType.Int32, TipoTablaBD.DGTINMTIN, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Instead of two trailing booleans, this field passes null and then
        /// TipoBusqueda.ProcedenciaInmueble in its last two positions.
        /// </summary>
        private Field _CodigoProcedencia = new Field("TINCODPRO", DbType.Int32, TipoTablaBD.DGTINMTIN, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Nombre = new Field("TINNOMBRE", DbType.String, TipoTablaBD.DGTINMTIN, "Nombre", false, false, false, true);
        private Field _Informe = new Field("TINTIPINF", DbType.String, TipoTablaBD.DGTINMTIN, "Tipo Report", false, false, false, false);
        private Field _Formato = new Field("TINFORMAT", DbType.Int16, TipoTablaBD.DGTINMTIN, "Formato", false, false, false, true, false, false);
        private Field _Plantilla = new Field("TINPLANTI", DbType.String, TipoTablaBD.DGTINMTIN, "Plantilla", false, false, false, false, false, false);
        /// <summary>
        /// Declared against DGTPROCED, not DGTINMTIN, so reading it depends on the relation built
        /// in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        public EntTipoInformeRequest()
        {
            // The single condition equates TINCODPRO in DGTINMTIN with PROCODIGO in DGTPROCED, so
            // a report type with TINCODPRO 3 is paired with the procedencia whose PROCODIGO is 3.
            List<Condition> TablesConditionList = new List<Condition>();
            TablesConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTIN, "TINCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // The relation is declared RelationType.Left and added to the inherited RelationList.
            // Without it, the Procedencia field's table would not be related to DGTINMTIN.
            Relation TablesRelation = new Relation(TipoTablaBD.DGTINMTIN, TipoTablaBD.DGTPROCED, RelationType.Left, TablesConditionList);
            this.RelationList.Add(TablesRelation);
        }
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Informe
        {
            get { return _Informe; }
            set { _Informe = value; }
        }
        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }
        [DataMember()]
        [StringLengthValidator(150)]
        public Field Plantilla
        {
            get { return _Plantilla; }
            set { _Plantilla = value; }
        }
    }
}
