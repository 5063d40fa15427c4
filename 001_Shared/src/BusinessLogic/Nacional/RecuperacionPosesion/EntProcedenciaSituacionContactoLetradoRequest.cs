/*
 * Describes the DGTPROSLE table, which links a procedencia to a situación de contacto con letrado,
 * as Fields with their columns. The constructor adds two left joins from DGTPROSLE, one to
 * DGTPROCED for PRONOMBRE and one to DGTSITLET for SLEDESCRI. Both codes are required and numeric,
 * and both descriptive texts are limited to 100 characters. The layout follows
 * EntProcedenciaSituacionComercialRequest, with different table and column names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [DataContract]
    [Serializable]
    public class EntProcedenciaSituacionContactoLetradoRequest:GenericModel
    {
        /// <summary>
        /// The first two booleans are true here and false on the other Fields in this class, and
        /// the Codigo property carries no validator.
        /// </summary>
        private Field _Codigo = new Field("PSLCODIGO", DbType.Int32, TipoTablaBD.DGTPROSLE, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("PSLCODPRO", DbType.Int32, TipoTablaBD.DGTPROSLE, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// Paired with TipoBusqueda.SituacionContactoLetrado, just as CodigoProcedencia is paired
        /// with TipoBusqueda.Procedencia. The table that supplies the description is DGTSITLET, not
        /// DGTPROSLE.
        /// </summary>
        private Field _CodigoSituacionContactoLetrado = new Field("PSLCODSLE", DbType.Int32, TipoTablaBD.DGTPROSLE, "Código Situación Contacto Letrado", false, false, false, true, null, TipoBusqueda.SituacionContactoLetrado);
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// SLEDESCRI lives in DGTSITLET and only gets a value through the second join in the
        /// constructor.
        /// </summary>
        private Field _SituacionContactoLetrado = new Field("SLEDESCRI", DbType.String, TipoTablaBD.DGTSITLET, "Situación Contacto Letrado", false, false, false, false, false, false);
        /// <summary>
        /// Both relations are LeftJoins from DGTPROSLE, so link rows without a matching procedencia
        /// or situación are kept, and the joined names are then empty.
        /// </summary>
        public EntProcedenciaSituacionContactoLetradoRequest()
        {
            //R_P_T_DGTPROSLE_DGTPROCED
            List<Condition> jointConditions1 =new  List<Condition>();
            // PSLCODPRO is matched against PROCODIGO, with both written as table.column, and this
            // join supplies the procedencia name.
            jointConditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSLE, "PSLCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation jointRelation1 = new Relation(TipoTablaBD.DGTPROSLE, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, jointConditions1);
            RelationList.Add(jointRelation1);

            //R_P_T_DGTPROSLE_DGTSITLET
            List<Condition> jointConditions2 =new  List<Condition>();
            // PSLCODSLE is matched against SLECODIGO in DGTSITLET. If these column names change,
            // the strings here and the Field declarations above must change together.
            jointConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSLE, "PSLCODSLE"), string.Format("{0}.{1}", TipoTablaBD.DGTSITLET, "SLECODIGO")));
            Relation jointRelation2 = new Relation(TipoTablaBD.DGTPROSLE, TipoTablaBD.DGTSITLET, RelationType.LeftJoin, jointConditions2);
            RelationList.Add(jointRelation2);
        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Both linked codes are required and numeric. The joined text properties below only carry
        /// a 100-character limit.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoSituacionContactoLetrado
        {
            get { return _CodigoSituacionContactoLetrado; }
            set { _CodigoSituacionContactoLetrado = value; }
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
        public Field SituacionContactoLetrado
        {
            get { return _SituacionContactoLetrado; }
            set { _SituacionContactoLetrado = value; }
        }
    }
}
