/*
 * Describes the CalendarioDias columns on table DGTVACCDI as GenericModel Fields. The constructor
 * registers one Left relation to DGTVACCAL, matched on VCDCODVCL. CodigoCalendario and Fecha are
 * required, with a numeric check and a date-format check respectively. TipoDia is only checked as
 * numeric, and Codigo has no validators.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections.Generic;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract]
    public class EntCalendarioDiasRequest : GenericModel
    {
        /// <summary>
        /// All four Fields use the four-flag constructor. Codigo passes true in all four flags,
        /// CodigoCalendario and Fecha only in the fourth, and TipoDia in none.
        /// </summary>
        private Field _Codigo = new Field("VCDCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTVACCDI, "Código", true, true, true, true);
        private Field _CodigoCalendario = new Field("VCDCODVCL", DbType.Int32, Tipos.TipoTablaBD.DGTVACCDI, "Código Calendario", false, false, false, true);
        private Field _Fecha = new Field("VCD_FECHA", DbType.DateTime, Tipos.TipoTablaBD.DGTVACCDI, "Fecha", false, false, false, true);
        private Field _TipoDia = new Field("VCDTIPDIA", DbType.Int32, Tipos.TipoTablaBD.DGTVACCDI, "Tipo Día", false, false, false, false);

        public EntCalendarioDiasRequest()
        {
            // CalendarioDias >> Calendario
            List<Condition> cons = new List<Condition>();
            // VCDCODVCL in DGTVACCDI is matched to VCLCODIGO in DGTVACCAL, each written as
            // table.column.
            cons.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTVACCDI, "VCDCODVCL"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTVACCAL, "VCLCODIGO")));
            Relation rel = new Relation(Shared.Tipos.TipoTablaBD.DGTVACCDI, Shared.Tipos.TipoTablaBD.DGTVACCAL, RelationType.Left, cons);
            RelationList.Add(rel);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoCalendario
        {
            get { return _CodigoCalendario; }
            set { _CodigoCalendario = value; }
        }

        /// <summary>
        /// Fecha pairs the required check with a DateFormatValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// TipoDia has a numeric check but no required one.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TipoDia
        {
            get { return _TipoDia; }
            set { _TipoDia = value; }
        }
    }
}
