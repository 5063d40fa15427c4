/*
 * Describes the file-category table DGTCATFIC for the GenericModel layer as one Field per column,
 * each naming its column, DbType, owning table and caption, with validation attributes on the
 * properties. TipoFichero's Field is declared on DGTTIPFIC rather than DGTCATFIC. The constructor
 * registers a relation from DGTCATFIC to DGTTIPFIC, which ties that description to the category
 * row. Child procedence requests travel in a separate list.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCategoriaFicheroRequest : GenericModel
    {
        Field _Codigo = new Field("CAFCODIGO", DbType.Int32, TipoTablaBD.DGTCATFIC, "Código", true, true, true, true, false, false);
        Field _Descripcion = new Field("CAFDESCRI", DbType.String, TipoTablaBD.DGTCATFIC, "Descripción", false, false, false, true);
        Field _CodigoTipoFichero = new Field("CAFCODTFI", DbType.Int32, TipoTablaBD.DGTCATFIC, "Código Tipo Fichero", false, false, false, false, null, TipoBusqueda.TipoFichero);
        Field _TipoFichero = new Field("TFIDESCRI", DbType.String, TipoTablaBD.DGTTIPFIC, "Tipo Fichero", false, false, false, false, false, false);

        List<EntProcedenciaCategoriaFicheroRequest> _ProcedenciasCategoriaFicheros = new List<EntProcedenciaCategoriaFicheroRequest>();

        public EntCategoriaFicheroRequest()
        {
            List<Condition> lstCondiciones = new List<Condition>();
            // Pairs the category column CAFCODTFI with TFICODIGO of DGTTIPFIC, each side written
            // as table, dot, column.
            lstCondiciones.Add(new Condition(TipoTablaBD.DGTCATFIC + "." + "CAFCODTFI", TipoTablaBD.DGTTIPFIC + "." + "TFICODIGO"));
            Relation myRelation = new Relation(TipoTablaBD.DGTCATFIC, TipoTablaBD.DGTTIPFIC, RelationType.Inner, lstCondiciones);
            // Appends to the RelationList inherited from GenericModel; each new instance adds
            // exactly this one relation.
            this.RelationList.Add(myRelation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Of the four Field properties, CodigoTipoFichero and Descripcion carry
        /// RequiredFieldValidator, while Codigo and TipoFichero carry no validator attribute.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoFichero
        {
            get { return _CodigoTipoFichero; }
            set { _CodigoTipoFichero = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }

        [DataMember]
        public List<EntProcedenciaCategoriaFicheroRequest> ProcedenciasCategoriaFicheros
        {
            get { return  _ProcedenciasCategoriaFicheros; }
            set { _ProcedenciasCategoriaFicheros = value; }
        }
    }
}
