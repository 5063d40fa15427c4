/*
 * Models a provision result as three serializable classes. ProvisionResponse carries a decimal
 * Tarifa and two lists, one of Pago entries and one of Plusvalia entries, and each entry is its
 * own flat record. Pago ties an amount to an intervening party, a subproduct and a third-party
 * payment type, keeping both ids and names; Plusvalia ties an amount to a property id held as a
 * string. No method here sums the entries or relates them to Tarifa.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT
{
    [Serializable, DataContract()]
    public class ProvisionResponse
    {
        //Private Fields
        private decimal _Tarifa = 0;
        /// <summary>
        /// Because both lists start empty, a response built with new can take entries at once. The
        /// setters accept any list, null included. A DataContractSerializer read runs neither
        /// constructors nor field initializers, so a list whose member is missing from the payload
        /// comes back null.
        /// </summary>
        private List<Pago> _Pagos = new List<Pago>();
        private List<Plusvalia> _Plusvalias = new List<Plusvalia>();

        //Constructors
        #region Constructors
        public ProvisionResponse()
        { }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        public decimal Tarifa
        {
            get { return _Tarifa; }
            set { _Tarifa = value; }
        }

        [DataMember]
        public List<Pago> Pagos
        {
            get { return _Pagos; }
            set { _Pagos = value; }
        }

        [DataMember]
        public List<Plusvalia> Plusvalias
        {
            get { return _Plusvalias; }
            set { _Plusvalias = value; }
        }
        #endregion
    }

    [Serializable, DataContract()]
    public class Pago
    {
        private string _idInterviniente = string.Empty;
        private int _idSubproducto = 0;
        private int _idTipoPagoTercero = 0;
        private decimal _importe = 0;
        /// <summary>
        /// These names sit beside the ids in IdSubproducto and IdTipoPagoTercero; nothing here
        /// keeps a name in step with its id.
        /// </summary>
        private string _subproducto = string.Empty;
        private string _tipoPagoTercero = string.Empty;

        //Constructors
        #region Constructors
        public Pago()
        { }
        #endregion

        [DataMember]
        public string IdInterviniente
        {
            get { return _idInterviniente; }
            set { _idInterviniente = value; }
        }

        [DataMember]
        public int IdSubproducto
        {
            get { return _idSubproducto; }
            set { _idSubproducto = value; }
        }

        [DataMember]
        public int IdTipoPagoTercero
        {
            get { return _idTipoPagoTercero; }
            set { _idTipoPagoTercero = value; }
        }

        [DataMember]
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }

        [DataMember]
        public string Subproducto
        {
            get { return _subproducto; }
            set { _subproducto = value; }
        }

        [DataMember]
        public string TipoPagoTercero
        {
            get { return _tipoPagoTercero; }
            set { _tipoPagoTercero = value; }
        }
    }

    [Serializable, DataContract()]
    public class Plusvalia
    {
        private string _idBienInmueble = string.Empty;
        private decimal _importe = 0;

        //Constructors
        #region Constructors
        public Plusvalia()
        { }
        #endregion

        [DataMember]
        public string IdBienInmueble
        {
            get { return _idBienInmueble; }
            set { _idBienInmueble = value; }
        }

        [DataMember]
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
    }
}
