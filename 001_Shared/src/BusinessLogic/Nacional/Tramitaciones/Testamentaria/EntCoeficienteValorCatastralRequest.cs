/*
 * Describes the TESCOECAT coefficient table as Field objects and joins it to INTMUNICI so the
 * municipality name can be carried alongside its code. Field initializers build every Field before
 * the constructor body runs. The constructor then builds one condition pairing TESCOECAT.COCCODMUN
 * with INTMUNICI.MUNCODIGO and registers an inner Relation in the inherited RelationList.
 * CodigoMunicipio, VigenciaDesde and Coeficiente carry RequiredFieldValidator. VigenciaHasta and
 * CoeficienteReductor carry only a DateFormatValidator or an IsNumericValidator.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntCoeficienteValorCatastralRequest:GenericModel
    {
        #region PROPIEDADES PRIVADAS

        private Field _Codigo = new Field("COCCODIGO", DbType.Int32, TipoTablaBD.TESCOECAT, "Código", true, true, true, true, false, false);
        /// <summary>
        /// CodigoMunicipio passes null and TipoBusqueda.Municipio after the flags. Its column
        /// COCCODMUN is the key the constructor joins on.
        /// </summary>
        private Field _CodigoMunicipio = new Field("COCCODMUN", DbType.Int32, TipoTablaBD.TESCOECAT, "Código Municipio", false, false, false, true, null, TipoBusqueda.Municipio);
        /// <summary>
        /// The dates and coefficients use the shorter 8-argument Field constructor, without the two
        /// trailing values that the longer calls pass.
        /// </summary>
        private Field _VigenciaDesde = new Field("COCVIGDES", DbType.DateTime, TipoTablaBD.TESCOECAT, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("COCVIGHAS", DbType.DateTime, TipoTablaBD.TESCOECAT, "Vigencia Hasta", false, false, false, false);
        private Field _Coeficiente= new Field("COCCOEFIC", DbType.Decimal, TipoTablaBD.TESCOECAT, "Coeficiente", false, false, false, true);
        private Field _CoeficienteReductor = new Field("COCCOERED", DbType.Decimal, TipoTablaBD.TESCOECAT, "Coeficiente Reductor", false, false, false, false);
        /// <summary>
        /// Municipio belongs to INTMUNICI, not TESCOECAT, so it depends on the relation added in
        /// the constructor.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
       
        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntCoeficienteValorCatastralRequest()
        {
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> lConditions = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            // For a table value that renders as TESCOECAT, the left side formats to
            // TESCOECAT.COCCODMUN and the right side to INTMUNICI.MUNCODIGO.
            lConditions.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.TESCOECAT, "COCCODMUN"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTMUNICI, "MUNCODIGO")));

            // The relation is declared inner, with TESCOECAT first. The fully qualified names here
            // refer to the same types brought in by the using directives.
            Generic.ModeledBusiness.Relation relation = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.TESCOECAT, Shared.Tipos.TipoTablaBD.INTMUNICI, Generic.ModeledBusiness.RelationType.inner, lConditions);
            this.RelationList.Add(relation);
        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// This property carries both a RequiredFieldValidator and an IsNumericValidator, in line
        /// with the Int32 column it describes.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Unlike VigenciaDesde, VigenciaHasta carries no RequiredFieldValidator; only its
        /// DateFormatValidator applies.
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Coeficiente  
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field CoeficienteReductor
        {
            get { return _CoeficienteReductor; }
            set { _CoeficienteReductor = value; }
        }

        #endregion GETTERS Y SETTERS

    }
}
