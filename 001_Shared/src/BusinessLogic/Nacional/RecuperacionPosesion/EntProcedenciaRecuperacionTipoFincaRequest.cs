/*
 * Describes one row of DGTPRORTF, which pairs a procedencia code with a tipo finca code, as a
 * GenericModel built from Field objects. Each Field names a column, its DbType, its table and a
 * label. The constructor registers two inner relations, to DGTPROCED and DGTRECTIF, and the
 * Procedencia and TipoFinca fields are declared on those joined tables, so their values depend on
 * those relations. Validator attributes on the properties set the input rules: both codes are
 * required and numeric, ReferenciaExterna is limited to 15 characters and TipoFinca to 100.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntProcedenciaRecuperacionTipoFincaRequest : GenericModel
    {
        #region Variables
        private Field _Codigo = new Field("PTFCODIGO", DbType.Int32, TipoTablaBD.DGTPRORTF, "Código", true, true, true,true);
        /// <summary>
        /// Only the two code fields pass a TipoBusqueda, naming the lookup each is tied to; they
        /// are also the columns the constructor's relations join on.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PTFCODPRO", DbType.Int32, TipoTablaBD.DGTPRORTF, "Código Procedencia",false,false,false, true,null, TipoBusqueda.Procedencia);
        private Field _CodigoTipoFinca = new Field("PTFCODRTF", DbType.Int32, TipoTablaBD.DGTPRORTF, "Código Tipo Finca", false,false,false, true, null, TipoBusqueda.TipoFinca);
        private Field _ReferenciaExterna = new Field("PTFREFEXT", DbType.String, TipoTablaBD.DGTPRORTF, "Referencia Externa",false,false,false,false);
        private Field _CodigoSkynet = new Field("PTFCODSKY", DbType.Int32, TipoTablaBD.DGTPRORTF, "Código Skynet");

        /// <summary>
        /// Procedencia and TipoFinca belong to DGTPROCED and DGTRECTIF, not to DGTPRORTF, so they
        /// can only be filled through the relations added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca");

        #endregion
        #region Constructor
        public EntProcedenciaRecuperacionTipoFincaRequest()
        {

            // Each Condition compares two qualified names built as table, dot and column, for
            // example DGTPRORTF.PTFCODPRO with DGTPROCED.PROCODIGO; the column text repeats the
            // one in the Field above, so renaming one without the other breaks the link.
            List<Condition> ConditionProcedencia = new List<Condition>();
            ConditionProcedencia.Add(new Condition(TipoTablaBD.DGTPRORTF + "." + "PTFCODPRO", TipoTablaBD.DGTPROCED + "." + "PROCODIGO"));
            Relation RelationProcedencia = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTPROCED, RelationType.inner, ConditionProcedencia);
            this.RelationList.Add(RelationProcedencia);

            List<Condition> ConditionTipoFinca = new List<Condition>();
            ConditionTipoFinca.Add(new Condition(TipoTablaBD.DGTPRORTF + "." + "PTFCODRTF", TipoTablaBD.DGTRECTIF + "." + "RTFCODIGO"));
            Relation RelationTipoFinca = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.inner, ConditionTipoFinca);
            this.RelationList.Add(RelationTipoFinca);
        }
        #endregion
        #region Propiedades
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        
        [System.Runtime.Serialization.DataMember]     
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
       
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipoFinca { get { return _CodigoTipoFinca; } set { _CodigoTipoFinca = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }
      
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(15)]
        public Field ReferenciaExterna { get { return _ReferenciaExterna; } set { _ReferenciaExterna = value; } }

        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field TipoFinca { get { return _TipoFinca; } set { _TipoFinca = value; } }

        
        [System.Runtime.Serialization.DataMember]
        public Field CodigoSkynet { get { return _CodigoSkynet; } set { _CodigoSkynet = value; } }
        #endregion
        #region Metodos

        #endregion



    }
}
