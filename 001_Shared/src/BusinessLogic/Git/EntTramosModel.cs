/*
 * Carries one tramo row as plain typed properties: community, province id, name, external
 * reference, lower and upper limits, and FechaBaja. DataTableColumnAssignation links each property
 * to a DataTable column. Unlike the Vigencia-based models, it implements no interface and tracks a
 * FechaBaja instead of a validity window.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntTramosModel
    {
        #region Campos privados
        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        private string _Nombre = "";
        private string _ReferenciaExterna = "";
        /// <summary>
        /// Both limits start at 0, so an unfilled instance describes the range 0 to 0. FechaBaja
        /// below defaults to DateTime.MinValue.
        /// </summary>
        private decimal _LimiteInferior = 0;
        private decimal _LimiteSuperior = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _ComunidadAutonoma = "";
        /// <summary>
        /// Non-nullable and 0 by default. In EntReduccionAdicionalModel, by contrast, IdProvincia
        /// is int? and starts as null.
        /// </summary>
        private int _IdProvincia = 0;
        #endregion

        #region Campos públicos
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// This property is linked to the column named Provincia, not IdProvincia. Every other id
        /// property here uses a column name equal to its own.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("LimiteInferior")]
        public decimal LimiteInferior
        {
            get { return _LimiteInferior; }
            set { _LimiteInferior = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("LimiteSuperior")]
        public decimal LimiteSuperior
        {
            get { return _LimiteSuperior; }
            set { _LimiteSuperior = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion
    }
}
