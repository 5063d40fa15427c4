/*
 * Plain data holders for a direct-debit document, with no behaviour beyond getters and setters
 * over private fields. A Cabecera carries the header, and each InformacionCobro block carries an
 * Acreedor and a list of Movimiento; each Movimiento carries a Deudor and a Mandato.
 * IdentificacionParteImplicada is the single type used for the header's initiating party, for the
 * creditor and for the debtor. No setter validates, copies or derives anything, so every count,
 * total and link between these objects is whatever the caller assigns.
 */
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD
{
    /// <summary>
    /// Group header data of a direct-debit document. NumeroOperaciones and ImporteTotal are written
    /// as given; NoIncluirIdAcreedor leaves the creditor identification out of each block.
    /// </summary>
    public class Cabecera
    {
        string mIdentificadorMensaje;
        /// <summary>
        /// An unset DateTime reads as DateTime.MinValue (0001-01-01 00:00:00). The same holds for
        /// FechaEjecucionSolicitada and FechaMandato.
        /// </summary>
        DateTime mFecha;
        /// <summary>
        /// Cabecera holds no reference to the blocks, so nothing ties this count or ImporteTotal to
        /// them. For two movements of 10.00 and 5.50, the caller supplies 2 and 15.50 itself.
        /// </summary>
        int mNumeroOperaciones;
        decimal mImporteTotal;
        /// <summary>
        /// Null until assigned. Only the reference is stored, so one IdentificacionParteImplicada
        /// can be both this and a creditor's Identificacion, and a later change to it shows in
        /// both.
        /// </summary>
        IdentificacionParteImplicada mParteIniciadora;
        /// <summary>
        /// Defaults to false, so the creditor id stays included unless a caller sets this.
        /// </summary>
        bool mNoIncluirIdAcreedor;

        public string IdentificadorMensaje
        {
            get { return mIdentificadorMensaje; }
            set { mIdentificadorMensaje = value; }
        }
        public DateTime Fecha
        {
            get { return mFecha; }
            set { mFecha = value; }
        }
        public int NumeroOperaciones
        {
            get { return mNumeroOperaciones; }
            set { mNumeroOperaciones = value; }
        }
        public decimal ImporteTotal
        {
            get { return mImporteTotal; }
            set { mImporteTotal = value; }
        }
        public IdentificacionParteImplicada ParteIniciadora
        {
            get { return mParteIniciadora; }
            set { mParteIniciadora = value; }
        }
        public bool NoIncluirIdAcreedor
        {
            get { return mNoIncluirIdAcreedor; }
            set { mNoIncluirIdAcreedor = value; }
        }
    }

    /// <summary>
    /// Name, kind and tax id of a party of the document.
    /// </summary>
    public class IdentificacionParteImplicada
    {
        string mNombre;
        TipoParteImplicada mTipoParteImplicada;
        /// <summary>
        /// Stored as given, with no format or check-letter validation.
        /// </summary>
        string mCifNif;

        public string Nombre
        {
            get { return mNombre; }
            set { mNombre = value; }
        }
        public TipoParteImplicada TipoParteImplicadada
        {
            get { return mTipoParteImplicada; }
            set { mTipoParteImplicada = value; }
        }
        public string CIF_NIF
        {
            get { return mCifNif; }
            set { mCifNif = value; }
        }
    }

    /// <summary>
    /// One collection block: the creditor, the method (DD), the requested collection date and the
    /// movements collected into the creditor's account.
    /// </summary>
    public class InformacionCobro
    {
        Acreedor mAcreedor;
        /// <summary>
        /// Starts as DD, so a block built without setting MetodoPago still carries DD.
        /// </summary>
        TipoMetodoPago mMetodoPago = TipoMetodoPago.DD;
        /// <summary>
        /// The time of day is kept as assigned; nothing truncates it to a date.
        /// </summary>
        DateTime mFechaEjecucionSolicitada;
        string mIdentificadorInformacionPago;
        InformacionTipoCobro mInformacionTipoCobro;
        /// <summary>
        /// Null until assigned, not an empty list, so Movimientos.Count on a new block throws
        /// NullReferenceException. The setter keeps the caller's list, so items added to it
        /// afterwards appear here.
        /// </summary>
        List<Movimiento> mMovimientos;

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
    /// Service level code and local instrument of a collection block.
    /// </summary>
    public class InformacionTipoCobro
    {
        TipoCobroGet mTipoCobro;
        string mCodigo;

        public TipoCobroGet TipoCobro
        {
            get { return mTipoCobro; }
            set { mTipoCobro = value; }
        }
        public string Codigo
        {
            get { return mCodigo; }
            set { mCodigo = value; }
        }
    }

    /// <summary>
    /// Creditor of a collection block: identification, SEPA creditor id, IBAN and BIC.
    /// </summary>
    public class Acreedor
    {
        IdentificacionParteImplicada mIdentificacion;
        string mIdentificacionAcreedor;
        /// <summary>
        /// Kept as the string given, with no IBAN check.
        /// </summary>
        string mCuentaAcreedor;
        string mBICEntidad;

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
    /// Debtor of a movement: identification, IBAN and BIC of the debtor's bank.
    /// </summary>
    public class Deudor
    {
        IdentificacionParteImplicada mIdentificacion;
        string mCuentaDeudor;
        string mEntidadDeudor;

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
    /// Direct-debit mandate: its reference and signature date.
    /// </summary>
    public class Mandato
    {
        string mIdMandato;
        DateTime mFechaMandato;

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
    /// One collection: its identifier, amount, debtor, mandate and remittance text lines.
    /// </summary>
    public class Movimiento
    {
        string mIdentificadorMovimiento;
        /// <summary>
        /// Any decimal is accepted, including zero and negative amounts, and nothing rounds it.
        /// </summary>
        decimal mImporte;
        Deudor mDeudor;
        Mandato mMandato;
        /// <summary>
        /// Null until assigned. The array itself is stored, so editing its elements after
        /// assignment changes this movement's text lines.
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
        public Deudor Deudor
        {
            get { return mDeudor; }
            set { mDeudor = value; }
        }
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
