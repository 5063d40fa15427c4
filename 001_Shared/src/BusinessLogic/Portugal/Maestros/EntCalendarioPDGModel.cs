/*
 * Plain data carrier for one PDG calendar entry, not derived from GenericModel. Its properties
 * bind through DataTableColumnAssignation to CALDELEGA and CALFECHA, the same column names
 * EntCalendarioPDGRequest uses for its Fields.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [DataContract]
    public class EntCalendarioPDGModel
    {
        #region Constructores
        public EntCalendarioPDGModel()
            : base()
        { }
        #endregion

        #region Atributos
        private string _Delegacion = "";

        /// <summary>
        /// Starts at DateTime.MinValue, so a date that was never assigned reads as that value.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        #endregion

        #region Propiedades Get Set

        [DataMember]
        [DataTableColumnAssignation("CALDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CALFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        #endregion
    }
}
