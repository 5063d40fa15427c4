/*
 * Holds one Tarifa row: region keys, a validity window, the decimal values BaseLiquidableHasta,
 * CuotaIntegra, Resto and TipoAplicable, and names read from joined tables. It is the
 * data-contract counterpart of EntTarifaRequest. Each DataTableColumnAssignation name equals
 * either a Tarifa column or an alias that the request selects, such as ComunidadAutonoma or
 * Provincia. Like EntCoeficienteMultiplicadorModel, it exposes its dates through explicit
 * IVigenciaModel members.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntTarifaModel : IVigenciaModel
    {
        //Constructor
        public EntTarifaModel() { }

        private int _Id = 0;
        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdComunidadAutonoma = 0;
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Nullable, so a Tarifa without a province keeps null here rather than 0. EntTarifaRequest
        /// reaches Provincia through a left join, so such rows still come back, just without a
        /// province name.
        /// </summary>
        private Nullable<int> _IdProvincia = null;
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public Nullable<int> IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Also nullable here, whereas EntCoeficienteMultiplicadorModel declares the same column as
        /// a plain int that defaults to 0.
        /// </summary>
        private Nullable<int> _IdGrupoParentescoRegion = null;
        [DataMember, DataTableColumnAssignation("IdGrupoParentescoRegion")]
        public Nullable<int> IdGrupoParentescoRegion
        {
            get { return _IdGrupoParentescoRegion; }
            set { _IdGrupoParentescoRegion = value; }
        }    
        
        private DateTime _VigenciaDesde = DateTime.MinValue;
        [DataMember, DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, and an end date that was never set reaches IVigenciaModel
        /// callers as that value.
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataMember, DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }        

        /// <summary>
        /// Stored as a decimal with a default of 0, like CuotaIntegra, Resto and TipoAplicable, so
        /// each of them reads 0 until it is assigned.
        /// </summary>
        private decimal _BaseLiquidableHasta = 0;
        [DataMember, DataTableColumnAssignation("BaseLiquidableHasta")]
        public decimal BaseLiquidableHasta
        {
            get { return _BaseLiquidableHasta; }
            set { _BaseLiquidableHasta = value; }
        }

        private decimal _CuotaIntegra = 0;
        [DataMember, DataTableColumnAssignation("CuotaIntegra")]
        public decimal CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        private decimal _Resto = 0;
        [DataMember, DataTableColumnAssignation("Resto")]
        public decimal Resto
        {
            get { return _Resto; }
            set { _Resto = value; }
        }

        private decimal _TipoAplicable = 0;
        [DataMember, DataTableColumnAssignation("TipoAplicable")]
        public decimal TipoAplicable
        {
            get { return _TipoAplicable; }
            set { _TipoAplicable = value; }
        }

        private string _ComunidadAutonoma = "";
        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        
        private string _Provincia = "";
        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// An int here, filled under the CodigoGrupoParentesco alias that EntTarifaRequest selects
        /// from GrupoParentesco.Codigo.
        /// </summary>
        private int _CodigoGrupoParentesco = 0;
        [DataMember, DataTableColumnAssignation("CodigoGrupoParentesco")]
        public int CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        /// <summary>
        /// Despite its name, this column is the alias EntTarifaRequest gives to
        /// GrupoParentesco.Nombre, not a value from the GrupoParentescoRegion table.
        /// </summary>
        private string _GrupoParentescoRegion = "";
        [DataMember, DataTableColumnAssignation("GrupoParentescoRegion")]
        public string GrupoParentescoRegion
        {
            get { return _GrupoParentescoRegion; }
            set { _GrupoParentescoRegion = value; }
        }

        /// <summary>
        /// Explicit interface members are reachable only through an IVigenciaModel reference and
        /// are read-only there.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }
    }
}
