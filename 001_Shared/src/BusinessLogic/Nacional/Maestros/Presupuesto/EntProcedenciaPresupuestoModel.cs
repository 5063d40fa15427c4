/*
 * Flat result row for a budget record of a procedencia: each property is bound to one DataTable
 * column through DataTableColumnAssignation and marked DataMember for serialization. Besides the
 * key and owner codes it carries a year, one decimal amount for each month from January to
 * December, and names for the procedencia, budget type and empresa. Every backing field starts at
 * 0 or an empty string, so a property that is never assigned reads as that value rather than null.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros.Presupuesto
{
    [DataContract, System.Serializable]
    public class EntProcedenciaPresupuestoModel
    {
        [DataMember, DataTableColumnAssignation("PREDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        string _Delegacion = "";
        /// <summary>
        /// The record key PREID is held as decimal, while CodigoProcedencia and CodigoEmpresa are
        /// int, so comparing these codes needs a conversion between the two types.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PREID")]
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }
        decimal _Codigo = 0;
        [DataMember, DataTableColumnAssignation("PREPROID")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        int _CodigoProcedencia = 0;
        /// <summary>
        /// The year is kept as a string, and the column name given to the attribute contains the
        /// letter Ñ.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PREAÑO")]
        public string Año { get { return _Año; } set { _Año = value; } }
        string _Año = "";
        /// <summary>
        /// Twelve monthly amounts follow, PREENE through PREDIC, each a decimal starting at 0; no
        /// annual total is held here, and summing the twelve properties gives one, so 100 in every
        /// month yields 1200.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PREENE")]
        public decimal PresupuestoEnero { get { return _PresupuestoEnero; } set { _PresupuestoEnero = value; } }
        decimal _PresupuestoEnero = 0;
        [DataMember, DataTableColumnAssignation("PREFEB")]
        public decimal PresupuestoFebrero { get { return _PresupuestoFebrero; } set { _PresupuestoFebrero = value; } }
        decimal _PresupuestoFebrero = 0;
        [DataMember, DataTableColumnAssignation("PREMAR")]
        public decimal PresupuestoMarzo { get { return _PresupuestoMarzo; } set { _PresupuestoMarzo = value; } }
        decimal _PresupuestoMarzo = 0;
        [DataMember, DataTableColumnAssignation("PREABR")]
        public decimal PresupuestoAbril { get { return _PresupuestoAbril; } set { _PresupuestoAbril = value; } }
        decimal _PresupuestoAbril = 0;
        [DataMember, DataTableColumnAssignation("PREMAY")]
        public decimal PresupuestoMayo { get { return _PresupuestoMayo; } set { _PresupuestoMayo = value; } }
        decimal _PresupuestoMayo = 0;
        [DataMember, DataTableColumnAssignation("PREJUN")]
        public decimal PresupuestoJunio { get { return _PresupuestoJunio; } set { _PresupuestoJunio = value; } }
        decimal _PresupuestoJunio = 0;
        [DataMember, DataTableColumnAssignation("PREJUL")]
        public decimal PresupuestoJulio { get { return _PresupuestoJulio; } set { _PresupuestoJulio = value; } }
        decimal _PresupuestoJulio = 0;
        [DataMember, DataTableColumnAssignation("PREAGO")]
        public decimal PresupuestoAgosto { get { return _PresupuestoAgosto; } set { _PresupuestoAgosto = value; } }
        decimal _PresupuestoAgosto = 0;
        [DataMember, DataTableColumnAssignation("PRESEP")]
        public decimal PresupuestoSeptiembre { get { return _PresupuestoSeptiembre; } set { _PresupuestoSeptiembre = value; } }
        decimal _PresupuestoSeptiembre = 0;
        [DataMember, DataTableColumnAssignation("PREOCT")]
        public decimal PresupuestoOctubre { get { return _PresupuestoOctubre; } set { _PresupuestoOctubre = value; } }
        decimal _PresupuestoOctubre = 0;
        [DataMember, DataTableColumnAssignation("PRENOV")]
        public decimal PresupuestoNoviembre { get { return _PresupuestoNoviembre; } set { _PresupuestoNoviembre = value; } }
        decimal _PresupuestoNoviembre = 0;
        [DataMember, DataTableColumnAssignation("PREDIC")]
        public decimal PresupuestoDiciembre { get { return _PresupuestoDiciembre; } set { _PresupuestoDiciembre = value; } }
        decimal _PresupuestoDiciembre = 0;
        /// <summary>
        /// The budget type code is a string, and its text is carried separately in TipoPresupuesto.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRETIPPRE")]
        public string CodigoTipoPresupuesto { get { return _CodigoTipoPresupuesto; } set { _CodigoTipoPresupuesto = value; } }
        string _CodigoTipoPresupuesto = "";
        [DataMember, DataTableColumnAssignation("PRECODEMP")]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
        int _CodigoEmpresa = 0;
        /// <summary>
        /// The last three properties hold names (PRONOMBRE, CODDES_01, EMPNOMBRE) beside the codes
        /// PREPROID, PRETIPPRE and PRECODEMP; PRONOMBRE is the same column that
        /// EntProcedenciaItemCotejoRequest reads from DGTPROCED.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }
        string _Procedencia = "";
        [DataMember, DataTableColumnAssignation("CODDES_01")]
        public string TipoPresupuesto { get { return _TipoPresupuesto; } set { _TipoPresupuesto = value; } }
        string _TipoPresupuesto = "";
        [DataMember, DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa { get { return _Empresa; } set { _Empresa = value; } }
        string _Empresa = "";
    }
}
