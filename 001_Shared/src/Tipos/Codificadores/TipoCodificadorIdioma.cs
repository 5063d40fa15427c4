namespace Shared.Tipos.Codificadores
{
    /// <summary>
    /// Language codes; the GetValues, GetNames and Parse calls on the base list these fields.
    /// </summary>
    public class TipoCodificadorIdioma : TipoBaseString<TipoCodificadorIdioma>
    {
        public const string Castellano = "01";
        public const string Portugues = "02";
        public const string Catalan = "03";
    }
}
