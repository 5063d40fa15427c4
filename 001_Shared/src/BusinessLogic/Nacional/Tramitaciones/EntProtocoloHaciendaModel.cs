/*
 * Holds one record of payment data tied to a protocol and an expediente, as a plain property bag
 * with no logic of its own. Each public property reads and writes one private field and carries
 * two attributes: DataTableColumnAssignation, which pairs it with a named table column, and
 * DataMember, which includes it in DataContract serialization. No property validates or converts
 * its value, and none depends on another, so properties can be set in any order.
 */
using Generic.BusinessLogic.General;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Under DataContractSerializer only members marked DataMember are written, which here is every
    /// public property; the Serializable attribute lets field-based serializers write the private
    /// backing fields instead, so renaming a field changes that serialized form.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProtocoloHaciendaModel
    {
        /// <summary>
        /// Field initializers give a new instance empty strings and zero numbers rather than nulls,
        /// so string properties of a freshly constructed object return "" until a caller assigns
        /// something else, null included.
        /// </summary>
        private string _Delegacion = "";
        private decimal _Codigo = 0;
        private decimal _CodigoProtocolo = 0;
        private decimal _Importe = 0;
        /// <summary>
        /// DateTime is a value type, so an unassigned FechaPago, FechaLimite or FechaPresentacion
        /// holds DateTime.MinValue rather than null, and comparing against that value is the only
        /// way to tell it from a date that was set.
        /// </summary>
        private DateTime _FechaPago = DateTime.MinValue;
        private DateTime _FechaLimite = DateTime.MinValue;
        private string _NumeroPago = "";
        private DateTime _FechaPresentacion = DateTime.MinValue;
        private decimal _CodigoConcepto = 0;
        private string _NumeroProtocolo = "";
        private string _NumeroExpediente = "";
        private string _DelegacionProtocolo = "";
        private decimal _CodigoExpediente = 0;
        private string _DelegacionExpediente = "";
        private int _ACargoELDEREL = 0;
        /// <summary>
        /// Takes no arguments and sets nothing beyond the field initializers, so callers populate
        /// the object through its property setters.
        /// </summary>
        public EntProtocoloHaciendaModel() { }

        [DataMember()]
        [DataTableColumnAssignation("HACDELEGA")]
        public string Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }

        /// DATOS DE HACIENDA
        [DataTableColumnAssignation("HACCODID")]
        [DataMember()]
        public decimal Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataTableColumnAssignation("PROCODINT")]
        [DataMember()]
        public decimal CodigoProtocolo
        {
            get
            {
                return this._CodigoProtocolo;
            }
            set
            {
                this._CodigoProtocolo = value;
            }
        }

        /// <summary>
        /// Importe is stored as decimal, so an amount such as 12.30 keeps its exact decimal digits
        /// with no binary floating-point rounding; zero and negative amounts are accepted as given.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("HACIMPORT")]
        public decimal Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("HACFECPAG")]
        public System.DateTime FechaPago
        {
            get
            {
                return this._FechaPago;
            }
            set
            {
                this._FechaPago = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("HACFECLIM")]
        public System.DateTime FechaLimite
        {
            get
            {
                return this._FechaLimite;
            }
            set
            {
                this._FechaLimite = value;
            }
        }

        [DataTableColumnAssignation("HACNUMERO")]
        [DataMember()]
        public string NumeroPago
        {
            get
            {
                return this._NumeroPago;
            }
            set
            {
                this._NumeroPago = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("HACFECPRE")]
        public System.DateTime FechaPresentacion
        {
            get
            {
                return this._FechaPresentacion;
            }
            set
            {
                this._FechaPresentacion = value;
            }
        }

        [DataTableColumnAssignation("HACCODCON")]
        [DataMember()]
        public decimal CodigoConcepto
        {
            get
            {
                return this._CodigoConcepto;
            }
            set
            {
                this._CodigoConcepto = value;
            }
        }

        /// <summary>
        /// The protocol and the expediente are each identified by a number string paired with a
        /// delegation string (NumeroProtocolo with DelegacionProtocolo, NumeroExpediente with
        /// DelegacionExpediente), alongside the decimal codes CodigoProtocolo and CodigoExpediente.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string NumeroProtocolo
        {
            get
            {
                return this._NumeroProtocolo;
            }
            set
            {
                this._NumeroProtocolo = value;
            }
        }

        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember()]
        public string NumeroExpediente
        {
            get
            {
                return this._NumeroExpediente;
            }
            set
            {
                this._NumeroExpediente = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("PRODELEGA")]
        public string DelegacionProtocolo
        {
            get
            {
                return this._DelegacionProtocolo;
            }
            set
            {
                this._DelegacionProtocolo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("EXPCODINT")]
        public decimal CodigoExpediente
        {
            get
            {
                return this._CodigoExpediente;
            }
            set
            {
                this._CodigoExpediente = value;
            }
        }

        [DataTableColumnAssignation("EXPDELEGA")]
        [DataMember()]
        public string DelegacionExpediente
        {
            get
            {
                return this._DelegacionExpediente;
            }
            set
            {
                this._DelegacionExpediente = value;
            }
        } 
        
        /// <summary>
        /// ACargoELDEREL is an int that starts at 0, and its setter stores any int it is given, so
        /// no range of permitted values is enforced here.
        /// </summary>
        [DataTableColumnAssignation("PAGCARGDG")]
        [DataMember()]
        public int ACargoELDEREL
        {
            get
            {
                return this._ACargoELDEREL;
            }
            set
            {
                this._ACargoELDEREL = value;
            }
        }
    }
}
