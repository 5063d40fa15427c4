/*
 * Describes the Procedencia–Situación Negociación link table for the generic model layer. Each
 * Field carries its column's DbType, owning table and display label, and validator attributes set
 * the input rules. CodigoProcedencia and CodigoSituacionNegociacion are required and numeric,
 * while CodigoProcedenciaEstado is numeric but not required. The constructor builds four relations
 * on the inherited RelationList. Three start at DGTPROSIN and reach DGTPROCED, DGTSITNEG and
 * DGTPRORES. The fourth continues from DGTPRORES to DGTRECEST, which holds the Estado text.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [DataContract]
    public class EntProcedenciaSituacionNegociacionRequest : GenericModel
    {

        /// <summary>
        /// The key field: built with its first four flags true and left without validators.
        /// </summary>
        Field _Codigo = new Field("PSNCODIGO", DbType.Int32, TipoTablaBD.DGTPROSIN, "Código", true, true, true, true, false, false);//PSNCODIGO
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        Field _CodigoProcedencia = new Field("PSNCODPRO", DbType.Int32, TipoTablaBD.DGTPROSIN, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia); //PSNCODPRO
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        Field _CodigoSituacionNegociacion = new Field("PSNCODSIN", DbType.Int32, TipoTablaBD.DGTPROSIN, "Código Situación Negociación", false, false, false, true, null, TipoBusqueda.SituacionNegociacion);//PSNCODSIN
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoSituacionNegociacion
        {
            get { return _CodigoSituacionNegociacion; }
            set { _CodigoSituacionNegociacion = value; }
        }

        /// <summary>
        /// Unlike the other two code fields, this one has no RequiredFieldValidator and passes
        /// false, false instead of a TipoBusqueda. No required check applies to it here, but any
        /// value that is given must still pass IsNumericValidator.
        /// </summary>
        Field _CodigoProcedenciaEstado = new Field("PSNCODEST", DbType.Int32, TipoTablaBD.DGTPROSIN, "Código Procedencia Estado", false, false, false, false, false, false);//PSNCODEST
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedenciaEstado
        {
            get { return _CodigoProcedenciaEstado; }
            set { _CodigoProcedenciaEstado = value; }
        }

        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false); //PRONOMBRE
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        Field _SituacionNegociacion = new Field("SINDESCRI", DbType.String, TipoTablaBD.DGTSITNEG, "Situación Negociación", false, false, false, false, false, false);//SINDESCRI
        [DataMember]
        [StringLengthValidator(100)]
        public Field SituacionNegociacion
        {
            get { return _SituacionNegociacion; }
            set { _SituacionNegociacion = value; }
        }

        /// <summary>
        /// Estado allows 20 characters, against 100 for the other two descriptions, and its column
        /// belongs to DGTRECEST.
        /// </summary>
        Field _Estado = new Field("RESDESCRI", DbType.String, TipoTablaBD.DGTRECEST, "Estado", false, false, false, false, false, false);//RESDESCRI
        [DataMember]
        [StringLengthValidator(20)]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        public EntProcedenciaSituacionNegociacionRequest()
        {
            List<Condition> conditionList0 = new List<Condition>();
            // PSNCODPRO in the link row is matched to PROCODIGO, bringing in the procedencia name.
            conditionList0.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIN, "PSNCODPRO"),
                                       string.Format("{0}.{1}",  TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation0 = new Relation(TipoTablaBD.DGTPROSIN, TipoTablaBD.DGTPROCED, RelationType.Default, conditionList0);

            RelationList.Add(relation0);

            
            List<Condition> conditionList1 = new List<Condition>();
            // PSNCODSIN is matched to SINCODIGO for the situación de negociación description.
            conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIN, "PSNCODSIN"),
                                       string.Format("{0}.{1}", TipoTablaBD.DGTSITNEG, "SINCODIGO")));

            Relation relation1 = new Relation(TipoTablaBD.DGTPROSIN, TipoTablaBD.DGTSITNEG, RelationType.Default, conditionList1);

            RelationList.Add(relation1);

            List<Condition> conditionList2 = new List<Condition>();
            // PSNCODEST is matched to PRECODIGO in DGTPRORES; this relation is the first step of
            // the two-step path to the estado description.
            conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIN, "PSNCODEST"),
                                       string.Format("{0}.{1}", TipoTablaBD.DGTPRORES, "PRECODIGO")));

            Relation relation2 = new Relation(TipoTablaBD.DGTPROSIN, TipoTablaBD.DGTPRORES, RelationType.Default, conditionList2);

            RelationList.Add(relation2);

            List<Condition> conditionList3 = new List<Condition>();
            // This condition starts from DGTPRORES, not the link table, so it connects to
            // DGTPROSIN only through relation2. Removing or changing relation2 leaves DGTRECEST
            // and the Estado field with no path to the link row.
            conditionList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORES, "PRECODRES"),
                                       string.Format("{0}.{1}", TipoTablaBD.DGTRECEST, "RESCODIGO")));

            Relation relation3 = new Relation(TipoTablaBD.DGTPRORES, TipoTablaBD.DGTRECEST, RelationType.Default, conditionList3);

            RelationList.Add(relation3);
        }
    }
}
