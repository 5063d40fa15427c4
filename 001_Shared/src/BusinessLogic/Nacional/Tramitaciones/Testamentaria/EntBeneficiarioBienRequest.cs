/*
 * Describes the columns for a TESBENEFI query as Field objects and adds the join needed to bring
 * in the CausaHabiente name. Three Fields belong to TESBENEFI, while CausaHabiente belongs to
 * TESCAUHAB and can only be filled through the relation the constructor registers. CodigoBien and
 * CodigoCausaHabiente are checked as numeric, and CausaHabiente is checked by length.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntBeneficiarioBienRequest : GenericModel
    {
        #region Miembros
        /// <summary>
        /// Codigo is the only Field with its first three flags set, and it carries no validator.
        /// </summary>
        private Field _Codigo = new Field("BENCODIGO", DbType.Int32, TipoTablaBD.TESBENEFI, "Código", true, true, true, true);
        private Field _CodigoBien = new Field("BENCODBIE", DbType.Int32, TipoTablaBD.TESBENEFI, "Código Bien", true, false, false, false);
        private Field _CodigoCausaHabiente = new Field("BENCODCAH", DbType.Int32, TipoTablaBD.TESBENEFI, "Código Causa Habiente", true, false, false, false);
        /// <summary>
        /// This Field names TESCAUHAB, not TESBENEFI, so its value depends on the join built in the
        /// constructor.
        /// </summary>
        private Field _CausaHabiente = new Field("CAHNOMBRE", DbType.String, TipoTablaBD.TESCAUHAB, "Causa Habiente", false, false, false, false);
        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoBien
        {
            get { return _CodigoBien; }
            set { _CodigoBien = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        public Field CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Each new instance appends one relation to the inherited RelationList:
        /// TESBENEFI.BENCODCAH joined to TESCAUHAB.CAHCODIGO, with both sides written as
        /// table.column through string.Format.
        /// </summary>
        public EntBeneficiarioBienRequest()
        {
            //*************************************************************************
            //Relaciones para peticiones tipo SELECT
            //*************************************************************************

            List<Condition> relationConditionList = new List<Condition>();
            //Primera condición
            relationConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESBENEFI, "BENCODCAH")
                                                    , string.Format("{0}.{1}", TipoTablaBD.TESCAUHAB, "CAHCODIGO")));

            // LeftJoin keeps the TESBENEFI rows whose BENCODCAH has no match in TESCAUHAB; for
            // those rows the CAHNOMBRE column has no value.
            Relation relationCausaHabiente = new Relation(TipoTablaBD.TESBENEFI, TipoTablaBD.TESCAUHAB
                                                                , RelationType.LeftJoin, relationConditionList);
            this.RelationList.Add(relationCausaHabiente);
        }

        #endregion
    }
}
