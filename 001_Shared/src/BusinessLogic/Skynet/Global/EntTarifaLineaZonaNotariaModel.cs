/*
 * Holds one tariff line of a TarifaZonaNotaria as plain typed values rather than Field objects.
 * Each property is a DataMember tagged with DataTableColumnAssignation, and each column name is
 * identical to its property name. The class has no logic or validation, and each setter just
 * stores the value it is given.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Summary description for EntTarifaLineaZonaNotariaModel
    /// </summary>
    /// 

    [Serializable]
    [DataContract]
    public class EntTarifaLineaZonaNotariaModel
    {
        /// <summary>
        /// Unset values stay at 0 for the ids and amounts and at DateTime.MinValue for FechaBaja,
        /// so a line that was never filled cannot be told apart from one read with those values.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// EntTarifaZonaNotariaModel keeps instances of this class in its LineasTarifa list, and
        /// this class refers back to its parent only through this int.
        /// </summary>
        private int _IdTarifaZonaNotaria = 0;
        private decimal _ValorSuperior = 0;
        private decimal _ImporteArancel = 0;
        private decimal _ImporteMedio = 0;
        private decimal _ImporteImpuesto = 0;
        private decimal _Total = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
                

        public EntTarifaLineaZonaNotariaModel()
        {

        }

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get { return _Id;} set { _Id = value;} } 
        
        [DataTableColumnAssignation("IdTarifaZonaNotaria")]
        [DataMember]
        public int IdTarifaZonaNotaria { get { return _IdTarifaZonaNotaria;} set { _IdTarifaZonaNotaria = value;} } 
        
        [DataTableColumnAssignation("ValorSuperior")]
        [DataMember]
        public decimal ValorSuperior { get { return _ValorSuperior;} set { _ValorSuperior = value;} } 
        
        [DataTableColumnAssignation("ImporteArancel")]
        [DataMember]
        public decimal ImporteArancel { get { return _ImporteArancel;} set { _ImporteArancel = value;} } 
        
        [DataTableColumnAssignation("ImporteMedio")]
        [DataMember]
        public decimal ImporteMedio { get { return _ImporteMedio;} set { _ImporteMedio = value;} } 
        
        [DataTableColumnAssignation("ImporteImpuesto")]
        [DataMember]
        public decimal ImporteImpuesto { get { return _ImporteImpuesto;} set { _ImporteImpuesto = value;} } 
        
        [DataTableColumnAssignation("Total")]
        [DataMember]
        public decimal Total { get { return _Total;} set { _Total = value;} } 
        
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja { get { return _FechaBaja;} set { _FechaBaja = value;} }

    }
}
