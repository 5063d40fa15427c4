/*
 * Holds one scaled band of a tax rate as plain int and decimal properties, each starting at 0.
 * Every property carries DataMember, so it travels in the data contract, and a
 * DataTableColumnAssignation attribute naming a TIE-prefixed column. These are the same column
 * names that EntTipoImpositivoEscaladoRequest gives its Field objects. EntTipoImpositivoModel
 * holds a list of these bands in TipoImpositivoEscalado.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase dedicada a almacenar los tipos impositivos escalados
    /// </summary>
    [DataContract()]
    public class EntTipoImpositivoEscaladoModel
    {
        #region ATRIBUTOS

        int _Codigo = 0;

        int _CodigoTipoImpositivo = 0;

        /// <summary>
        /// Lower and upper amounts of the band. Both start at 0, so a band that is never assigned
        /// reads as the range 0 to 0.
        /// </summary>
        decimal _ImporteDesde = 0;

        decimal _ImporteHasta = 0;

        decimal _Porcentaje = 0;
        #endregion

        #region PROPIEDADES

        [DataMember()]
        [DataTableColumnAssignation("TIECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("TIECODTIT")]
        public int CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }




        [DataMember()]
        [DataTableColumnAssignation("TIEVESDES")]
        public decimal ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TIEVESHAS")]
        public decimal ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TIEVALPOR")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        #endregion

    }


    
}
