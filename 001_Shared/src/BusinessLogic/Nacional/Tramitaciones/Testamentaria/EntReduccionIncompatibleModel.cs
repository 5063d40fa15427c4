/*
 * Holds one reduction-incompatibility row as plain typed values: the code of the row, two
 * reduction codes, an incompatibility type, a percentage and the description of each reduction.
 * Each property is paired through DataTableColumnAssignation with the column it maps to. The two
 * description columns, RECDESCRI and RECDESADI, are the names EntReduccionIncompatibleRequest
 * gives to the columns it reads through its two joins to the reductions table. The class has no
 * logic, so each value is whatever was last assigned.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region Usings

    using Generic.ModeledBusiness;
    using Shared.Tipos;
    using System;
    using System.Runtime.Serialization;

    #endregion

    

    [Serializable]
    [DataContract()]
    public class EntReduccionIncompatibleModel
    {

        #region Campos

        /// <summary>
        /// RINCODIGO
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// RINCODRED
        /// </summary>
        private int _CodigoReduccion = 0;
        /// <summary>
        /// RINCODREA
        /// </summary>
        private int _CodigoReduccionAfectada = 0;
        /// <summary>
        /// RINTIPINC
        /// </summary>
        private int _TipoIncompatible = 0;
        /// <summary>
        /// RINPORCEN
        /// </summary>
        private decimal _Porcentaje = 0;

        /// <summary>
        /// The descriptions start as empty strings rather than null, so an object that was never
        /// filled still returns non-null text.
        /// </summary>
        private string _Reduccion = "";
        private string _ReduccionAfectada = "";

        #endregion

        #region Constructor

        public EntReduccionIncompatibleModel()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// RINCODIGO
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RINCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// RINCODRED
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RINCODRED")]
        public int CodigoReduccion
        {
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }

        /// <summary>
        /// RINCODREA
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RINCODREA")]
        public int CodigoReduccionAfectada
        {
            get { return _CodigoReduccionAfectada; }
            set { _CodigoReduccionAfectada = value; }
        }

        /// <summary>
        /// RINTIPINC
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RINTIPINC")]
        public int TipoIncompatible
        {
            get { return _TipoIncompatible; }
            set { _TipoIncompatible = value; }
        }

        /// <summary>
        /// RINPORCEN
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RINPORCEN")]
        public decimal Porcentaje
        {
            // EntReduccionIncompatibleRequest limits this value to 0–100 through RangeValidator,
            // but the model itself accepts any decimal.
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        /// <summary>
        /// RECDESCRI is the description of the reduction named by CodigoReduccion, read through the
        /// request's join on RINCODRED.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECDESCRI")]
        public string Reduccion {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }
        /// <summary>
        /// RECDESADI is not a table column but the alias the request gives to the description read
        /// through its second join, keyed on RINCODREA, so it describes the affected reduction
        /// rather than the main one.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECDESADI")]
        public string ReduccionAfectada {
            get { return _ReduccionAfectada; }
            set { _ReduccionAfectada = value; }
        }
        #endregion

    }
}
