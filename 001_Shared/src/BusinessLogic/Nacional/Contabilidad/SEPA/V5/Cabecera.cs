/*
 * Holds the group header data that Generar writes once per file. An empty IdentificadorMensaje is
 * rejected. A Fecha left at DateTime.MinValue is replaced by the current time. When
 * ParteIniciadora is null, the first group's payer is used instead.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    public class Cabecera
    {
        private string mIdentificadorMensaje;
        /// <summary>
        /// Default DateTime.MinValue means "not informed" to Generar.
        /// </summary>
        private System.DateTime mFecha;
        private IdentificacionParteImplicada mParteIniciadora;

        public string IdentificadorMensaje
        {
            get
            {
                return mIdentificadorMensaje;
            }
            set
            {
                mIdentificadorMensaje = value;
            }
        }

        public System.DateTime Fecha
        {
            get
            {
                return mFecha;
            }
            set
            {
                mFecha = value;
            }
        }

        public IdentificacionParteImplicada ParteIniciadora
        {
            get
            {
                return mParteIniciadora;
            }
            set
            {
                mParteIniciadora = value;
            }
        }
    }
}
