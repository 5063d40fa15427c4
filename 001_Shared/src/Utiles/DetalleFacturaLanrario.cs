/*
 * Holds one invoice detail row as six read-write properties, each a plain get/set over a backing
 * field. There is no validation or logic, so whatever value a caller assigns is stored as is.
 */
namespace Shared.Utiles
{
    public class DetalleFacturaLanrario
    {
        #region Atributos

        /// <summary>
        /// The initializers give a new instance zeros and empty strings, so Tipo and Nombre read as
        /// "" rather than null until they are set.
        /// </summary>
        private long _expediente = 0;
        private int _c = 0;
        private string _tipo = "";
        private string _nombre = "";
        private long _su_ref = 0;
        private decimal _importe = 0;

        #endregion

        #region Propiedades

        public long Expediente 
        {
            get => _expediente; 
            set => _expediente = value;
        }
        public int C
        {
            get => _c;
            set => _c = value;
        }
        public string Tipo
        {
            get => _tipo;
            set => _tipo = value;
        }
        public string Nombre
        {
            get => _nombre;
            set => _nombre = value;
        }
        public long Su_ref 
        {
            get => _su_ref;
            set => _su_ref = value;
        }
        public decimal Importe 
        {
            get => _importe;
            set => _importe = value;
        }

        #endregion
    }
}
