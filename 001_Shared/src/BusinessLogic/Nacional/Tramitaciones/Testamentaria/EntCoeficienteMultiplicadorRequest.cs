/*
 * Describes a TESCOEMUL coefficient row for GenericModel, pairing each column with a Field that
 * records its name, DbType, table and label. It also declares Fields from INTCOMAUT, INTPROVIN and
 * TESGRUPAR, which resolve through the joins the constructor registers. TESGRUCAU acts as a bridge
 * in those joins and contributes no Field of its own. Validation attributes make the region code,
 * the relationship-group code, the start date and both patrimonio bounds required.
 * EntCoeficienteMultiplicadorModel uses the same column names in its column assignments.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Entidad mapeada con la tabla TESCOEMUL(Tributos - Tramitaciones - Testamentaria - Tablas - Coeficientes Multiplicadores)
    /// </summary>
    [DataContract, Serializable]
    public class EntCoeficienteMultiplicadorRequest : GenericModel
    {
        #region *** Atributos ***

        /// <summary>
        /// Unlike the other TESCOEMUL fields, Codigo passes true for all four leading flags.
        /// </summary>
        private Field _Codigo = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESCODIGO.ToString(), DbType.Int32, TipoTablaBD.TESCOEMUL, "Código", true, true, true, true, false, false);
        private Field _VigenciaDesde = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESVIGDES.ToString(), DbType.DateTime, TipoTablaBD.TESCOEMUL, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESVIGHAS.ToString(), DbType.DateTime, TipoTablaBD.TESCOEMUL, "Vigencia Hasta", false, false, false, false);
        private Field _PatrimonioDesde = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESPATDES.ToString(), DbType.Decimal, TipoTablaBD.TESCOEMUL, "Patrimonio Desde", false, false, false, true);
        private Field _PatrimonioHasta = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESPATHAS.ToString(), DbType.Decimal, TipoTablaBD.TESCOEMUL, "Patrimonio Hasta", false, false, false, true);
        /// <summary>
        /// The two location codes pass null plus a TipoBusqueda value; no other field in this class
        /// names a search type.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESCODCOM.ToString(), DbType.Int32, TipoTablaBD.TESCOEMUL, "Código Comunidad Autónoma", false, false, false, true, null, Shared.Tipos.TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESCODPRV.ToString(), DbType.Int32, TipoTablaBD.TESCOEMUL, "Código Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Provincia);
        private Field _Coeficiente = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESCOEFIC.ToString(), DbType.Decimal, TipoTablaBD.TESCOEMUL, "Coeficiente", false, false, false, false);
        /// <summary>
        /// TESCODGPR is the key used to join TESGRUCAU, not TESGRUPAR directly.
        /// </summary>
        private Field _CodigoGrupoParentescoCCAA = new Field(TablaBaseDatosColumna.TESCOEMULColumna.TESCODGPR.ToString(), DbType.Int32, TipoTablaBD.TESCOEMUL, "Código Grupo Parentesco CCAA", false, false, false, false, false, false);
        /// <summary>
        /// These four Fields name columns of INTCOMAUT, INTPROVIN and TESGRUPAR rather than
        /// TESCOEMUL, so each one relies on a join the constructor adds.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(TablaBaseDatosColumna.INTCOMAUTColumna.CAUNOMBRE.ToString(), DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field(TablaBaseDatosColumna.INTPROVINColumna.PRONOMBRE.ToString(), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _GrupoParentesco = new Field(TablaBaseDatosColumna.TESGRUPARColumna.GRPDESCRI.ToString(), DbType.String, TipoTablaBD.TESGRUPAR, "Grupo Parentesco", false, false, false, false, false, false);
        private Field _CodigoGrupoParentesco = new Field(TablaBaseDatosColumna.TESGRUPARColumna.GRPCODIGO.ToString(), DbType.Int32, TipoTablaBD.TESGRUPAR, "Código Grupo Parentesc", false, false, false, false, false, false);
        #endregion

        #region *** Constructor ***

        /// <summary>
        /// Builds four joins, all INNER but the province one. The last two form a chain: TESCOEMUL joins TESGRUCAU, and
        /// TESGRUCAU joins TESGRUPAR. The TESGRUCAU relation therefore has to be in the list for
        /// the TESGRUPAR condition to refer to a table in the query.
        /// </summary>
        public EntCoeficienteMultiplicadorRequest()
        {
            // The region join matches TESCODCOM to CAUCODIGO. Because it is INNER, a coefficient
            // whose region code has no INTCOMAUT row is dropped.
            List<Condition> intcomautConditions = new List<Condition>();
            intcomautConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCOEMUL, TablaBaseDatosColumna.TESCOEMULColumna.TESCODCOM.ToString()), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, TablaBaseDatosColumna.INTCOMAUTColumna.CAUCODIGO.ToString())));
            Relation intcomaut = new Relation(TipoTablaBD.TESCOEMUL, TipoTablaBD.INTCOMAUT, Generic.ModeledBusiness.RelationType.INNER, intcomautConditions);
            RelationList.Add(intcomaut);

            List<Condition> intproviniConditions = new List<Condition>();
            // The province join pairs TESCODPRV with PROCODIGO. Because it is LEFT, a coefficient
            // row whose province code has no match in INTPROVIN is kept in the results.
            intproviniConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCOEMUL, TablaBaseDatosColumna.TESCOEMULColumna.TESCODPRV.ToString()), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, TablaBaseDatosColumna.INTPROVINColumna.PROCODIGO.ToString())));
            Relation intprovini = new Relation(TipoTablaBD.TESCOEMUL, TipoTablaBD.INTPROVIN, Generic.ModeledBusiness.RelationType.LEFT, intproviniConditions);
            RelationList.Add(intprovini);

            // Links TESCODGPR to GPCCODIGO in TESGRUCAU; the GPCCODGRP value from that same row
            // feeds the next join.
            List<Condition> tesgrucauConditions = new List<Condition>();
            tesgrucauConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCOEMUL, TablaBaseDatosColumna.TESCOEMULColumna.TESCODGPR.ToString()), string.Format("{0}.{1}", TipoTablaBD.TESGRUCAU, TablaBaseDatosColumna.TESGRUCAUColumna.GPCCODIGO.ToString())));
            Relation tesgrucau = new Relation(TipoTablaBD.TESCOEMUL, TipoTablaBD.TESGRUCAU, Generic.ModeledBusiness.RelationType.INNER, tesgrucauConditions);
            RelationList.Add(tesgrucau);

            // This join starts from TESGRUCAU, not TESCOEMUL, and matches GPCCODGRP to GRPCODIGO.
            // For example, a coefficient with TESCODGPR 5 finds the TESGRUCAU row whose GPCCODIGO
            // is 5. That row's GPCCODGRP then picks the TESGRUPAR row that supplies
            // GrupoParentesco and CodigoGrupoParentesco.
            List<Condition> tesgruparConditions = new List<Condition>();
            tesgruparConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESGRUCAU, TablaBaseDatosColumna.TESGRUCAUColumna.GPCCODGRP.ToString()), string.Format("{0}.{1}", TipoTablaBD.TESGRUPAR, TablaBaseDatosColumna.TESGRUPARColumna.GRPCODIGO.ToString())));
            Relation tespargru = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.TESGRUPAR, Generic.ModeledBusiness.RelationType.INNER, tesgruparConditions);
            RelationList.Add(tespargru);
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
        /// Required and numeric, unlike CodigoProvincia, which is optional and only length-checked.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoComunidadAutonoma
        {
            get { return this._CodigoComunidadAutonoma; }
            set { this._CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Region name from INTCOMAUT, limited to 250 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return this._ComunidadAutonoma; }
            set { this._ComunidadAutonoma = value; }
        }

        /// <summary>
        /// The only check is a length of at most two characters, so 28 passes and 123 fails. The
        /// column itself is typed DbType.Int32.
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoProvincia
        {
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }

        /// <summary>
        /// Province name from INTPROVIN, limited to 50 characters.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        /// <summary>
        /// Required and numeric; this is the code matched against TESGRUCAU.GPCCODIGO.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoGrupoParentescoCCAA
        {
            get { return this._CodigoGrupoParentescoCCAA; }
            set { this._CodigoGrupoParentescoCCAA = value; }
        }

        /// <summary>
        /// Group description from TESGRUPAR.GRPDESCRI, limited to 200 characters.
        /// </summary>
        [StringLengthValidator(200)]
        [DataMember]
        public Field GrupoParentesco
        {
            get { return this._GrupoParentesco; }
            set { this._GrupoParentesco = value; }
        }

        /// <summary>
        /// The start date is required and must pass DateFormatValidator. VigenciaHasta below has no
        /// validators, so it can be left empty.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return this._VigenciaDesde; }
            set { this._VigenciaDesde = value; }
        }

        [DataMember]
        public Field VigenciaHasta
        {
            get { return this._VigenciaHasta; }
            set { this._VigenciaHasta = value; }
        }

        /// <summary>
        /// Both patrimonio bounds are required and must be numeric.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field PatrimonioDesde
        {
            get { return this._PatrimonioDesde; }
            set { this._PatrimonioDesde = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field PatrimonioHasta
        {
            get { return this._PatrimonioHasta; }
            set { this._PatrimonioHasta = value; }
        }

        /// <summary>
        /// Checked as numeric but not required, so the coefficient may be left empty.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Coeficiente
        {
            get { return this._Coeficiente; }
            set { this._Coeficiente = value; }
        }

        /// <summary>
        /// Carries GRPCODIGO from TESGRUPAR, reached through TESGRUCAU, and has no validators.
        /// </summary>
        [DataMember]
        public Field CodigoGrupoParentesco
        {
            get { return this._CodigoGrupoParentesco; }
            set { this._CodigoGrupoParentesco = value; }
        }
        #endregion
    }
}
