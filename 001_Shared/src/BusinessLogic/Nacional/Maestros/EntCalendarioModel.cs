/*
 * Holds a single calendar date read from column CALFECHA and tests whether a given day matches it.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCalendarioModel
    {
        #region Variables
        private DateTime _Fecha = DateTime.MinValue;
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("CALFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        #endregion

        #region Metodos publicos

        /// <summary>
        /// Compares only the year, month and day, so two times on the same day match. If Fecha is
        /// still DateTime.MinValue, meaning it was never assigned, the method returns false for any
        /// input.
        /// </summary>
        public bool EsFestivo(DateTime pFecha)
        {
            return (Fecha != DateTime.MinValue && new DateTime(Fecha.Year, Fecha.Month, Fecha.Day) == new DateTime(pFecha.Year, pFecha.Month, pFecha.Day));
        }
        #endregion
    }
}
