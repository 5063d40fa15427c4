/*
 * Describes the DGTINMECO table as Field objects for GenericModel, with a join to DGTPROCED so
 * each row can also carry the PRONOMBRE name. Each Field pairs a column with its DbType and owning
 * table, and the validator attributes on the properties hold the required, numeric and length
 * checks. The constructor adds the single inner relation on INECODPRO = PROCODIGO. The field
 * initializers run before that body, so the Field objects already exist when the relation is
 * added.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoEstadoComercialRequest : GenericModel
    {
        private Field _Codigo = new Field("INECODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMECO, "Código", true, true, true, true, false, false);

        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

 
        private Field _Descripcion = new Field("INEDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMECO, "Descripción", false, false, false, true);

        [RequiredFieldValidator]
        [StringLengthValidator(500)]
        [System.Runtime.Serialization.DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// CodigoProcedencia is the join column: the constructor's relation matches it to
        /// PROCODIGO. It is also the only Field here given a TipoBusqueda value,
        /// ProcedenciaInmueble.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INECODPRO", DbType.Int32, Tipos.TipoTablaBD.DGTINMECO, "Código Procedencia", false, false, false, true, null, Tipos.TipoBusqueda.ProcedenciaInmueble);

        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// ReferenciaExterna uses the eight-argument Field constructor and carries a
        /// StringLengthValidator of 20, but, unlike Descripcion, no RequiredFieldValidator.
        /// </summary>
        private Field _ReferenciaExterna = new Field("INEREFEXT", DbType.String, Tipos.TipoTablaBD.DGTINMECO, "Referencia Externa", false, false, false, false);

        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        public EntTipoEstadoComercialRequest()
        {
            List<Condition> relationCondition = new List<Condition>();
            relationCondition.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMECO, "INECODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            
            Relation procedenciaRelation = new Relation(Tipos.TipoTablaBD.DGTINMECO, Tipos.TipoTablaBD.DGTPROCED, RelationType.inner, relationCondition);
            this.RelationList.Add(procedenciaRelation);
        }
    }
}
