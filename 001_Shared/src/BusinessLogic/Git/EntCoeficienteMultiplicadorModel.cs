/*
 * Holds one CoeficienteMultiplicador row as plain properties. These are the region keys
 * (IdComunidadAutonoma, an optional IdProvincia and IdGrupoParentescoRegion), a validity window,
 * and a PatrimonioDesde to PatrimonioHasta range with its Coeficiente. It also holds display names
 * for the community, the province and the GrupoParentesco. Every property carries DataMember and a
 * DataTableColumnAssignation column name, and that name equals the property name except on
 * CodigoGrupoParentesco. The explicit IVigenciaModel members expose the validity window under the
 * interface's names, so code written against that interface reads the same two dates.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntCoeficienteMultiplicadorModel : IVigenciaModel
    {
        #region Constructor
        public EntCoeficienteMultiplicadorModel(){ }
        #endregion

        #region Fields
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
        /// Unlike the other ids this one is nullable: it holds null until a province is assigned,
        /// whereas IdComunidadAutonoma and IdGrupoParentescoRegion fall back to 0.
        /// </summary>
        private int? _IdProvincia = null;
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        private int _IdGrupoParentescoRegion = 0;
        [DataMember, DataTableColumnAssignation("IdGrupoParentescoRegion")]
        public int IdGrupoParentescoRegion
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
        /// Starts at DateTime.MinValue, as VigenciaDesde does, so an end date that was never set
        /// reads as earlier than any real start date, through IVigenciaModel as well.
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataMember, DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// The lower and upper bounds are independent fields, and nothing here keeps
        /// PatrimonioDesde at or below PatrimonioHasta.
        /// </summary>
        private decimal _PatrimonioDesde = 0;
        [DataMember, DataTableColumnAssignation("PatrimonioDesde")]
        public decimal PatrimonioDesde
        {
            get { return _PatrimonioDesde; }
            set { _PatrimonioDesde = value; }
        }

        private decimal _PatrimonioHasta = 0;
        [DataMember, DataTableColumnAssignation("PatrimonioHasta")]
        public decimal PatrimonioHasta
        {
            get { return _PatrimonioHasta; }
            set { _PatrimonioHasta = value; }
        }

        private decimal _Coeficiente = 0;
        [DataMember, DataTableColumnAssignation("Coeficiente")]
        public decimal Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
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

        private string _GrupoParentesco = "";
        [DataMember, DataTableColumnAssignation("GrupoParentesco")]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        private int _CodigoGrupoParentesco = 0;
        /// <summary>
        /// This property is bound to the column idGP and not to its own name. The attribute string,
        /// not the property name, is what has to match the source column.
        /// </summary>
        [DataMember, DataTableColumnAssignation("idGP")]
        public int CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }
        #endregion

        /// <summary>
        /// Explicit implementations are visible only through an IVigenciaModel reference, are
        /// read-only there, and return the current VigenciaDesde and VigenciaHasta values.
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
