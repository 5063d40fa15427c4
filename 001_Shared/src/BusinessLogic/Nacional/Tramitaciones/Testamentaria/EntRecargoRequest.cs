/*
 * Defines the Field set for a TESMULTAS surcharge row and the two lookups that name its region and
 * province. The constructor adds two independent left joins from TESMULTAS: MULCODCAU to
 * INTCOMAUT.CAUCODIGO and MULCODPRV to INTPROVIN.PROCODIGO. These let CAUNOMBRE and PRONOMBRE come
 * back with each row. Validators require the region code, start day and percentage, keep the
 * percentage within 0 to 100, and cap the region and province names at 250 and 50 characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntRecargoRequest : GenericModel
    {
        private Field _Codigo = new Field("MULCODIGO", DbType.Int32, TipoTablaBD.TESMULTAS, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The region and province code fields are the only ones here built with a TipoBusqueda
        /// value, ComunidadAutonoma and Provincia respectively.
        /// </summary>
        private Field _CodigoCCAA = new Field("MULCODCAU", DbType.Int32, TipoTablaBD.TESMULTAS, "Código Comunidad Autonoma", false, false, false, true, null,TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("MULCODPRV", DbType.Int32, TipoTablaBD.TESMULTAS, "Código Província", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _DiaDesde = new Field("MULDIADES", DbType.Int32, TipoTablaBD.TESMULTAS, "Día Desde", false, false, false, true);
        /// <summary>
        /// DiaHasta is only numeric-checked and not required, so a row may carry a start day
        /// without an end day.
        /// </summary>
        private Field _DiaHasta = new Field("MULDIAHAS", DbType.Int32, TipoTablaBD.TESMULTAS, "Día Hasta", false, false, false, false);
        private Field _Porcentaje = new Field("MULPORCEN", DbType.Decimal, TipoTablaBD.TESMULTAS, "Porcentaje", false, false, false, true);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false,false,false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Província", false, false, false, false,false,false);

        public EntRecargoRequest()
            : base()
        {
            List<Condition> condiciones = new List<Condition>();
            // Both joins start from TESMULTAS, so neither relies on the other, and an unmatched
            // province code leaves the region lookup unaffected.
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESMULTAS, "MULCODCAU"), String.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation relacion = new Relation(TipoTablaBD.TESMULTAS, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);

            condiciones = new List<Condition>();
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESMULTAS, "MULCODPRV"), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            relacion = new Relation(TipoTablaBD.TESMULTAS, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        /// <summary>
        /// Limits the joined region name to 250 characters, against 50 for Provincia.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// The province code is numeric-checked but optional, unlike the required region code.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field DiaDesde
        {
            get { return _DiaDesde; }
            set { _DiaDesde = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field DiaHasta
        {
            get { return _DiaHasta; }
            set { _DiaHasta = value; }
        }

        /// <summary>
        /// The percentage must be present, numeric and within the bounds 0 and 100, so a value of
        /// 120 fails the range check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        [RangeValidator(0, 100)]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
    }
}
