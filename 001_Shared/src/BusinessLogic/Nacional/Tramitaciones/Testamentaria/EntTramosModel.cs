/*
 * Carries one value band for an autonomous community as read from data. Its description, external
 * reference and decimal lower and upper limits come from the TRA columns EntTramosRequest declares
 * on TESTRAMOS. ComunidadAutonoma comes from INTCOMAUT. CodigoProvincia comes from PROCODIGO on
 * INTPROVIN, a table EntTramosRequest joins only when constructed with pJoinProvincia set to true.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTramosModel
    {
        #region Fields
        private long _Codigo                        =   0;
        private long _CodigoComunidadAutonoma     =   0;
        private string _Descripcion                 =   "";
        private string _ReferenciaExterna           =   ""; 
        /// <summary>
        /// Both limits are decimals starting at 0, so an unfilled band spans 0 to 0.
        /// </summary>
        private decimal _LimiteInferior             =   0;
        private decimal _LimiteSuperior             =   0; 
        private string _ComunidadAutonoma           =   "";
        private long _CodigoProvincia             =   0;


        #endregion

        #region Constructors
        public EntTramosModel() { }
        #endregion

        #region Properties
        [DataMember]
        [DataTableColumnAssignation("TRACODIGO")]
        public long Codigo                          {   get => _Codigo;             set => _Codigo = value; }

        [DataTableColumnAssignation("TRACODCAU")]
        [DataMember]
        public long CodigoComunidadAutonoma         { get => _CodigoComunidadAutonoma;   set => _CodigoComunidadAutonoma = value; }

        [DataMember]
        [DataTableColumnAssignation("TRADESCRI")]
        public string Descripcion                   { get => _Descripcion;          set => _Descripcion = value; }

        [DataMember]
        [DataTableColumnAssignation("TRAREFEXT")]
        public string ReferenciaExterna             { get => _ReferenciaExterna;    set => _ReferenciaExterna = value; }

        [DataTableColumnAssignation("TRALIMINF")]
        [DataMember]
        public decimal LimiteInferior               { get => _LimiteInferior;       set => _LimiteInferior = value; }

        [DataMember]
        [DataTableColumnAssignation("TRALIMSUP")]
        public decimal LimiteSuperior               { get => _LimiteSuperior;       set => _LimiteSuperior = value; }

        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma             { get => _ComunidadAutonoma;      set => _ComunidadAutonoma = value; }

        /// <summary>
        /// Bound to PROCODIGO rather than a TRA column. The value is a province of the band's
        /// community, matched through INTPROVIN.PROCOMAUT, not a province stored on the band
        /// itself.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public long CodigoProvincia               { get => _CodigoProvincia;      set => _CodigoProvincia = value; }
        #endregion
    }
}
