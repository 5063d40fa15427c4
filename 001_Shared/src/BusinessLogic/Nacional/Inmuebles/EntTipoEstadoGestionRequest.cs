/*
 * Describes the DGTINMEGE table as Field objects for GenericModel, joined to DGTPROCED so the
 * PRONOMBRE name travels with each row. The constructor builds one inner relation on IEGCODPRO =
 * PROCODIGO and appends it to the inherited RelationList. Each Field pairs a column with its
 * DbType and owning table, and the validator attributes on the properties carry the required,
 * numeric and length checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class EntTipoEstadoGestionRequest : GenericModel
    {
        public EntTipoEstadoGestionRequest()
        {
            List<Condition> relationCondition = new List<Condition>();
            // Each side of the condition is written as table.column so the relation can tell the
            // two tables' columns apart. The PROCODIGO side is what links a row to PRONOMBRE.
            relationCondition.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMEGE, "IEGCODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation procedenciaRelation = new Relation(Tipos.TipoTablaBD.DGTINMEGE, Tipos.TipoTablaBD.DGTPROCED, RelationType.inner, relationCondition);
            this.RelationList.Add(procedenciaRelation);
        }
        private Field _Codigo = new Field("IEGCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMEGE, "Codigo", true, true, true, true, false, false);

        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _Descripcion = new Field("IEGDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMEGE, "Descripcion", false, false, false, true);

        [StringLengthValidator(200)]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private Field _CodigoProcedencia = new Field("IEGCODPRO", DbType.Int32, Tipos.TipoTablaBD.DGTINMEGE, "CodigoProcedencia", false, false, false, true, null, Tipos.TipoBusqueda.ProcedenciaInmueble);

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// Procedencia belongs to DGTPROCED, not DGTINMEGE, so its value depends on the relation
        /// added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// PorDefecto and IndicarMotivo are Int16 columns given typeof(Tipos.TipoSiNo) as the ninth
        /// argument, where CodigoProcedencia instead passes null and a TipoBusqueda value. Neither
        /// has a validator attribute, so no required or numeric check is attached.
        /// </summary>
        private Field _PorDefecto = new Field("IEGDEFECT", DbType.Int16, Tipos.TipoTablaBD.DGTINMEGE, "PorDefecto", false, false, false, false, typeof(Tipos.TipoSiNo), null);

        [System.Runtime.Serialization.DataMember]
        public Field PorDefecto
        {
            get { return _PorDefecto; }
            set { _PorDefecto = value; }
        }

        private Field _IndicarMotivo = new Field("IEGINDMOT", DbType.Int16, Tipos.TipoTablaBD.DGTINMEGE, "IndicarMotivo", false, false, false, false, typeof(Tipos.TipoSiNo), null);

        [System.Runtime.Serialization.DataMember]
        public Field IndicarMotivo
        {
            get { return _IndicarMotivo; }
            set { _IndicarMotivo = value; }
        }


    }
}
