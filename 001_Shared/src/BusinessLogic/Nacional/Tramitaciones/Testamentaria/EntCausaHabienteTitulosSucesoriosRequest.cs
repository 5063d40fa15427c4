/*
 * Describes one TESCHATIT row as Field objects for GenericModel. Each row links a causa habiente
 * code to a título sucesorio code, with an optional percentage. The constructor registers an INNER
 * join from TESCHATIT to TESTITSUC on CHTCODTIS = TISCODIGO. That join is how TituloSucesorio, a
 * TESTITSUC column, is read alongside the TESCHATIT columns. Validation attributes on the
 * properties decide which inputs are required and set their ranges and lengths.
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
    /// Entidad mapeada con la tabla TESCHATIT(Tributos - Tramitaciones - Testamentaria - Tablas - Causa Habiente Titulos Sucesorios)
    /// </summary>
    [DataContract, Serializable]
    public class EntCausaHabienteTitulosSucesoriosRequest : GenericModel
    {
        #region *** Atributos ***

        /// <summary>
        /// Codigo is the only field in this class built with all four trailing flags set to true.
        /// </summary>
        private Field _Codigo = new Field(TablaBaseDatosColumna.TESCHATITColumna.CHTCODIGO.ToString(), DbType.Int32, TipoTablaBD.TESCHATIT, "Código", true, true, true, true);
        private Field _CodigoCausaHabiente = new Field(TablaBaseDatosColumna.TESCHATITColumna.CHTCODCAH.ToString(), DbType.Int32, TipoTablaBD.TESCHATIT, "Codigo Causa Habiente", false, true, false, true);
        private Field _CodigoTituloSucesorio = new Field(TablaBaseDatosColumna.TESCHATITColumna.CHTCODTIS.ToString(), DbType.Int32, TipoTablaBD.TESCHATIT, "Codigo Titulo Sucesorio", false, true, false, true);
        private Field _Porcentaje = new Field(TablaBaseDatosColumna.TESCHATITColumna.CHTPORCEN.ToString(), DbType.Decimal, TipoTablaBD.TESCHATIT, "Porcentaje", false, false, false, false);
        private Field _TituloSucesorio = new Field(TablaBaseDatosColumna.TESTITSUCColumna.TISDESCRI.ToString(), DbType.String, TipoTablaBD.TESTITSUC, "Titulo Sucesorio", false, false, false, false);
        /// <summary>
        /// A plain string, not a Field, so it is bound to no table column; it starts as an empty
        /// string rather than null.
        /// </summary>
        private string _CodigoProvinciaCausante = string.Empty;
        #endregion

        #region *** Constructor ***

        public EntCausaHabienteTitulosSucesoriosRequest()
        {
            // The join is INNER, so a TESCHATIT row whose CHTCODTIS has no matching TISCODIGO in
            // TESTITSUC is left out of the results.
            List<Condition> tesTitulosSucesoriosConditions = new List<Condition>();
            tesTitulosSucesoriosConditions.Add(new Condition(TipoTablaBD.TESCHATIT + "." + TablaBaseDatosColumna.TESCHATITColumna.CHTCODTIS.ToString(), TipoTablaBD.TESTITSUC + "." + TablaBaseDatosColumna.TESTITSUCColumna.TISCODIGO.ToString()));
            Relation tesCausaHabienteTitulosSucesorios = new Relation(TipoTablaBD.TESCHATIT, TipoTablaBD.TESTITSUC, Generic.ModeledBusiness.RelationType.INNER, tesTitulosSucesoriosConditions);
            this.RelationList.Add(tesCausaHabienteTitulosSucesorios);
        }
        #endregion

        #region *** Propiedades ***

        /// <summary>
        /// Codigo carries no validation attributes.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoCausaHabiente
        {
            get { return this._CodigoCausaHabiente; }
            set { this._CodigoCausaHabiente = value; }
        }

        /// <summary>
        /// The title code is both required and numeric, while the causa habiente code above is
        /// numeric but not required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTituloSucesorio
        {
            get { return this._CodigoTituloSucesorio; }
            set { this._CodigoTituloSucesorio = value; }
        }

        /// <summary>
        /// Read from TESTITSUC through the constructor's join; text longer than 100 characters
        /// fails validation.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field TituloSucesorio
        {
            get { return this._TituloSucesorio; }
            set { this._TituloSucesorio = value; }
        }

        /// <summary>
        /// RangeValidator limits the value to 0 through 100, so 150 fails. It has no
        /// RequiredFieldValidator, so it may be left empty.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RangeValidator(0,100)]
        public Field Porcentaje
        {
            get { return this._Porcentaje; }
            set { this._Porcentaje = value; }
        }

        [DataMember]
        public string CodigoProvinciaCausante
        {
            get { return this._CodigoProvinciaCausante; }
            set { this._CodigoProvinciaCausante = value; }
        }

        #endregion
    }
}
