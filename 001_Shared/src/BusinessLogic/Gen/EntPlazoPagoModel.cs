/*
 * Plain data class for one payment term row. Each auto-property is tagged with the column name it
 * maps to and with DataMember for data contract serialization.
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
    /// Until they are assigned, the integers hold 0, the strings null, and FechaBaja
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPlazoPagoModel : IDocumentacion
    {
        #region Variables
        private int _Id = 0;
        private int _IdEmpresa = 0;
        private string _Nombre = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CodigoNAV = "";
        private int _ChecksumNAV = 0;
        private string _Empresa = "";
        private int? _NumeroDias = null;
        #endregion

        public EntPlazoPagoModel()
        {

        }


        [DataMember, DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        [DataMember, DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa { get; set; }

        [DataMember, DataTableColumnAssignation("ChecksumNAV")]
        public int ChecksumNAV { get; set; }

        [DataMember, DataTableColumnAssignation("Empresa")]
        public string Empresa { get; set; }

        [DataMember, DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        [DataMember, DataTableColumnAssignation("CodigoNAV")]
        public string CodigoNAV { get; set; }

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get; set; }

        /// <summary>
        /// NumeroDias is the only nullable property, so a term without a day count can stay null
        /// instead of 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("NumeroDias")]
        public int? NumeroDias { get; set; }
    }
}
