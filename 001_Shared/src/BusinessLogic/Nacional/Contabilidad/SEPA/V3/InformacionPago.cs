/*
 * Plain data holders for one credit-transfer payment block: InformacionPago carries the payer, the
 * method, a flag, the requested execution date, an identifier, the priority and service-level
 * information, and the list of movements. Each Movimiento carries its own identifier, amount,
 * beneficiary and text lines. None of the classes validates, defaults or derives any value apart
 * from the TRF method.
 */
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3
{
    /// <summary>
    /// One payment information block of a credit transfer: the payer, the method, the requested
    /// execution date and the movements paid from the payer's account.
    /// </summary>
    public class InformacionPago
    {
        Ordenante mOrdenante;
        /// <summary>
        /// A new block starts as a transfer (TRF), whereas the enum's first member would be CHK.
        /// </summary>
        TipoMetodoPago mMetodoPago = TipoMetodoPago.TRF;
        bool mNoDesglosarApuntesMovimientosCuenta;
        /// <summary>
        /// When never assigned, this holds DateTime.MinValue.
        /// </summary>
        DateTime mFechaEjecucionSolicitada;
        string mIdentificadorInformacionPago;
        /// <summary>
        /// Stays null until assigned; nothing creates it.
        /// </summary>
        InformacionTipoPago mInformacionTipoPago;
        /// <summary>
        /// No list is created here, so callers must assign one before adding movements.
        /// </summary>
        List<Movimiento> mMovimientos;

        public Ordenante Ordenante
        {
            get { return mOrdenante; }
            set { mOrdenante = value; }
        }
        public TipoMetodoPago MetodoPago
        {
            get { return mMetodoPago; }
            set { mMetodoPago = value; }
        }
        public bool NoDesglosarApuntesMovimientosCuenta
        {
            get { return mNoDesglosarApuntesMovimientosCuenta; }
            set { mNoDesglosarApuntesMovimientosCuenta = value; }
        }
        public DateTime FechaEjecucionSolicitada
        {
            get { return mFechaEjecucionSolicitada; }
            set { mFechaEjecucionSolicitada = value; }
        }
        public string IdentificadorInformacionPago
        {
            get { return mIdentificadorInformacionPago; }
            set { mIdentificadorInformacionPago = value; }
        }
        public InformacionTipoPago InformacionTipoPago
        {
            get { return mInformacionTipoPago; }
            set { mInformacionTipoPago = value; }
        }
        public List<Movimiento> Movimientos
        {
            get { return mMovimientos; }
            set { mMovimientos = value; }
        }
    }

    /// <summary>
    /// Priority and service level code of a payment information block.
    /// </summary>
    public class InformacionTipoPago
    {
        /// <summary>
        /// An unset priority is HIGH, the first member of TipoPagoGet.
        /// </summary>
        TipoPagoGet mTipoPago;
        string mCodigo;

        public TipoPagoGet TipoPago
        {
            get { return mTipoPago; }
            set { mTipoPago = value; }
        }
        public string Codigo
        {
            get { return mCodigo; }
            set { mCodigo = value; }
        }
    }

    /// <summary>
    /// One transfer: its identifier, amount, beneficiary and remittance text lines.
    /// </summary>
    public class Movimiento
    {
        string mIdentificadorMovimiento;
        /// <summary>
        /// Defaults to 0 when not assigned.
        /// </summary>
        decimal mImporte;
        Beneficiario mBeneficiario;
        /// <summary>
        /// The remittance lines start as null; the property exposing them is named in lowercase,
        /// concepto.
        /// </summary>
        string[] mConcepto;

        public string IdentificadorMovimiento
        {
            get { return mIdentificadorMovimiento; }
            set { mIdentificadorMovimiento = value; }
        }
        public decimal Importe
        {
            get { return mImporte; }
            set { mImporte = value; }
        }
        public Beneficiario Beneficiario
        {
            get { return mBeneficiario; }
            set { mBeneficiario = value; }
        }
        public string[] concepto
        {
            get { return mConcepto; }
            set { mConcepto = value; }
        }
    }
}
