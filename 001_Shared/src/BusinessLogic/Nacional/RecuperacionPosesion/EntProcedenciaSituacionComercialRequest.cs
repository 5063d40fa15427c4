/*
 * Describes the DGTPROSIC table, which links a procedencia to a situación comercial, as Fields
 * with their columns. It also adds two left joins so the procedencia name and the situación
 * description are read from their own tables. The two codes are required and numeric. The
 * descriptive texts are limited to 100 characters, and the Codigo property has no validator.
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
    public class EntProcedenciaSituacionComercialRequest:GenericModel
    {
        /// <summary>
        /// This Field's first two booleans are true, and the same pattern appears only in the
        /// matching Codigo of the letrado request. Codigo itself carries no validator attribute.
        /// </summary>
        private Field _Codigo = new Field("PSCCODIGO", DbType.Int32, TipoTablaBD.DGTPROSIC, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Both linked codes pass null and a TipoBusqueda value as the last two arguments:
        /// Procedencia here, SituacionComercial on the next line.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PSCCODPRO", DbType.Int32, TipoTablaBD.DGTPROSIC, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _CodigoSituacionComercial = new Field("PSCCODSIC", DbType.Int32, TipoTablaBD.DGTPROSIC, "Código Situación Comercial", false, false, false, true, null, TipoBusqueda.SituacionComercial);
        /// <summary>
        /// These two Fields belong to the joined tables DGTPROCED and DGTSITCOM rather than
        /// DGTPROSIC, and they only receive values through the relations added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _SituacionComercial = new Field("SICDESCRI", DbType.String, TipoTablaBD.DGTSITCOM, "Situación Comercial", false, false, false, false, false, false);
        /// <summary>
        /// Both relations are LeftJoins from DGTPROSIC, so a link row whose procedencia or
        /// situación has no match is still returned, with the joined name left empty.
        /// </summary>
        public EntProcedenciaSituacionComercialRequest()
        {
            //R_P_T_DGTPROSIC_DGTPROCED
            List<Condition> jointConditions1 = new List<Condition>();
            // Each Condition compares two column names in table.column form. PSCCODPRO is matched
            // against the procedencia key PROCODIGO.
            jointConditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIC, "PSCCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation jointRelation1 = new Relation(TipoTablaBD.DGTPROSIC, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, jointConditions1);
            RelationList.Add(jointRelation1);

            //R_P_T_DGTPROSIC_DGTSITCOM
            List<Condition> jointConditions2 = new List<Condition>();
            // PSCCODSIC is matched against SICCODIGO, and this join supplies SICDESCRI for the
            // SituacionComercial property.
            jointConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIC, "PSCCODSIC"), string.Format("{0}.{1}", TipoTablaBD.DGTSITCOM, "SICCODIGO")));
            Relation jointRelation2 = new Relation(TipoTablaBD.DGTPROSIC, TipoTablaBD.DGTSITCOM, RelationType.LeftJoin, jointConditions2);
            RelationList.Add(jointRelation2);
        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Both linked codes must be present and numeric, so a link cannot be validated with just
        /// one side filled in.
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
        public Field CodigoSituacionComercial
        {
            get { return _CodigoSituacionComercial; }
            set { _CodigoSituacionComercial = value; }
        }
        /// <summary>
        /// The joined description properties only have a 100-character limit, not a required check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field SituacionComercial
        {
            get { return _SituacionComercial; }
            set { _SituacionComercial = value; }
        }
    }
}
