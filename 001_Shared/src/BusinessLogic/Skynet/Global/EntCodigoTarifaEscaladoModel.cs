/*
 * Plain data carrier for one tier of a tariff code. Each tier has an ImporteDesde to ImporteHasta
 * amount range and a Porcentaje, and IdCodigoTarifa points back to the owning code. Each property
 * maps to the column of the same name through DataTableColumnAssignation.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;


namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaEscaladoModel
    {
        private int _Id = 0;
        private int _IdCodigoTarifa = 0;
        /// <summary>
        /// The three decimals default to 0, so a tier read without these columns shows a 0 to 0
        /// range with 0 percent.
        /// </summary>
        private decimal _ImporteDesde = 0;
        private decimal _ImporteHasta = 0;
        private decimal _Porcentaje = 0;

        public EntCodigoTarifaEscaladoModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdCodigoTarifa")]
        public int IdCodigoTarifa
        {
            get { return _IdCodigoTarifa; }
            set { _IdCodigoTarifa = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ImporteDesde")]
        public decimal ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ImporteHasta")]
        public decimal ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }



    }
}
