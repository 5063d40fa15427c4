/*
 * Holds one order-opening record as a plain data carrier. It stores the order number, tutor,
 * service type, supply office, customer name, phone and mail, three flags, free-text remarks and
 * the order date. Each of the twelve properties reads and writes its private field with no checks.
 * All twelve are marked [DataMember] under [DataContract], so together they form the serialized
 * contract.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntAperturaPedidosAlvolioModel
    {
        /// <summary>
        /// The constructor body is empty, so every default comes from the field initializers below,
        /// which run before it.
        /// </summary>
        public EntAperturaPedidosAlvolioModel()
        {

        }
        /// <summary>
        /// String fields start as string.Empty rather than null, so a fresh instance can be read
        /// without null checks. The setters store whatever they are given, null included, so that
        /// holds only until a caller assigns null.
        /// </summary>
        string _NumeroPedido = string.Empty;
        string _Tutor = string.Empty;
        string _TipoServicio = string.Empty;
        string _OficinaSuministro = string.Empty;
        string _NombreCliente = string.Empty;
        string _TelefonoCliente = string.Empty;
        string _MailCliente = string.Empty;
        /// <summary>
        /// The three flags start false and are independent. No member here sets one from another.
        /// </summary>
        bool _Validado = false;
        bool _Seleccionado = false;
        bool _NuevoCliente = false;
        string _Observaciones = string.Empty;
        /// <summary>
        /// This field takes the local clock at construction, so two instances built moments apart
        /// carry different dates. DataContractSerializer runs neither constructors nor field
        /// initializers, so a payload without this member leaves it at DateTime.MinValue and the
        /// string fields at null.
        /// </summary>
        DateTime _FechaPedido = DateTime.Now;

        [DataMember]
        public string NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                _NumeroPedido = value;
            }
        }

        [DataMember]
        public string Tutor
        {
            get
            {
                return _Tutor;
            }
            set
            {
                _Tutor = value;
            }
        }

        [DataMember]
        public string TipoServicio
        {
            get
            {
                return _TipoServicio;
            }
            set
            {
                _TipoServicio = value;
            }
        }

        [DataMember]
        public string OficinaSuministro
        {
            get
            {
                return _OficinaSuministro;
            }
            set
            {
                _OficinaSuministro = value;
            }
        }

        [DataMember]
        public string NombreCliente
        {
            get
            {
                return _NombreCliente;
            }
            set
            {
                _NombreCliente = value;
            }
        }

        [DataMember]
        public string TelefonoCliente
        {
            get
            {
                return _TelefonoCliente;
            }
            set
            {
                _TelefonoCliente = value;
            }
        }

        [DataMember]
        public string MailCliente
        {
            get
            {
                return _MailCliente;
            }
            set
            {
                _MailCliente = value;
            }
        }

        [DataMember]
        public bool Validado
        {
            get
            {
                return _Validado;
            }
            set
            {
                _Validado = value;
            }
        }

        [DataMember]
        public bool Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }

        [DataMember]
        public bool NuevoCliente
        {
            get
            {
                return _NuevoCliente;
            }
            set
            {
                _NuevoCliente = value;
            }
        }

        [DataMember]
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                _Observaciones = value;
            }
        }

        [DataMember]
        public DateTime FechaPedido
        {
            get
            {
                return _FechaPedido;
            }
            set
            {
                _FechaPedido = value;
            }
        }
    }
}
