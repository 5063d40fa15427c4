/*
 * Describes one TESMINUSV row for the generic model layer. Each Field pairs a column with its
 * DbType, table and label, and the validator attributes on the matching properties declare the
 * checks that apply to each value. The constructor adds two relations, to INTCOMAUT and INTPROVIN,
 * so the region and province names can be read next to their codes. The properties hand out the
 * Field objects themselves, and DataMember exposes them to data-contract serialization.
 */
using System;
using System.Collections.Generic;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;

using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContractAttribute()]
    public class EntMinusvaliaRequest : GenericModel
    {
        private Field _Codigo = new Field("MINCODIGO", DbType.Int32, TipoTablaBD.TESMINUSV, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The two code columns use the overload that takes a Type, passed as null, and a
        /// TipoBusqueda. The joined name columns further down use the six-flag form instead.
        /// </summary>
        private Field _CodigoCCAA = new Field("MINCODCCA", DbType.Int32, TipoTablaBD.TESMINUSV, "Codigo CCAA", false, false, false, true, (Type)null, TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("MINCODPRV", DbType.Int32, TipoTablaBD.TESMINUSV, "Codigo Provincia", false, false, false, false, (Type)null, TipoBusqueda.Provincia);

        private Field _Descripcion = new Field("MINDESCRI",DbType.String,TipoTablaBD.TESMINUSV,"Descripción", false,false,false,true);
        /// <summary>
        /// Both dates carry DateFormatValidator, but only VigenciaDesde also carries
        /// RequiredFieldValidator.
        /// </summary>
        private Field _VigenciaDesde = new Field("MINVIGDES", DbType.DateTime, TipoTablaBD.TESMINUSV, "Vigencia Desde", false, false, false, false);
        private Field _VigenciaHasta = new Field("MINVIGHAS", DbType.DateTime, TipoTablaBD.TESMINUSV, "Vigencia Hasta", false, false, false, false);
        /// <summary>
        /// MinusvaliaDesde and MinusvaliaHasta each carry RangeValidator(0, 100) and are checked
        /// one at a time. Nothing in this class compares them, so a Desde of 65 with a Hasta of 33
        /// still satisfies both bounds here.
        /// </summary>
        private Field _MinusvaliaDesde = new Field("MINVALDES", DbType.Int32, TipoTablaBD.TESMINUSV, "Minusvalia Desde", false, false, false, true);
        private Field _MinusvaliaHasta = new Field("MINVALHAS", DbType.Int32, TipoTablaBD.TESMINUSV, "Minusvalia Hasta", false, false, false, false);
        /// <summary>
        /// ImporteReduccion is required and numeric but has no range attribute, unlike the two
        /// Minusvalia bounds.
        /// </summary>
        private Field _ImporteReduccion = new Field("MINIMPRED", DbType.Decimal, TipoTablaBD.TESMINUSV, "Importe Reducción", false, false, false,true);

        //-----Campos de CCAA-------
        private Field _CCAA = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "CCAA", false, false, false, false, false, false);

        //-----Campos Provincia--------
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        public EntMinusvaliaRequest()
        {
            // Each condition equates a TESMINUSV code column with the key of a lookup table. This
            // join also uses OUTER_SUP, so a row whose region code finds no INTCOMAUT match is
            // kept, with CCAA left empty.
            List<Condition> lstConditionsCCAA = new List<Condition>();
            lstConditionsCCAA.Add(new Condition(TipoTablaBD.TESMINUSV + ".MINCODCCA", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation relationCCAA = new Relation(TipoTablaBD.TESMINUSV, TipoTablaBD.INTCOMAUT,
                RelationType.OUTER_SUP, lstConditionsCCAA);
            this.RelationList.Add(relationCCAA);

            List<Condition> lstConditionsProvincia = new List<Condition>();
            lstConditionsProvincia.Add(new Condition(TipoTablaBD.TESMINUSV + ".MINCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            // OUTER_SUP keeps rows whose province code is empty or unmatched, leaving Provincia
            // empty, since CodigoProvincia itself is not required.
            Relation relationProvincia = new Relation(TipoTablaBD.TESMINUSV, TipoTablaBD.INTPROVIN,
                RelationType.OUTER_SUP, lstConditionsProvincia);
            this.RelationList.Add(relationProvincia);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]    
        [DataMember()]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }
        [DataMember()]
        public Field CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


        [DateFormatValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember()]
        [DateFormatValidator()]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Descripcion must be present and is limited to 50 by StringLengthValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)] 
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        [RangeValidator(0,100)]
        [RequiredFieldValidator()]
        public Field MinusvaliaDesde
        {
            get { return _MinusvaliaDesde; }
            set { _MinusvaliaDesde = value; }
        }

        [IsNumericValidator()]
        [RangeValidator(0, 100)]
        [DataMember()]
        public Field MinusvaliaHasta
        {
            get { return _MinusvaliaHasta; }
            set { _MinusvaliaHasta = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember()]
        public Field ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }
    }
}
