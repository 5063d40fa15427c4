using Shared.Tipos;

namespace Shared.Utiles
{
    public static class UtilesIdioma
    {
        /// <summary>
        /// Método para obtener el conjunto de carácteres utilizados en la BD asociados a cada idioma
        /// </summary>
        /// <param name="pIdioma">Idioma</param>
        /// <returns>Devuelve los carácteres utilizados en la BD asociados a cada idioma</returns>
        public static string GetCodigoIdiomaDB(TipoIdioma pIdioma)
        {

            // Any language without a case below, or a value outside the enum, returns an empty
            // string.
            string sCodigo = "";
            switch (pIdioma)
            {
                case TipoIdioma.Catalan: sCodigo = "02"; break;
                case TipoIdioma.Espanol: sCodigo = "01"; break;
                case TipoIdioma.Portugues: sCodigo = "03"; break;
                case TipoIdioma.Ingles: sCodigo = "XX"; break;
            }
            return sCodigo;
        }
    }
}
