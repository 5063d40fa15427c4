/*
 * Defines the query model for the CodigoTarifaEscalado table. Its constructor is empty, so it
 * registers no joins and every field reads from this one table. IdCodigoTarifa, ImporteDesde and
 * Porcentaje must be present and numeric. ImporteHasta only has to be numeric, so a tier may have
 * no upper bound.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaEscaladoRequest : GenericModel
    {
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaEscalado, "Id"), System.Data.DbType.Int32, TipoTablaBD.CodigoTarifaEscalado, "Id", true, true, true, true);
        private Field _IdCodigoTarifa = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaEscalado, "IdCodigoTarifa"), System.Data.DbType.Int32, TipoTablaBD.CodigoTarifaEscalado, "Id Código Tarifa", false, false, false, true);
        private Field _ImporteDesde = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaEscalado, "ImporteDesde"), System.Data.DbType.Decimal, TipoTablaBD.CodigoTarifaEscalado, "Importe Desde", false, false, false, true);
        /// <summary>
        /// ImporteHasta is the only column here built with the short constructor, without the
        /// trailing flags that the other columns pass.
        /// </summary>
        private Field _ImporteHasta = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaEscalado, "ImporteHasta"), System.Data.DbType.Decimal, TipoTablaBD.CodigoTarifaEscalado, "Importe Hasta");
        private Field _Porcentaje = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaEscalado, "Porcentaje"), System.Data.DbType.Decimal, TipoTablaBD.CodigoTarifaEscalado, "Porcentaje", false, false, false, true);


        /// <summary>
        /// No relations are added, so nothing beyond CodigoTarifaEscalado columns can be selected
        /// through this model.
        /// </summary>
        public EntCodigoTarifaEscaladoRequest()
        {

        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdCodigoTarifa
        {
            get { return _IdCodigoTarifa; }
            set { _IdCodigoTarifa = value; }
        }
        /// <summary>
        /// The validators combine per field. ImporteDesde needs both a value and a number, whereas
        /// ImporteHasta below is checked as numeric only.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

    }
}
