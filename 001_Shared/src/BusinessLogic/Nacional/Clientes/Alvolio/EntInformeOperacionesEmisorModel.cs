/*
 * Carries one row of an orders-by-issuer report: the issuer, its order count, a percentage and a
 * date. Each is a plain [DataMember] pass-through property. Porcentaje is stored as set and is
 * never computed from Pedidos.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntInformeOperacionesEmisorModel
    {
        public EntInformeOperacionesEmisorModel()
        {

        }

        string _Emisor = "";
        [DataMember]
        public string Emisor
        {
            get
            {
                return _Emisor;
            }
            set
            {
                _Emisor = value;
            }
        }

        int _Pedidos = 0;
        [DataMember]
        public int Pedidos
        {
            get
            {
                return _Pedidos;
            }
            set
            {
                _Pedidos = value;
            }
        }

        decimal _Porcentaje = 0;
        [DataMember]
        public decimal Porcentaje
        {
            get
            {
                return _Porcentaje;
            }
            set
            {
                _Porcentaje = value;
            }
        }

        /// <summary>
        /// Fecha starts at DateTime.MinValue rather than the current time, so a date that was never
        /// assigned can be detected by comparing against that value.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        [DataMember]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }
    }
}
