/*
 * Carries one factura record between layers as a data contract and a serializable object. It holds
 * an optional identifier, a reference, an amount, an optional date and an integer count of
 * gestiones.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [DataContract]
    [Serializable]


    public class EntFacturacionGENFacturaModel
    {

        // Propiedades
        private Nullable<int> _Id = 0;
        private string _Referencia = "";
        private decimal _Importe = 0;
        /// <summary>
        /// Unlike Id, the date has no initializer and begins as null.
        /// </summary>
        private Nullable<DateTime> _FechaFactura;
        private int _Gestiones = 0;
        public EntFacturacionGENFacturaModel() { }

        /// <summary>
        /// Id is nullable, but its field starts at 0, so a new instance has HasValue true and Value
        /// 0. It only becomes empty when null is assigned explicitly.
        /// </summary>
        [DataMember()]
        public Nullable<int> Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember()]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataMember()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember()]
        public Nullable<DateTime> FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [DataMember()]
        public int Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }

    }
}
