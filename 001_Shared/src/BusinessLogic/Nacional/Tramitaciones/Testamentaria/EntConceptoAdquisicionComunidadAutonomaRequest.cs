/*
 * Describes a TESCADCOM row as Field objects for GenericModel; each row ties an acquisition
 * concept to an autonomous region and optionally a province. Besides its own columns, it declares
 * CADNOMBRE and CADESUSUF from TESCONADQ, CAUNOMBRE from INTCOMAUT and PRONOMBRE from INTPROVIN.
 * The constructor's three joins bring those tables into the query. Validation attributes require
 * the concept code, the region code and the external reference, and they bound the length of two
 * text fields. EntConceptoAdquisicionComunidadAutonomaModel uses the same column names in its
 * column assignments.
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
    /// <summary>
    /// Entidad mapeada con la tabla TESCADCOM(Tributos - Tramitaciones - Testamentaria - Tablas - Concepto Adquisición Comunidad Autónoma)
    /// </summary>
    [DataContract, Serializable]
    public class EntConceptoAdquisicionComunidadAutonomaRequest : GenericModel
    {
        #region *** Atributos ***

        /// <summary>
        /// Codigo alone passes true for all four leading flags.
        /// </summary>
        private Field _Codigo = new Field(TablaBaseDatosColumna.TESCADCOMColumna.CDCCODIGO.ToString(), DbType.Int32, TipoTablaBD.TESCADCOM, "Código", true, true, true, true, false, false);
        private Field _CodigoConceptoAdquisicion = new Field(TablaBaseDatosColumna.TESCADCOMColumna.CDCCODCAD.ToString(), DbType.Int32, TipoTablaBD.TESCADCOM, "Codigo Concepto Adquisición", false, false, false, true);
        private Field _ReferenciaExterna = new Field(TablaBaseDatosColumna.TESCADCOMColumna.CDCREFEXT.ToString(), DbType.String, TipoTablaBD.TESCADCOM, "Referencia Externa", false, false, false, false);
        /// <summary>
        /// The region and province codes add null and a TipoBusqueda value; no other field in this
        /// class does.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field(TablaBaseDatosColumna.TESCADCOMColumna.CDCCODCAU.ToString(), DbType.Int32, TipoTablaBD.TESCADCOM, "Código Comunidad Autónoma", false, false, false, true, null, Shared.Tipos.TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field(TablaBaseDatosColumna.TESCADCOMColumna.CDCCODPRV.ToString(), DbType.Int32, TipoTablaBD.TESCADCOM, "Código Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Provincia);
        /// <summary>
        /// ConceptoAdquisicion and EsUsufructo belong to TESCONADQ, so they depend on the
        /// constructor's first join.
        /// </summary>
        private Field _ConceptoAdquisicion = new Field(TablaBaseDatosColumna.TESCONADQColumna.CADNOMBRE.ToString(), DbType.String, TipoTablaBD.TESCONADQ, "Concepto Adquisición", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field(TablaBaseDatosColumna.INTCOMAUTColumna.CAUNOMBRE.ToString(), DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field(TablaBaseDatosColumna.INTPROVINColumna.PRONOMBRE.ToString(), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        /// <summary>
        /// Typed DbType.Int16, while the matching model property is an int.
        /// </summary>
        private Field _EsUsufructo = new Field(TablaBaseDatosColumna.TESCONADQColumna.CADESUSUF.ToString(), DbType.Int16, TipoTablaBD.TESCONADQ, "Es Usufructo", false, false, false, false);
        #endregion

        #region *** Constructor ***

        /// <summary>
        /// Builds joins from TESCADCOM: INNER to the acquisition concept and to the region, and
        /// LEFT to the province. A row missing a match in the concept or region table is left out
        /// of the results.
        /// </summary>
        public EntConceptoAdquisicionComunidadAutonomaRequest()
        {
            // Matches CDCCODCAD to CADCODIGO; this join supplies ConceptoAdquisicion and
            // EsUsufructo.
            List<Condition> tesadqConditions = new List<Condition>();
            tesadqConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCADCOM, TablaBaseDatosColumna.TESCADCOMColumna.CDCCODCAD.ToString()), string.Format("{0}.{1}", TipoTablaBD.TESCONADQ, TablaBaseDatosColumna.TESCONADQColumna.CADCODIGO.ToString())));
            Relation tesadq = new Relation(TipoTablaBD.TESCADCOM, TipoTablaBD.TESCONADQ, RelationType.INNER, tesadqConditions);
            base.RelationList.Add(tesadq);

            // Matches CDCCODCAU to CAUCODIGO to fetch the region name CAUNOMBRE.
            List<Condition> intcomautConditions = new List<Condition>();
            intcomautConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCADCOM, TablaBaseDatosColumna.TESCADCOMColumna.CDCCODCAU.ToString()), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, TablaBaseDatosColumna.INTCOMAUTColumna.CAUCODIGO.ToString())));
            Relation intcomaut = new Relation(TipoTablaBD.TESCADCOM, TipoTablaBD.INTCOMAUT, RelationType.INNER, intcomautConditions);
            base.RelationList.Add(intcomaut);

            List<Condition> intproviniConditions = new List<Condition>();
            // The province join is LEFT because CodigoProvincia is not marked as required. A
            // row whose province code has no match in INTPROVIN is therefore kept in the
            // results.
            intproviniConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCADCOM, TablaBaseDatosColumna.TESCADCOMColumna.CDCCODPRV.ToString()), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, TablaBaseDatosColumna.INTPROVINColumna.PROCODIGO.ToString())));
            Relation intprovini = new Relation(TipoTablaBD.TESCADCOM, TipoTablaBD.INTPROVIN, RelationType.LEFT, intproviniConditions);
            base.RelationList.Add(intprovini);
        }
        #endregion

        #region *** Propiedades ***

        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// The concept and region codes are both required and numeric, and each one also drives an
        /// INNER join in the constructor.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoConceptoAdquisicion
        {
            get { return this._CodigoConceptoAdquisicion; }
            set { this._CodigoConceptoAdquisicion = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return this._CodigoComunidadAutonoma; }
            set { this._CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Checked as numeric but not required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvincia
        {
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }

        /// <summary>
        /// No validators; the value is CAUNOMBRE from INTCOMAUT.
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return this._ComunidadAutonoma; }
            set { this._ComunidadAutonoma = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        /// <summary>
        /// Concept name from TESCONADQ, limited to 100 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field ConceptoAdquisicion
        {
            get { return this._ConceptoAdquisicion; }
            set { this._ConceptoAdquisicion = value; }
        }

        /// <summary>
        /// Required and at most 20 characters long, so a 21-character reference fails.
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        [RequiredFieldValidator]
        public Field ReferenciaExterna
        {
            get { return this._ReferenciaExterna; }
            set { this._ReferenciaExterna = value; }
        }

        /// <summary>
        /// Flag from TESCONADQ.CADESUSUF, typed Int16 and carrying no validators.
        /// </summary>
        [DataMember]
        public Field EsUsufructo
        {
            get { return this._EsUsufructo; }
            set { this._EsUsufructo = value; }
        }
        #endregion
    }
}
