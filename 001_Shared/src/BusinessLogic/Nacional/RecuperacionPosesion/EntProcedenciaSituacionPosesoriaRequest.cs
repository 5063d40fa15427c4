/*
 * Describes the Procedencia–Situación Posesoria link table for the generic model layer. Fields
 * pair each column with its DbType, owning table and label. Validators require the two code
 * columns as numbers and cap the texts at 15 or 100 characters. The constructor adds two relations
 * to the inherited RelationList, from DGTPROSIP to DGTPROCED and to DGTSITPOS, which hold the
 * Procedencia and SituacionPosesoria descriptions.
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
    public class EntProcedenciaSituacionPosesoriaRequest : GenericModel
    {

        /// <summary>
        /// The key field, built with its first four flags true and left without validators.
        /// </summary>
        Field _Codigo = new Field("PSPCODIGO", DbType.Int32, TipoTablaBD.DGTPROSIP, "Código", true, true, true, true, false, false);//PSPCODIGO
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        Field _CodigoProcedencia = new Field("PSPCODPRO", DbType.Int32, TipoTablaBD.DGTPROSIP, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia); //PSPCODPRO
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Like CodigoProcedencia, this passes null and a TipoBusqueda value, here
        /// SituacionPosesoria, where plain fields pass false, false.
        /// </summary>
        Field _CodigoSituacionPosesoria = new Field("PSPCODSIP", DbType.Int32, TipoTablaBD.DGTPROSIP, "Código Situación Posesoria", false, false, false, true, null, TipoBusqueda.SituacionPosesoria);//PSPCODSIP
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoSituacionPosesoria
        {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        /// <summary>
        /// An external reference stored on the link row itself, capped at 15 characters.
        /// </summary>
        Field _ReferenciaExterna = new Field("PSPREFEXT", DbType.String, TipoTablaBD.DGTPROSIP, "Referencia Externa", false, false, false, false, false, false);//PSPREFEXT
        [DataMember]
        [StringLengthValidator(15)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false); //PRONOMBRE
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// SIPDESCRI belongs to DGTSITPOS and connects to this request only through relation1
        /// below.
        /// </summary>
        Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);//SIPDESCRI
        [DataMember]
        [StringLengthValidator(100)]
        public Field SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }
        

        public EntProcedenciaSituacionPosesoriaRequest()
        {
            List<Condition> conditionList0 = new List<Condition>();
            // Matches PSPCODPRO in the link row to PROCODIGO in DGTPROCED; both sides are written
            // as table, dot, column.
            conditionList0.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODPRO"),
                                       string.Format("{0}.{1}",  TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation0 = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTPROCED, RelationType.Default, conditionList0);

            RelationList.Add(relation0);

            
            List<Condition> conditionList1 = new List<Condition>();
            // Matches PSPCODSIP to SIPCODIGO, tying the situación posesoria description to the
            // link row.
            conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODSIP"),
                                       string.Format("{0}.{1}", TipoTablaBD.DGTSITPOS, "SIPCODIGO")));

            Relation relation1 = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.Default, conditionList1);

            RelationList.Add(relation1);

        } 
    }
}
