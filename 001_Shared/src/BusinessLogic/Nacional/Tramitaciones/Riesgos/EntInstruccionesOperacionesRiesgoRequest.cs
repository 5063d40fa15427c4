/*
 * Describes, as Field objects, the columns of the DGTOPRDES table plus three columns of DGTCODIFI,
 * and links the two tables through an inner Relation added to the inherited RelationList. Each
 * Field pairs a column name with a DbType, a table, a label string and positional flags. The
 * private fields hold these Fields, and the DataMember properties expose them for serialization;
 * only CodigoCodificadorOperacionRiesgo and Instrucciones carry validator attributes. Field
 * initializers run before the constructor body, so every Field already exists when the relation is
 * registered.
 */
using System;

using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;

using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Riesgos
{
    [DataContract()]
    public class EntInstruccionesOperacionesRiesgoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here that passes true for all of its first three flags, and its
        /// property carries no validator attributes.
        /// </summary>
        private Field _Codigo = new Field("OPDCODIGO", DbType.Int32, TipoTablaBD.DGTOPRDES, "Codigo", true, true, true, true, true, false);
        /// <summary>
        /// This is the only Field in this class that passes null and a TipoBusqueda value after the
        /// flags. Its column OPDCODOPE is the left side of the join condition built in the
        /// constructor.
        /// </summary>
        private Field _CodigoCodificadorOperacionRiesgo = new Field("OPDCODOPE", DbType.String, TipoTablaBD.DGTOPRDES, "Codigo Codificador", false, false, false, true, null,TipoBusqueda.CodificadorRiesgos);
        private Field _Instrucciones = new Field("OPDINSTRU", DbType.String, TipoTablaBD.DGTOPRDES, "Instrucción", false, false, false, true,false,true);

        //Campos pertenecientes a la relación DGTCODIFI...
        private Field _CodigoFamilia = new Field("CODCODFAM", DbType.Int32, TipoTablaBD.DGTCODIFI, "Código Familia", false, false, false, false, false, false);
        private Field _ValorAdicional1 = new Field("CODVALFIC", DbType.String, TipoTablaBD.DGTCODIFI, "Valor Adicional 1", false, false, false, false, false, false);
        private Field _Descripcion_ES = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Descripción Español", false, false, false, false, false, false);

        public EntInstruccionesOperacionesRiesgoRequest()
        {
            //La relación, DGTCODIFI.CODCODIGO = DGTOPRDES.OPDCODOPE...            
            List<Condition> lConditions = new List<Condition>();
            // Each side is formatted as table.column. For example, a table value that renders as
            // DGTOPRDES combined with OPDCODOPE gives DGTOPRDES.OPDCODOPE, which is paired with
            // DGTCODIFI.CODCODIGO.
            lConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTOPRDES, "OPDCODOPE"), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));

            // The relation is declared inner, with DGTOPRDES first and DGTCODIFI second. The three
            // DGTCODIFI Fields above come from the table on the right of this relation.
            Relation relation = new Relation(TipoTablaBD.DGTOPRDES, TipoTablaBD.DGTCODIFI, RelationType.inner, lConditions);
            this.RelationList.Add(relation);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The validator attributes on this property carry a required check and a length of 4. The
        /// setter replaces the whole Field, including its column metadata, not just a value.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [StringLengthValidator(4)]
        public Field CodigoCodificadorOperacionRiesgo
        {
            get { return _CodigoCodificadorOperacionRiesgo; }
            set { _CodigoCodificadorOperacionRiesgo = value; }
        }

        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [StringLengthValidator(1000)]
        public Field Instrucciones
        {
            get { return _Instrucciones; }
            set { _Instrucciones = value; }
        }


        [DataMember()]
        public Field CodigoFamilia
        {
            get { return _CodigoFamilia; }
            set { _CodigoFamilia = value; }
        }

        [DataMember()]
        public Field ValorAdicional1
        {
            get { return _ValorAdicional1; }
            set { _ValorAdicional1 = value; }
        }

        [DataMember()]
        public Field Descripcion_ES
        {
            get { return _Descripcion_ES; }
            set { _Descripcion_ES = value; }
        }
    }
}
