/*
 * Plain data holder for the payee of one Movimiento. Generar reads Identificacion for the creditor
 * name and id type, and it throws if IBAN or BIC is empty.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    /// <summary>
    /// Stored under Movimiento.Beneficiario; each transfer line has its own payee.
    /// </summary>
    public class Beneficiario
    {
        private IdentificacionParteImplicada mIdentificacion;
        private string mIban;
        private string mBic;

        public IdentificacionParteImplicada Identificacion
        {
            get
            {
                return mIdentificacion;
            }
            set
            {
                mIdentificacion = value;
            }
        }

        public string IBAN
        {
            get
            {
                return mIban;
            }
            set
            {
                mIban = value;
            }
        }

        public string BIC
        {
            get
            {
                return mBic;
            }
            set
            {
                mBic = value;
            }
        }
    }
}
