/*
 * Carries one plusvalía budget line as typed values. These are the TESPREPLU columns (budget,
 * goods, acquisition date, ownership percentage, habitual-dwelling bonus and amount to pay) plus
 * goods and municipality details that come from the joins of EntPresupuestoPlusvaliaRequest. Each
 * property is bound to its column name through DataTableColumnAssignation, and every value starts
 * at 0, "" or DateTime.MinValue.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntPresupuestoPlusvaliaModel
    {
        private int _Codigo = 0;
        private int _CodigoPresupuesto = 0;
        private int _CodigoBien = 0;
        /// <summary>
        /// DateTime cannot hold null, so a model whose acquisition date is never set keeps
        /// DateTime.MinValue, and readers must compare against that value to detect it.
        /// </summary>
        private DateTime _FechaAdquisicion = DateTime.MinValue;
        /// <summary>
        /// The matching request field is validated against the bounds 0 and 100.
        /// </summary>
        private decimal _PorcentajeTitularidad = 0;
        private int _BonificacionVivHabitual = 0;
        private decimal _ImporteAPagar = 0;
        /// <summary>
        /// BIEDESCRI, BIECODMUN and BIEVALSUE belong to TESBIENES and MUNNOMBRE to INTMUNICI, not
        /// to TESPREPLU. They are therefore filled only from the tables joined in the request
        /// class, and otherwise keep their defaults of "" or 0.
        /// </summary>
        private string _Bien = "";
        private long _CodigoMunicipio = 0;
        private decimal _ValorSuelo = 0;
        private string _Municipio = "";

        [DataMember]
        [DataTableColumnAssignation("PLUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLUCODPRE")]
        public int CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLUCODBIE")]
        public int CodigoBien
        {
            get { return _CodigoBien; }
            set { _CodigoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLU_FECHA")]
        public DateTime FechaAdquisicion
        {
            get { return _FechaAdquisicion; }
            set { _FechaAdquisicion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLUPORCEN")]
        public decimal PorcentajeTitularidad
        {
            get { return _PorcentajeTitularidad; }
            set { _PorcentajeTitularidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEDESCRI")]
        public string Bien
        {
            get { return _Bien; }
            set { _Bien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLUBONVIV")]
        public int BonificacionVivHabitual
        {
            get { return _BonificacionVivHabitual; }
            set { _BonificacionVivHabitual = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PLUIMPORT")]
        public decimal ImporteAPagar
        {
            get { return _ImporteAPagar; }
            set { _ImporteAPagar = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODMUN")]
        public long CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEVALSUE")]
        public decimal ValorSuelo
        {
            get { return _ValorSuelo; }
            set { _ValorSuelo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
    }
}
