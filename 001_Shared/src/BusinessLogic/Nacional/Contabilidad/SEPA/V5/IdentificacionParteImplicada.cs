/*
 * Identifies a payer, payee or initiating party by name, party type and CIF_NIF. Generar switches
 * on TipoParteImplicadada to choose an organisation or a person identifier. It places CIF_NIF as
 * the single Othr entry of that identifier.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class IdentificacionParteImplicada
    {
        private string mNombre;
        private TipoParteImplicada mTipoParteImplicada;
        private string mCifNif;

        public string Nombre
        {
            get
            {
                return mNombre;
            }
            set
            {
                mNombre = value;
            }
        }

        /// <summary>
        /// Property name is used as it stands by every caller in Generar.
        /// </summary>
        public TipoParteImplicada TipoParteImplicadada
        {
            get
            {
                return mTipoParteImplicada;
            }
            set
            {
                mTipoParteImplicada = value;
            }
        }

        public string CIF_NIF
        {
            get
            {
                return mCifNif;
            }
            set
            {
                mCifNif = value;
            }
        }
    }
}
