/*
 * Describes the Procedencia–Situación Jurídica Finca link table for the generic model layer. Each
 * Field pairs a column with its DbType, owning table and display label, and validator attributes
 * set the input rules. The two code columns are required and numeric, and the text columns are
 * length-limited. The constructor adds two relations to the inherited RelationList. They tie the
 * Procedencia and SituacionJuridicaFinca description fields, which live in DGTPROCED and DGTSIJUFI
 * rather than DGTPROSJF, back to the link row.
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
    public class EntProcedenciaSituacionJuridicaFincaRequest : GenericModel
    {

        /// <summary>
        /// The key field is the only one here built with its first four flags true, and it carries
        /// no validators.
        /// </summary>
        Field _Codigo = new Field("PSJCODIGO", DbType.Int32, TipoTablaBD.DGTPROSJF, "Código", true, true, true, true, false, false);//PSJCODIGO
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Passes null and TipoBusqueda.Procedencia as the last two arguments, where plain fields
        /// pass false, false; the other code field follows the same pattern.
        /// </summary>
        Field _CodigoProcedencia = new Field("PSJCODPRO", DbType.Int32, TipoTablaBD.DGTPROSJF, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia); //PSJCODPRO
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        Field _CodigoSituacionJuridicaFinca = new Field("PSJCODSJF", DbType.Int32, TipoTablaBD.DGTPROSJF, "Código Situación Jurídica Finca", false, false, false, true, null, TipoBusqueda.SituacionJuridicaFinca);//PSJCODSJF
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoSituacionJuridicaFinca
        {
            get { return _CodigoSituacionJuridicaFinca; }
            set { _CodigoSituacionJuridicaFinca = value; }
        }

        Field _ReferenciaExterna = new Field("PSJREFEXT", DbType.String, TipoTablaBD.DGTPROSJF, "Referencia Externa", false, false, false, false, false, false);//PSJREFEXT
        [DataMember]
        [StringLengthValidator(15)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Owned by DGTPROCED, not the link table; it connects to the link row only through
        /// relation0 below.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false); //PRONOMBRE
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        Field _SituacionJuridicaFinca = new Field("SJFDESCRI", DbType.String, TipoTablaBD.DGTSIJUFI, "Situación Jurídica Finca", false, false, false, false, false, false);//SJFDESCRI
        [DataMember]
        [StringLengthValidator(100)]
        public Field SituacionJuridicaFinca
        {
            get { return _SituacionJuridicaFinca; }
            set { _SituacionJuridicaFinca = value; }
        }
        

        public EntProcedenciaSituacionJuridicaFincaRequest()
        {
            List<Condition> conditionList0 = new List<Condition>();
            // Each Condition pairs two columns written as table, dot, column; here the link row's
            // PSJCODPRO is matched to PROCODIGO in DGTPROCED.
            conditionList0.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSJF, "PSJCODPRO"),
                                       string.Format("{0}.{1}",  TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation0 = new Relation(TipoTablaBD.DGTPROSJF, TipoTablaBD.DGTPROCED, RelationType.Default, conditionList0);

            RelationList.Add(relation0);

            
            List<Condition> conditionList1 = new List<Condition>();
            // Same shape as above: PSJCODSJF in the link row is matched to SJFCODIGO, which ties
            // in DGTSIJUFI for the SituacionJuridicaFinca text.
            conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSJF, "PSJCODSJF"),
                                       string.Format("{0}.{1}", TipoTablaBD.DGTSIJUFI, "SJFCODIGO")));

            Relation relation1 = new Relation(TipoTablaBD.DGTPROSJF, TipoTablaBD.DGTSIJUFI, RelationType.Default, conditionList1);

            RelationList.Add(relation1);

        } 
    }
}
