/*
 * Holds one surcharge row from TESMULTAS as typed values: region and province codes, a day range
 * from DiaDesde to DiaHasta, and the percentage that applies to it. It also carries the region and
 * province names that come from the joins in EntRecargoRequest. Each property maps to its column
 * through DataTableColumnAssignation.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntRecargoModel
    {
        private int    _Codigo = 0;
        private int    _CodigoCCAA = 0;
        /// <summary>
        /// Held as a string, so a province code such as "08" keeps its leading zero in this model.
        /// </summary>
        private string _CodigoProvincia = "";
        /// <summary>
        /// DiaDesde and DiaHasta have no initializer, but as int fields they still start at 0.
        /// </summary>
        private int    _DiaDesde;
        private int    _DiaHasta;
        private decimal _Porcentaje = 0;
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        [DataMember]
        [DataTableColumnAssignation("MULCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MULCODCAU")]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MULCODPRV")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MULDIADES")]
        public int DiaDesde
        {
            get { return _DiaDesde; }
            set { _DiaDesde = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MULDIAHAS")]
        public int DiaHasta
        {
            get { return _DiaHasta; }
            set { _DiaHasta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MULPORCEN")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// CAUNOMBRE and PRONOMBRE come from INTCOMAUT and INTPROVIN rather than TESMULTAS, so they
        /// are filled only through the request's joins.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
    }
}
