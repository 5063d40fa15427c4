/*
 * Optional payment type for a group. TipoPago is parsed by name into Priority2Code, and Codigo
 * becomes the service level item.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class InformacionTipoPago
    {
        private TipoPagoGet mTipoPago;
        private string mCodigo;

        public TipoPagoGet TipoPago
        {
            get
            {
                return mTipoPago;
            }
            set
            {
                mTipoPago = value;
            }
        }

        public string Codigo
        {
            get
            {
                return mCodigo;
            }
            set
            {
                mCodigo = value;
            }
        }
    }
}
