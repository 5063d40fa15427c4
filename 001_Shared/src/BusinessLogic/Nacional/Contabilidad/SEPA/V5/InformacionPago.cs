/*
 * Describes one payment group: a single Ordenante paying one or more Movimientos on the same
 * requested date with the same method. Generar turns each InformacionPago into one payment
 * instruction, keeping list order, and each Movimiento into one transaction inside it. Generar
 * throws if Ordenante is null, if Movimientos is null or empty, if IdentificadorInformacionPago is
 * empty, or if FechaEjecucionSolicitada is unset. InformacionTipoPago is optional; when it is
 * null, no payment type block is written.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class InformacionPago
    {
        private Ordenante mOrdenante;
        /// <summary>
        /// Converted by name with Enum.Parse, so its ToString() must match a PaymentMethod3Code
        /// member name.
        /// </summary>
        private TipoMetodoPago mMetodoPago;
        private bool mNoDesglosarApuntesMovimientosCuenta;
        /// <summary>
        /// DateTime.MinValue (unset) makes Generar throw.
        /// </summary>
        private System.DateTime mFechaEjecucionSolicitada;
        private string mIdentificadorInformacionPago;
        private InformacionTipoPago mInformacionTipoPago;
        private List<Movimiento> mMovimientos;

        public Ordenante Ordenante
        {
            get
            {
                return mOrdenante;
            }
            set
            {
                mOrdenante = value;
            }
        }

        public TipoMetodoPago MetodoPago
        {
            get
            {
                return mMetodoPago;
            }
            set
            {
                mMetodoPago = value;
            }
        }

        public bool NoDesglosarApuntesMovimientosCuenta
        {
            get
            {
                return mNoDesglosarApuntesMovimientosCuenta;
            }
            set
            {
                mNoDesglosarApuntesMovimientosCuenta = value;
            }
        }

        public System.DateTime FechaEjecucionSolicitada
        {
            get
            {
                return mFechaEjecucionSolicitada;
            }
            set
            {
                mFechaEjecucionSolicitada = value;
            }
        }

        public string IdentificadorInformacionPago
        {
            get
            {
                return mIdentificadorInformacionPago;
            }
            set
            {
                mIdentificadorInformacionPago = value;
            }
        }

        public InformacionTipoPago InformacionTipoPago
        {
            get
            {
                return mInformacionTipoPago;
            }
            set
            {
                mInformacionTipoPago = value;

            }
        }

        /// <summary>
        /// Must hold at least one element; the group's transaction array is sized to its Count.
        /// </summary>
        public List<Movimiento> Movimientos
        {
            get
            {
                return mMovimientos;
            }
            set
            {
                mMovimientos = value;
            }
        }
    }
}
