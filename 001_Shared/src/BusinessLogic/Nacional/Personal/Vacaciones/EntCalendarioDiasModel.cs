/*
 * Holds one CalendarioDias entry as typed values: its own code, a CodigoCalendario, a date and a
 * TipoDia number. Each property's column string matches a Field in EntCalendarioDiasRequest on
 * table DGTVACCDI. The request joins CodigoCalendario to DGTVACCAL.
 */
using Generic;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract]
    public class EntCalendarioDiasModel
    {
        private int _Codigo = 0;
        private int _CodigoCalendario = 0;
        /// <summary>
        /// An unset Fecha reads as DateTime.MinValue rather than as a real date.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _TipoDia = 0;

        public EntCalendarioDiasModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("VCDCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("VCDCODVCL")]
        [DataMember]
        public int CodigoCalendario
        {
            get { return _CodigoCalendario; }
            set { _CodigoCalendario = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("VCD_FECHA")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// TipoDia is a plain integer that defaults to 0, and nothing in this class limits which
        /// numbers it accepts.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("VCDTIPDIA")]
        [DataMember]
        public int TipoDia
        {
            get { return _TipoDia; }
            set { _TipoDia = value; }
        }
    }
}
