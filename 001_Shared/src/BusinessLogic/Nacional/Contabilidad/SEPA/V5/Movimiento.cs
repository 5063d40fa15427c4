/*
 * One transfer line with its own id, amount and payee. Generar uses IdentificadorMovimiento as
 * both InstrId and EndToEndId. It rejects an empty id or a zero Importe, and it writes the amount
 * in EUR.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class Movimiento
    {
        private string mIdentificadorMovimiento;
        /// <summary>
        /// Only 0m is rejected; the sign is not checked.
        /// </summary>
        private decimal mImporte;
        private Beneficiario mBeneficiario;

        public string IdentificadorMovimiento
        {
            get
            {
                return mIdentificadorMovimiento;
            }
            set
            {
                mIdentificadorMovimiento = value;
            }
        }

        public decimal Importe
        {
            get
            {
                return mImporte;
            }
            set
            {
                mImporte = value;
            }
        }

        public Beneficiario Beneficiario
        {
            get
            {
                return mBeneficiario;
            }
            set
            {
                mBeneficiario = value;
            }
        }
    }
}
