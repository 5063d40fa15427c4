/*
 * Holds one tax record of a sanitation file, keyed by an integer procedure reference, as a plain
 * property bag with no logic. Dates, amounts and flags are all kept as text exactly as set, so
 * nothing is parsed, rounded or format-checked here, and callers that need numbers or dates must
 * convert them. Every string field starts as the empty string and the reference starts at 0, so a
 * new instance reads as blank rather than null.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    public class EntFicheroSaneamientoImpuestosModel
    {
        /// <summary>
        /// Stays 0 until assigned. It is the only numeric member, and the other sanitation models
        /// in this namespace use the same name, ReferenciaProcedimiento.
        /// </summary>
        private int _ReferenciaProcedimiento = 0;
        private string _TipoImpositivo = "";
        private string _TipoPago = "";
        private string _RenunciaExencion = "";
        private string _Pagador = "";
        private string _FechaVencimientoImpuesto = "";
        /// <summary>
        /// This amount, the surcharge and the mortgage cancellation amount are strings. A value
        /// such as "1.234,56" or "1234.56" therefore passes through unchanged, and the caller must
        /// handle its decimal separator.
        /// </summary>
        private string _ImporteImpuestos = "";
        private string _ImporteRecargo = "";
        private string _CancelacionHipoteca = "";
        private string _ImporteCancelacionHipoteca = "";
        /// <summary>
        /// FechaDevengo, like FechaVencimientoImpuesto, is free text, so no date type or format is
        /// enforced on it.
        /// </summary>
        private string _FechaDevengo = "";

        public EntFicheroSaneamientoImpuestosModel()
            : base()
        {
        }

        [DataMember]
        public int ReferenciaProcedimiento
        {
            get { return this._ReferenciaProcedimiento; }
            set { this._ReferenciaProcedimiento = value; }
        }
        
        [DataMember]
        public string TipoImpositivo
        {
          get { return this._TipoImpositivo; }
          set { this._TipoImpositivo = value; }
        }

        [DataMember]
        public string TipoPago
        {
          get { return this._TipoPago; }
          set { this._TipoPago = value; }
        }

        [DataMember]
        public string RenunciaExencion
        {
          get { return this._RenunciaExencion; }
          set { this._RenunciaExencion = value; }
        }

        [DataMember]
        public string Pagador
        {
          get { return this._Pagador; }
          set { this._Pagador = value; }
        }

        [DataMember]
        public string FechaVencimientoImpuesto
        {
          get { return this._FechaVencimientoImpuesto; }
          set { this._FechaVencimientoImpuesto = value; }
        }

        [DataMember]
        public string ImporteImpuestos
        {
          get { return this._ImporteImpuestos; }
          set { this._ImporteImpuestos = value; }
        }

        [DataMember]
        public string ImporteRecargo
        {
          get { return this._ImporteRecargo; }
          set { this._ImporteRecargo = value; }
        }

        [DataMember]
        public string CancelacionHipoteca
        {
          get { return this._CancelacionHipoteca; }
          set { this._CancelacionHipoteca = value; }
        }

        [DataMember]
        public string ImporteCancelacionHipoteca
        {
          get { return this._ImporteCancelacionHipoteca; }
          set { this._ImporteCancelacionHipoteca = value; }
        }

        [DataMember]
        public string FechaDevengo
        {
          get { return this._FechaDevengo; }
          set { this._FechaDevengo = value; }
        }
    }
}
