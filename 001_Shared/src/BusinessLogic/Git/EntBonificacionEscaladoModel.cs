/*
 * Holds one BonificacionEscalado row: its Id, the IdBonificacion that
 * EntBonificacionEscaladoRequest joins to Bonificacion.Id, an amount range from ImporteDesde to
 * ImporteHasta, a Porcentaje and a FechaBaja. Each property wraps a backing field and carries
 * DataMember for data-contract serialization. Each also carries a DataTableColumnAssignation whose
 * column name is identical to the property name. Nothing here checks that ImporteDesde is below
 * ImporteHasta or that Porcentaje falls in any range.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntBonificacionEscaladoModel
    {
        //Constructor
        public EntBonificacionEscaladoModel(){        }

        private int _Id = 0;
        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdBonificacion = 0;
        [DataMember, DataTableColumnAssignation("IdBonificacion")]
        public int IdBonificacion
        {
            get { return _IdBonificacion; }
            set { _IdBonificacion = value; }
        }

        private decimal _ImporteDesde = 0;
        [DataMember, DataTableColumnAssignation("ImporteDesde")]
        public decimal ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }

        private decimal _ImporteHasta = 0;
        [DataMember, DataTableColumnAssignation("ImporteHasta")]
        public decimal ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }

        private decimal _Porcentaje = 0;
        [DataMember, DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue because a DateTime cannot be null, so a row whose
        /// FechaBaja was never set reads as that minimum date and not as an empty value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
