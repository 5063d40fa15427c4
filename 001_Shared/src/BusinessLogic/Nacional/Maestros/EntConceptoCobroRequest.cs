/*
 * Declares the DGTCONCOB table for the GenericModel layer as four column Fields plus PRONOMBRE
 * from DGTPROCED. Its constructor registers the relation that links the two tables. Only
 * CodigoProcedencia is marked required and numeric. Procedencia, Descripcion and Valor carry
 * length bounds of 100, 100 and 10, and Codigo has no validator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntConceptoCobroRequest : GenericModel
    {
        //Columnas y propiedades de la tabla de entrada-salida
        Field _Codigo = new Field("COCCODIGO", DbType.Int32, TipoTablaBD.DGTCONCOB, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Passes null and TipoBusqueda.Procedencia in its last two positions, where most Fields
        /// here pass booleans.
        /// </summary>
        Field _CodigoProcedencia = new Field("COBCODPRO", DbType.Int32, TipoTablaBD.DGTCONCOB, "Codigo Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        Field _Descripcion = new Field("CODDESCRI", DbType.String, TipoTablaBD.DGTCONCOB, "Descripción", false, false, false, false);
        Field _Valor = new Field("CODVALPRO", DbType.String, TipoTablaBD.DGTCONCOB, "Valor", false, false, false, true, false, false);

        //Campos que no son columnas en la tabla
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        
        
        public EntConceptoCobroRequest()
        {
            List<Condition> lstCondiciones = new List<Condition>();
            // Uses _CodigoProcedencia.DbFieldName for the left side and the bare column PROCODIGO
            // for the right, unlike the table, dot, column strings built in the other requests.
            // Instance field initializers run before the constructor body, so _CodigoProcedencia
            // is already built when it is read here.
            lstCondiciones.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            Relation myRelation = new Relation(TipoTablaBD.DGTCONCOB, TipoTablaBD.DGTPROCED, RelationType.Inner, lstCondiciones);
            // Each new instance appends exactly this one relation to the inherited RelationList.
            this.RelationList.Add(myRelation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

    }
}
