/*
 * Describes the columns of the DGTINMTEN table as Field objects for the GenericModel machinery,
 * and joins that table to DGTPROCED so the Procedencia name can be read next to each row. The
 * constructor registers one inner relation matching ITECODPRO on the main table to PROCODIGO on
 * DGTPROCED. Each Field names its column, DbType and owning table, and validator attributes on the
 * properties carry the required, numeric and length checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoEnvioRequest : GenericModel
    {
        public EntTipoEnvioRequest()
        {
            // The condition strings are built as table.column pairs so the relation can name
            // columns from two tables. Because the relation is inner, a row whose ITECODPRO has no
            // DGTPROCED match drops out of any query that uses it.
            List<Condition> relationCondition = new List<Condition>();
            relationCondition.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMTEN, "ITECODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation procedenciaRelation = new Relation(Tipos.TipoTablaBD.DGTINMTEN, Tipos.TipoTablaBD.DGTPROCED, RelationType.inner, relationCondition);
            this.RelationList.Add(procedenciaRelation);
        }
        private Field _Codigo = new Field("ITECODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMTEN, "Código", true, true, true, true, false, false);

        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _CodigoProcedencia = new Field("ITECODPRO", DbType.Int32, Tipos.TipoTablaBD.DGTINMTEN, "Código Procedencia", false, false, false, true, null, Tipos.TipoBusqueda.ProcedenciaInmueble);

        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia is the one field here owned by DGTPROCED rather than DGTINMTEN, so its value
        /// is reachable only through the relation added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(250)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private Field _Nombre = new Field("ITENOMBRE", DbType.String, Tipos.TipoTablaBD.DGTINMTEN, "Nombre", false, false, false, true);

        [RequiredFieldValidator]
        [StringLengthValidator(60)]
        [System.Runtime.Serialization.DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

 
        private Field _Descripcion = new Field("ITEDESCRIP", DbType.String, Tipos.TipoTablaBD.DGTINMTEN, "Descripción", false, false, false, false, false, false);

        [StringLengthValidator(250)]
        [System.Runtime.Serialization.DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

    }
}
