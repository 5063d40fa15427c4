/*
 * Holds one line with employee code, Concepto and its TipoConcepto, Importe, Delegacion,
 * Procedencia, Fecha and Servicio as plain values defaulting to 0, empty text or
 * DateTime.MinValue. Unlike the other models in this folder it has no DataTableColumnAssignation
 * attributes, so it names no columns and is filled property by property by whatever code builds
 * it.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Intranet;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    [Serializable]
    [DataContract]
    public class EntGastoAnticipoModel
    {
        private int _CodigoEmpleado = 0;
        private string _Concepto = "";
        /// <summary>
        /// TipoConcepto starts as TipoConceptoHojaGasto.Anticipo, so an instance never given a type
        /// reads as Anticipo.
        /// </summary>
        private TipoConceptoHojaGasto _TipoConcepto = TipoConceptoHojaGasto.Anticipo;

        private decimal _Importe = 0;
        private string _Delegacion = "";
        private string _Procedencia = "";
        private DateTime _Fecha = DateTime.MinValue;
        private string _Servicio = "";
        public EntGastoAnticipoModel()
        {
        }

        [DataMember]
        public int CodigoEmpleado { get => _CodigoEmpleado; set => _CodigoEmpleado = value; }
        [DataMember]
        public string Concepto { get => _Concepto; set => _Concepto = value; }
        [DataMember]
        public TipoConceptoHojaGasto TipoConcepto { get => _TipoConcepto; set => _TipoConcepto = value; }
        [DataMember]
        public decimal Importe { get => _Importe; set => _Importe = value; }
        [DataMember]
        public string Delegacion { get => _Delegacion; set => _Delegacion = value; }
        [DataMember]
        public string Procedencia { get => _Procedencia; set => _Procedencia = value; }
        [DataMember]
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        [DataMember]
        public string Servicio { get => _Servicio; set => _Servicio = value; }
    }
}
