/*
 * Holds one activity-monitor row: a type, a concept type and number, a delegation, a
 * signature-request number, a transfer state, a file name and a date. Every property maps to a
 * column through DataTableColumnAssignation, by names such as FECHA, DELEGACI and NOMFI. All
 * values are strings except the date, and every setter stores its value unchanged.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract]
    public class EntMonitorActividadXBEModel
    {
        
        private string _Tipo = "";
        private string _TipoConcepto = "";
        private string _Delegacion = "";
        private string _NumeroConcepto = "";
        private string _NumeroSolicitudFirma = "";
        private string _EstadoTransferenciaXBE = "";
        private string _NombreFichero = "";
        /// <summary>
        /// Unlike the other models, which default dates to DateTime.MinValue, this date starts as
        /// the local time at construction. A row that never receives FECHA still looks dated.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;


        /// <summary>
        /// Maps the FECHA column. Deserialization through DataContractSerializer skips the
        /// DateTime.Now initializer, so a missing value arrives as DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FECHA")]
        [DataMember]
        public DateTime Fecha
        {
            set
            {
                _Fecha = value;
            }
            get
            {
                return _Fecha;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DELEGACI")]
        public string Delegacion
        {
            set
            {
                _Delegacion = value;
            }
            get
            {
                return _Delegacion;
            }
        }

        [DataTableColumnAssignation("TIPCONCEP")]
        [DataMember]
        public string TipoConcepto
        {
            set
            {
                _TipoConcepto = value;
            }
            get
            {
                return _TipoConcepto;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("NUMCONCEP")]
        public string NumeroConcepto
        {
            set
            {
                _NumeroConcepto = value;
            }
            get
            {
                return _NumeroConcepto;
            }
        }

        /// <summary>
        /// Tipo and TipoConcepto map to the separate columns TIPO and TIPCONCEP.
        /// </summary>
        [DataTableColumnAssignation("TIPO")]
        [DataMember]
        public string Tipo
        {
            set
            {
                _Tipo = value;
            }
            get
            {
                return _Tipo;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("NUMSFIRM")]
        public string NumeroSolicitudFirma
        {
            set
            {
                _NumeroSolicitudFirma = value;
            }
            get
            {
                return _NumeroSolicitudFirma;
            }
        }
        
        [DataTableColumnAssignation("ESTTXBE")]
        [DataMember]
        public string EstadoTransferenciaXBE
        {
            set
            {
                _EstadoTransferenciaXBE = value;
            }
            get
            {
                return _EstadoTransferenciaXBE;
            }
        }
        
        [DataMember]
        [DataTableColumnAssignation("NOMFI")]
        public string NombreFichero
        {
            set
            {
                _NombreFichero = value;
            }
            get
            {
                return _NombreFichero;
            }
        }
    }
}
