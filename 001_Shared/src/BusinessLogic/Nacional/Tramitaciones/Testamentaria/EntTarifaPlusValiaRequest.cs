/*
 * Describes the query shape for EntTarifaPlusValia records. Each Field pairs a column name with
 * its DbType, source table and display label, plus flags and lookup options whose meaning Field
 * defines. Eight fields sit on DGTTARPLU, while the province and municipality names come from
 * INTPROVIN and INTMUNICI. The constructor links those two tables through inner-join relations
 * added to the inherited RelationList. Validation attributes on the properties mark which inputs
 * are required or numeric, and EntTarifaPlusValiaModel holds the matching typed values under the
 * same column names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTarifaPlusValiaRequest : GenericModel
    {
        //Id
        Field _Codigo = new Field("TPLCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTTARPLU, "Código", true, true, true, true, false, false);
        //Cod. Prov
        Field _CodigoProvincia = new Field("TPLCODPRO", System.Data.DbType.String, TipoTablaBD.DGTTARPLU, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        //Cod. Mun
        Field _CodigoMunicipio = new Field("TPLCODMUN", System.Data.DbType.Int32, TipoTablaBD.DGTTARPLU, "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio);
        //Año Hasta
        Field _AñoHasta = new Field("TPLANOHAS", System.Data.DbType.Int32, TipoTablaBD.DGTTARPLU, "Año Hasta", false, false, false, false, false, false);
        //Coef
        Field _Coeficiente = new Field("TPLCOEFIC", System.Data.DbType.Decimal, TipoTablaBD.DGTTARPLU, "Coeficiente", false, false, false, false, false, false);
        //Tipo
        Field _Tipo = new Field("TPLVATIPO", System.Data.DbType.Decimal, TipoTablaBD.DGTTARPLU, "Tipo", false, false, false, false, false, false);
        //Desde
        Field _VigenciaDesde = new Field("TPLVIGDES", System.Data.DbType.DateTime, TipoTablaBD.DGTTARPLU, "Vigencia Desde", false, false, false, false, false, true);
        //Hasta
        Field _VigenciaHasta = new Field("TPLVIGHAS", System.Data.DbType.DateTime, TipoTablaBD.DGTTARPLU, "Vigencia Hasta", false, false, false, false, false, true);
        //Provincia
        Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        //Municipio
        Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        
        /// <summary>
        /// Every new instance registers the two joins here, so the relations are already in
        /// RelationList before any property is used; the municipality join is added first, then the
        /// province join.
        /// </summary>
        public EntTarifaPlusValiaRequest()
        {
            // There is one condition, formatted as table.column on each side: the tariff's
            // TPLCODMUN against INTMUNICI's MUNCODIGO. Because the relation is declared
            // JOIN_INNER, a tariff row with no matching municipality would be left out of a joined
            // result under inner-join semantics.
            List<Condition> ListaCondiciones1 = new List<Condition>();
            ListaCondiciones1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTTARPLU, "TPLCODMUN"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation Rel1 = new Relation(TipoTablaBD.DGTTARPLU, TipoTablaBD.INTMUNICI, RelationType.JOIN_INNER, ListaCondiciones1);
            RelationList.Add(Rel1);

            // The province join follows the same pattern, with TPLCODPRO against INTPROVIN's
            // PROCODIGO, and is also declared as an inner join.
            List<Condition> ListaCondiciones2 = new List<Condition>();
            ListaCondiciones2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTTARPLU, "TPLCODPRO"), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation Rel2 = new Relation(TipoTablaBD.DGTTARPLU, TipoTablaBD.INTPROVIN, RelationType.JOIN_INNER, ListaCondiciones2);
            RelationList.Add(Rel2);
        }

        #region Properties
        /// <summary>
        /// Id
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            // The id carries no validator, and its Field is built with a different set of flags
            // from the other DGTTARPLU columns.
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }
        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember()]
        public Field Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }
        /// <summary>
        /// Municipio
        /// </summary>
        [DataMember()]
        public Field Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }
        /// <summary>
        /// Cod. Prov
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(2)]
        [DataMember()]
        public Field CodigoProvincia
        {
            // Required, with a StringLengthValidator that takes 2. Its Field passes
            // TipoBusqueda.Provincia as the last argument, the same position where the
            // municipality code passes TipoBusqueda.Municipio.
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }
        /// <summary>
        /// Cod. Mun
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoMunicipio
        {
            // Required and numeric, in line with the Int32 DbType declared for TPLCODMUN.
            get { return this._CodigoMunicipio; }
            set { this._CodigoMunicipio = value; }
        }
        /// <summary>
        /// Año Hasta
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember()]
        public Field AñoHasta
        {
            get { return this._AñoHasta; }
            set { this._AñoHasta = value; }
        }
        /// <summary>
        /// Coef
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field Coeficiente
        {
            // Numeric but without a RequiredFieldValidator; Tipo below has the same pair of rules.
            get { return this._Coeficiente; }
            set { this._Coeficiente = value; }
        }
        /// <summary>
        /// Tipo
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }
        /// <summary>
        /// Desde
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember()]
        public Field VigenciaDesde
        {
            // Only the start of the validity window is required, and VigenciaHasta carries no
            // validator. The two date Fields are the only ones built with true as the final flag.
            get { return this._VigenciaDesde; }
            set { this._VigenciaDesde = value; }
        }
        /// <summary>
        /// Hasta
        /// </summary>
        [DataMember()]
        public Field VigenciaHasta
        {
            get { return this._VigenciaHasta; }
            set { this._VigenciaHasta = value; }
        }
           
        #endregion
    }
}
