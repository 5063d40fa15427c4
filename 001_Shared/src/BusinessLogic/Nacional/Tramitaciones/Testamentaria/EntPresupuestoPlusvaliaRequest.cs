/*
 * Defines the Field set for a TESPREPLU plusvalía row and the lookups needed to show it. The
 * constructor chains two left joins: TESPREPLU.PLUCODBIE to TESBIENES.BIECODIGO, then
 * TESBIENES.BIECODMUN to INTMUNICI.MUNCODIGO. Through them the goods description, municipality
 * code, land value and municipality name travel with each line. Validator attributes state the
 * input rules, and two plain string properties carry causante data that is not bound to any column
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntPresupuestoPlusvaliaRequest : GenericModel
    {
        private Field _Codigo = new Field("PLUCODIGO", DbType.Int32, TipoTablaBD.TESPREPLU, "Código", true, true, true, true, false, false);
        private Field _CodigoPresupuesto = new Field("PLUCODPRE", DbType.Int32, TipoTablaBD.TESPREPLU, "Código Presupuesto", false, false, false, true);
        private Field _CodigoBien = new Field("PLUCODBIE", DbType.Int32, TipoTablaBD.TESPREPLU, "Código Bien", false, false, false, true);
        private Field _FechaAdquisicion = new Field("PLU_FECHA", DbType.DateTime, TipoTablaBD.TESPREPLU, "Fecha Adquisición", false, false, false, false);
        private Field _PorcentajeTitularidad = new Field("PLUPORCEN", DbType.Decimal, TipoTablaBD.TESPREPLU, "Porcentaje Titularidad", false, false, false, false);        
        /// <summary>
        /// The bonus is required but carries no numeric validator, so its attributes check only
        /// that it is present.
        /// </summary>
        private Field _BonificacionVivHabitual = new Field("PLUBONVIV", DbType.Int16, TipoTablaBD.TESPREPLU, "Bonificación Viv Habitual", false, false, false, true, false, false);
        /// <summary>
        /// ImporteAPagar is numeric-checked but optional, so it may stay empty while the required
        /// fields are filled.
        /// </summary>
        private Field _ImporteAPagar = new Field("PLUIMPORT", DbType.Decimal, TipoTablaBD.TESPREPLU, "Importe A Pagar", false, false, false, false, false, false);
        /// <summary>
        /// These four fields live in TESBIENES and INTMUNICI, so they are reached only through the
        /// joins built in the constructor.
        /// </summary>
        private Field _Bien = new Field("BIEDESCRI", DbType.String, TipoTablaBD.TESBIENES, "Bien", false, false, false, false);
        private Field _CodigoMunicipio = new Field("BIECODMUN", DbType.Int32, TipoTablaBD.TESBIENES, "Código Municipio", false, false, false, false);
        private Field _ValorSuelo = new Field("BIEVALSUE", DbType.Decimal, TipoTablaBD.TESBIENES, "Valor Suelo", false, false, false, false);
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false);
        /// <summary>
        /// Plain strings rather than Field objects, so they carry no table, column or validator
        /// metadata here and start empty.
        /// </summary>
        private string _CodigoProvinciaCausante = "";
        private string _FechaDefuncionCausante = "";

        public EntPresupuestoPlusvaliaRequest()
            : base()
        {
            List <Condition> condiciones = new List<Condition>();
            // The first join brings in TESBIENES on the goods code, which is where the
            // description, municipality code and land value are read from.
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESPREPLU, "PLUCODBIE"), String.Format("{0}.{1}", TipoTablaBD.TESBIENES, "BIECODIGO")));
            Relation relacion = new Relation(TipoTablaBD.TESPREPLU, TipoTablaBD.TESBIENES, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);

            condiciones = new List<Condition>();
            // The second join starts from TESBIENES, not TESPREPLU, so the municipality is found
            // through the goods row and depends on the first join. For example, a line with
            // PLUCODBIE 7 reaches TESBIENES row 7, takes its BIECODMUN, and looks that code up in
            // INTMUNICI.MUNCODIGO.
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESBIENES, "BIECODMUN"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            relacion = new Relation(TipoTablaBD.TESBIENES, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoBien
        {
            get { return _CodigoBien; }
            set { _CodigoBien = value; }
        }

        [DataMember]
        public Field Bien
        {
            get { return _Bien; }
            set { _Bien = value; }
        }

        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        public Field ValorSuelo
        {
            get { return _ValorSuelo; }
            set { _ValorSuelo = value; }
        }

        [DataMember]
        public Field FechaAdquisicion
        {
            get { return _FechaAdquisicion; }
            set { _FechaAdquisicion = value; }
        }

        /// <summary>
        /// An empty value fails the required check, and a value such as 150 falls outside the 0 to
        /// 100 bounds.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        [RangeValidator(0, 100)]        
        public Field PorcentajeTitularidad
        {
            get { return _PorcentajeTitularidad; }
            set { _PorcentajeTitularidad = value; }
        }

        /// <summary>
        /// Not a Field, so it is serialized as a DataMember but takes no part in column mapping or
        /// validation.
        /// </summary>
        [DataMember]
        public string CodigoProvinciaCausante
        {
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field BonificacionVivHabitual
        {
            get { return _BonificacionVivHabitual; }
            set { _BonificacionVivHabitual = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ImporteAPagar
        {
            get { return _ImporteAPagar; }
            set { _ImporteAPagar = value; }
        }

        [DataMember]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        /// <summary>
        /// Kept as a string rather than a DateTime, so this class imposes no date format on it.
        /// </summary>
        [DataMember]
        public string FechaDefuncionCausante
        {
            get { return _FechaDefuncionCausante; }
            set { _FechaDefuncionCausante = value; }
        }
    }
}
