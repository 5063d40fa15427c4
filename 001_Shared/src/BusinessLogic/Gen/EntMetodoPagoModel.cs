/*
 * Plain data class for one payment method row. Each auto-property is marked with
 * DataTableColumnAssignation, which gives the name of the column it maps to, and with DataMember,
 * so the data contract serializer includes it.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Until they are assigned, the auto-properties hold their type defaults: 0 for the integers,
    /// null for the strings, and DateTime.MinValue for FechaBaja, which is not nullable.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntMetodoPagoModel : IDocumentacion
    {
        #region Variables
        private int _Id = 0;
        private int _IdEmpresa = 0;
        private string _Nombre = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CodigoNAV = "";
        private int _ChecksumNAV = 0;
        private string _Empresa = "";
        private string _CuentaBancaria = "";
        #endregion

        public EntMetodoPagoModel()
        {

        }


        [DataMember, DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        [DataMember, DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa { get; set; }

        [DataMember, DataTableColumnAssignation("ChecksumNAV")]
        public int ChecksumNAV { get; set; }

        /// <summary>
        /// The column name Empresa matches the alias used by the Empresa field of
        /// EntMetodoPagoRequest.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Empresa")]
        public string Empresa { get; set; }

        [DataMember, DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        [DataMember, DataTableColumnAssignation("CodigoNAV")]
        public string CodigoNAV { get; set; }

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get; set; }

        [DataMember, DataTableColumnAssignation("CuentaBancaria")]
        public string CuentaBancaria { get; set; }
    }
}
