/*
 * Holds one summarised payment as plain typed values, with every property a data-contract member
 * under its own name and no validation or behaviour. It repeats most members of
 * EntCobroResumidoModel. It swaps the collection method for IdMetodoPago and adds payment-document
 * details, an IdObjeto, a further identity document string and a numeric person reference. Nothing
 * here checks ranges or formats.
 */
#region Referencias
using System;
using System.Runtime.Serialization;
#endregion

namespace Shared.BusinessLogic.Gen.Common
{
    [Serializable]
    [DataContract]
    public class EntPagoResumidoModel
    {
        #region Campos
        /// <summary>
        /// Field initializers give 0, empty text, DateTime.MinValue and zero amounts only to
        /// objects created with new. An instance built by DataContractSerializer leaves absent
        /// members at null or 0 instead.
        /// </summary>
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        private string _IdMovimientoVertical = "";
        private string _IdMovimientoCliente = "";
        private int _IdDelegacion = 0;
        private string _IdExpediente = "";
        private string _IdOperacion = "";
        private DateTime _Fecha = DateTime.MinValue;
        private int _IdTipoMovimiento = 0;
        private int _IdSubtipoMovimiento = 0;
        /// <summary>
        /// IdMetodoPago takes the place of the cobro model's IdMetodoCobro and stays 0 until set.
        /// </summary>
        private int _IdMetodoPago = 0;
        private decimal _Importe = new decimal(0);
        private string _Concepto = "";
        /// <summary>
        /// Emisora through NumeroTalon are free strings that default to empty text. They have no
        /// length or format rule, so values are stored exactly as given.
        /// </summary>
        private string _Emisora = "";
        private string _Referencia = "";
        private string _Identificacion = "";
        private string _Abonare = "";
        private string _EntidadPago = "";
        private string _NumeroTalon = "";
        private int _IdTipoObjeto = 0;
        /// <summary>
        /// IdObjeto corresponds to the cobro model's Objeto member, but the contract names differ,
        /// so mapping between the two cannot rely on names.
        /// </summary>
        private int _IdObjeto = 0;
        private string _Nombre = "";
        private string _DocumentoIdentificativo = "";
        private string _IBAN = "";
        /// <summary>
        /// IdUsuario alone is nullable and starts as null, so an unset user can be told apart from
        /// user 0.
        /// </summary>
        private int? _IdUsuario = null;
        private string _Cliente = "";
        /// <summary>
        /// This is kept apart from DocumentoIdentificativo; the two are independent strings and
        /// nothing here relates them.
        /// </summary>
        private string _DocumentoIdentificativoContribuyente = "";
        private int _IdPersonaVolcadoDynamics = 0;
        #endregion
        #region Propiedades
        /// <summary>
        /// Setters pass values straight to the fields with no checks, so null strings and negative
        /// amounts are accepted as set.
        /// </summary>
        [DataMember]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        [DataMember]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        public string IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }

        [DataMember]
        public string IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }

        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataMember]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        public int IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }

        [DataMember]
        public int IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }

        [DataMember]
        public int IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }

        /// <summary>
        /// Importe is a decimal, so 0.10 is held exactly and 0.10 + 0.20 equals 0.30 without binary
        /// rounding.
        /// </summary>
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataMember]
        public string Emisora
        {
            get { return _Emisora; }
            set { _Emisora = value; }
        }

        [DataMember]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataMember]
        public string Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }

        [DataMember]
        public string Abonare
        {
            get { return _Abonare; }
            set { _Abonare = value; }
        }

        [DataMember]
        public string EntidadPago
        {
            get { return _EntidadPago; }
            set { _EntidadPago = value; }
        }

        [DataMember]
        public string NumeroTalon
        {
            get { return _NumeroTalon; }
            set { _NumeroTalon = value; }
        }

        [DataMember]
        public int IdTipoObjeto
        {
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }

        [DataMember]
        public int IdObjeto
        {
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }

        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }

        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        /// <summary>
        /// Callers must test HasValue before reading IdUsuario.Value, because reading Value on null
        /// throws InvalidOperationException.
        /// </summary>
        [DataMember]
        public int? IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember]
        public string DocumentoIdentificativoContribuyente
        {
            get { return _DocumentoIdentificativoContribuyente; }
            set { _DocumentoIdentificativoContribuyente = value; }
        }

        /// <summary>
        /// IdPersonaVolcadoDynamics is a plain int that defaults to 0, so an unset reference and a
        /// stored 0 look the same.
        /// </summary>
        [DataMember]
        public int IdPersonaVolcadoDynamics
        {
            get { return _IdPersonaVolcadoDynamics; }
            set { _IdPersonaVolcadoDynamics = value; }
        }
        #endregion
    }
}
