/*
 * Describes the query and edit form for visit types on DGTINMTVI. Field objects name each column,
 * type, table and label, and attributes add validation. The constructor relates DGTINMTVI to
 * DGTPROCED so that PRONOMBRE can be read with each visit type and mapped onto
 * EntTipoVisitaModel.Procedencia.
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
    public class EntTipoVisitaRequest : GenericModel
    {
        private Field _Codigo = new Field("TVICODIGO", DbType.Int32, TipoTablaBD.DGTINMTVI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Passes null and TipoBusqueda.ProcedenciaInmueble in its last two positions, the same
        /// lookup value EntTipoInformeRequest gives its CodigoProcedencia.
        /// </summary>
        private Field _CodigoProcedencia = new Field("TVICODPRO", DbType.Int32, TipoTablaBD.DGTINMTVI, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Nombre = new Field("TVINOMBRE", DbType.String, TipoTablaBD.DGTINMTVI, "Nombre", false, false, false, true);
        /// <summary>
        /// Belongs to DGTPROCED, so reading it depends on the relation built in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        public EntTipoVisitaRequest()
        {
            List<Condition> TablesConditionList = new List<Condition>();
            // Equates TVICODPRO with PROCODIGO, so a visit type with TVICODPRO 2 is paired with
            // procedencia 2. The relation is RelationType.Left and is added to the inherited
            // RelationList.
            TablesConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTVI, "TVICODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation TablesRelation = new Relation(TipoTablaBD.DGTINMTVI, TipoTablaBD.DGTPROCED, RelationType.Left, TablesConditionList);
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
        [RequiredFieldValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }
}
