/*
 * Holds one record of three values: a code, a model code and a last-execution date. Each property
 * is mapped to a data-table column through DataTableColumnAssignation and exposed as a DataMember.
 * The column names match the Field names in EntLogFicherosBelrelixRequest, which describes the
 * same columns with validation attributes.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntLogFicherosBelrelixModel
    {
        #region Declaraciones

        private int _Codigo = 0;
        private int _CodigoModelo = 0;
        private DateTime _FechaUltimaEjecucion = DateTime.MinValue;

        #endregion

        #region Propiedades

        /// <summary>
        /// Column name must match the Field name used in EntLogFicherosBelrelixRequest, so both
        /// types address the same column.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOFCODIGO")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }


        /// <summary>
        /// Maps to LOFCODMOD, the same column named by the request's _CodigoModelo Field.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOFCODMOD")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoModelo
        {
            get
            {
                return _CodigoModelo;
            }
            set
            {
                _CodigoModelo = value;
            }
        }

        /// <summary>
        /// Maps to LOGFECULT, matching the request's _FechaUltimaEjecucion Field. It reads
        /// DateTime.MinValue until assigned.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOGFECULT")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaUltimaEjecucion
        {
            get
            {
                return _FechaUltimaEjecucion;
            }
            set
            {
                _FechaUltimaEjecucion = value;
            }
        }


        #endregion

    }
}
