/*
 * Carries the same five scaled-band columns as EntTipoImpositivoEscaladoModel, built on
 * GenericModel. Each column is wrapped in a Field object that records the column name, DbType,
 * table TipoTablaBD.DGTTITESC and a display label. Only Codigo is built with all four trailing
 * flags set to true; the other four pass false for each. Validators are declared as attributes on
 * the properties: the amounts and the percentage carry them, while the two codes carry none.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase dedicada almacenar los datos de tipos impositivos escalados
    /// </summary>
    [DataContract()]
    public class EntTipoImpositivoEscaladoRequest : GenericModel
    {
        #region ATRIBUTOS

        /// <summary>
		/// CODIGO
		/// </summary>
        Field _Codigo = new Field("TIECODIGO", DbType.Int32, TipoTablaBD.DGTTITESC, "Código", true, true, true, true);

        /// <summary>
		/// CODIGOTIPOIMPOSITIVO
		/// </summary>
        Field _CodigoTipoImpositivo = new Field("TIECODTIT", DbType.Int32, TipoTablaBD.DGTTITESC, "Código Tipo Impositivo", false, false, false, false);

        /// <summary>
        /// Campo refrente al importe desde
        /// </summary>
        Field _ImporteDesde = new Field("TIEVESDES", DbType.Decimal, TipoTablaBD.DGTTITESC, "Importe Desde", false, false, false, false);

        /// <summary>
        /// Campo refrente al importe hasta
        /// </summary>
        Field _ImporteHasta = new Field("TIEVESHAS", DbType.Decimal, TipoTablaBD.DGTTITESC, "Importe Hasta", false, false, false, false);

        /// <summary>
        /// Campo refrente al porcentaje
        /// </summary>
        Field _Porcentaje = new Field("TIEVALPOR", DbType.Decimal, TipoTablaBD.DGTTITESC, "Porcentaje", false, false, false, false);

      
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// The setter replaces the whole Field, so a Field assigned from outside brings its own
        /// column name, table and flags instead of the ones built in the initializer.
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        public Field CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }

        /// <summary>
        /// Marked both required and numeric, like Porcentaje below.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }

        /// <summary>
        /// Only numeric, not required, so the upper amount may be left empty while the lower amount
        /// and the percentage may not.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }


        
        #endregion

    }
}
