/*
 * Payer data for one payment group: identification, account IBAN and bank BIC. Generar copies
 * these into the debtor, debtor account and debtor agent. It throws on an empty IBAN or
 * BICEntidad, or on any party type other than PersonaJuridica.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class Ordenante
    {
        /// <summary>
        /// The first group's identification also serves as initiating party when
        /// Cabecera.ParteIniciadora is null.
        /// </summary>
        private IdentificacionParteImplicada mIdentificacionOrdenante;
        private string mIban;
        private string mBicEntidad;

        public IdentificacionParteImplicada IdentificacionOrdenante
        {
            get
            {
                return mIdentificacionOrdenante;
            }
            set
            {
                mIdentificacionOrdenante = value;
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

        public string BICEntidad
        {
            get
            {
                return mBicEntidad;
            }
            set
            {
                mBicEntidad = value;
            }
        }
    }
}
