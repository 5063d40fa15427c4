/*
 * Holds one tariff line of a TarifaZonaRegistro as plain typed values. It has the same shape as
 * EntTarifaLineaZonaNotariaModel except that its parent key is IdTarifaZonaRegistro. Each property
 * is a DataMember tagged with DataTableColumnAssignation, using its own name as the column name,
 * and the class has no logic or validation.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Summary description for EntTarifaLineaZonaRegistroModel
    /// </summary>
    /// 
    
    [Serializable]
    [DataContract]
    public class EntTarifaLineaZonaRegistroModel
    {
        /// <summary>
        /// Defaults are 0 for the ids and amounts and DateTime.MinValue for FechaBaja, so a fresh
        /// instance looks like a line whose amounts are all zero.
        /// </summary>
        private int _Id = 0;
        private int _IdTarifaZonaRegistro = 0;
        private decimal _ValorSuperior = 0;
        private decimal _ImporteArancel = 0;
        private decimal _ImporteMedio = 0;
        private decimal _ImporteImpuesto = 0;
        /// <summary>
        /// Total is stored exactly as given; nothing here sums ImporteArancel, ImporteMedio and
        /// ImporteImpuesto into it or checks that they agree.
        /// </summary>
        private decimal _Total = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
                

        public EntTarifaLineaZonaRegistroModel()
        {

        }

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get { return _Id;} set { _Id = value;} } 
        
        [DataTableColumnAssignation("IdTarifaZonaRegistro")]
        [DataMember]
        public int IdTarifaZonaRegistro { get { return _IdTarifaZonaRegistro;} set { _IdTarifaZonaRegistro = value;} } 
        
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
        
        /// <summary>
        /// When unset, FechaBaja keeps DateTime.MinValue rather than using a nullable type.
        /// </summary>
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja { get { return _FechaBaja;} set { _FechaBaja = value;} }

    }
}
