/*
 * Plain data model of one direct-debit collection block: an InformacionCobro holds one Acreedor
 * and a list of Movimiento, and each Movimiento holds its own Deudor and Mandato. Nothing here
 * validates or computes. Every property is a bare get/set over a private field, so nulls, empty
 * lists and zero amounts pass through exactly as they are set. Only the payment method has a
 * starting value (DD); every other field starts at its language default, so DateTime fields read
 * DateTime.MinValue until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Gen.SEPA.SDD
{
    /// <summary>
    /// One PmtInf block of a direct-debit document: the creditor, its movements and the data of
    /// the collection.
    /// </summary>
    public class InformacionCobro
    {
        private Acreedor mAcreedor;
        /// <summary>
        /// DD is the only member of PaymentMethod2Code, the schema enum for a direct-debit block's
        /// PmtMtd, so a new block starts on the one method that schema can carry.
        /// </summary>
        private TipoMetodoPago mMetodoPago = TipoMetodoPago.DD;
        /// <summary>
        /// Not nullable: a block whose date was never set reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime mFechaEjecucionSolicitada;
        private string mIdentificadorInformacionPago;
        private InformacionTipoCobro mInformacionTipoCobro;
        /// <summary>
        /// Starts as null, not as an empty list, so code adding movements must assign a list first
        /// or Add throws NullReferenceException.
        /// </summary>
        private List<Movimiento> mMovimientos;

        public Acreedor Acreedor
        {
            get { return mAcreedor; }
            set { mAcreedor = value; }
        }

        public TipoMetodoPago MetodoPago
        {
            get { return mMetodoPago; }
            set { mMetodoPago = value; }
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

        public InformacionTipoCobro InformacionTipoCobro
        {
            get { return mInformacionTipoCobro; }
            set { mInformacionTipoCobro = value; }
        }

        public List<Movimiento> Movimientos
        {
            get { return mMovimientos; }
            set { mMovimientos = value; }
        }
    }

    /// <summary>
    /// Creditor of a collection block: its identification, the creditor scheme id, its account
    /// (IBAN) and its entity's BIC.
    /// </summary>
    public class Acreedor
    {
        private IdentificacionParteImplicada mIdentificacion;
        private string mIdentificacionAcreedor;
        private string mCuentaAcreedor;
        private string mBICEntidad;

        public IdentificacionParteImplicada Identificacion
        {
            get { return mIdentificacion; }
            set { mIdentificacion = value; }
        }

        public string IdentificacionAcreedor
        {
            get { return mIdentificacionAcreedor; }
            set { mIdentificacionAcreedor = value; }
        }

        public string CuentaAcreedor
        {
            get { return mCuentaAcreedor; }
            set { mCuentaAcreedor = value; }
        }

        public string BICEntidad
        {
            get { return mBICEntidad; }
            set { mBICEntidad = value; }
        }
    }

    /// <summary>
    /// Debtor of a movement: its identification, account (IBAN) and entity's BIC.
    /// </summary>
    public class Deudor
    {
        private IdentificacionParteImplicada mIdentificacion;
        private string mCuentaDeudor;
        private string mEntidadDeudor;

        public IdentificacionParteImplicada Identificacion
        {
            get { return mIdentificacion; }
            set { mIdentificacion = value; }
        }

        public string CuentaDeudor
        {
            get { return mCuentaDeudor; }
            set { mCuentaDeudor = value; }
        }

        public string EntidadDeudor
        {
            get { return mEntidadDeudor; }
            set { mEntidadDeudor = value; }
        }
    }

    /// <summary>
    /// Mandate a direct debit is collected under.
    /// </summary>
    public class Mandato
    {
        private string mIdMandato;
        /// <summary>
        /// Not nullable: a mandate created without a date reads DateTime.MinValue.
        /// </summary>
        private DateTime mFechaMandato;

        public string IdMandato
        {
            get { return mIdMandato; }
            set { mIdMandato = value; }
        }

        public DateTime FechaMandato
        {
            get { return mFechaMandato; }
            set { mFechaMandato = value; }
        }
    }

    /// <summary>
    /// One receipt of a collection block.
    /// </summary>
    public class Movimiento
    {
        private string mIdentificadorMovimiento;
        /// <summary>
        /// Held as decimal, so cents are kept exactly; nothing here stops a zero or negative
        /// amount.
        /// </summary>
        private decimal mImporte;
        private Deudor mDeudor;
        private Mandato mMandato;
        /// <summary>
        /// Free-text lines; the array may be null or hold any number of entries, and no entry is
        /// length-checked.
        /// </summary>
        private string[] mConcepto;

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

        public Deudor Deudor
        {
            get { return mDeudor; }
            set { mDeudor = value; }
        }

        /// <summary>
        /// Exposes mMandato under this lowercase name, which callers must use as written.
        /// </summary>
        public Mandato mandato
        {
            get { return mMandato; }
            set { mMandato = value; }
        }

        public string[] Concepto
        {
            get { return mConcepto; }
            set { mConcepto = value; }
        }
    }
}
