/*
 * Carries one row of an orders-by-state report: a state, its order count and a percentage. Each is
 * a plain [DataMember] pass-through property with no validation. It follows
 * EntInformeOperacionesEmisorModel, with Estado in place of Emisor. Porcentaje is kept exactly as
 * assigned and is not derived from Pedidos.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntInformeOperacionesEstadoModel
    {
        public EntInformeOperacionesEstadoModel()
        {

        }

        string _Estado = "";
        [DataMember]
        public string Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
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

        DateTime _Fecha = DateTime.MinValue;
    }
}
