/*
 * Carries one row of a tariff summary report: delegation, procedencia name, document description,
 * the date a tariff applies from, and six decimal amounts. Each value is a plain property over a
 * private field, paired by DataTableColumnAssignation with a TAR* column or with PRONOMBRE or
 * DOCDESCRI. No property computes or checks any amount, and any totals the report shows must be
 * worked out by whatever fills or reads these rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract()]
    [Serializable]
    public class EntReportResumenTarifasModel
    {
        private string _Delegacion = string.Empty;
        private string _Procedencia = string.Empty;
        private string _Documento = string.Empty;
        private DateTime _FechaVigenciaDesde = DateTime.MinValue;
        private decimal _BaseImponible = 0;
        private decimal _ImporteHacienda = 0;
        private decimal _ImporteGestion = 0;
        private decimal _ImporteIVAGestion = 0;
        private decimal _ImporteGestionEmpleado = 0;
        private decimal _ImporteIVAGestionEmpleado = 0;
        private List<Tuple<string, string>> _ProcedenciasyValor = new List<Tuple<string, string>>();

        public EntReportResumenTarifasModel()
        {

        }
        [DataMember]
        [DataTableColumnAssignation("TARDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// This is paired with the bare DOCDESCRI column, unlike the automatic-opening model, which
        /// reads document descriptions through the DESCRIDOC and DESCRIDOCORI aliases. The query
        /// that fills it therefore has to return the column under that plain name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// The date starts at DateTime.MinValue, so a row with no TARVIGENC value shows that date
        /// rather than an empty one.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARVIGENC")]
        public DateTime FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        /// <summary>
        /// The six amounts start at 0 and are stored independently. Nothing here adds an IVA amount
        /// to its base or checks that ImporteHacienda and the management fees agree with
        /// BaseImponible.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARBASIMP")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARHACIEN")]
        public decimal ImporteHacienda
        {
            get { return _ImporteHacienda; }
            set { _ImporteHacienda = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARHONORA")]
        public decimal ImporteGestion
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARIVAGES")]
        public decimal ImporteIVAGestion
        {
            get { return _ImporteIVAGestion; }
            set { _ImporteIVAGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARHONEMP")]
        public decimal ImporteGestionEmpleado
        {
            get { return _ImporteGestionEmpleado; }
            set { _ImporteGestionEmpleado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TARIVAEMP")]
        public decimal ImporteIVAGestionEmpleado
        {
            get { return _ImporteIVAGestionEmpleado; }
            set { _ImporteIVAGestionEmpleado = value; }
        }
        

    }
}
