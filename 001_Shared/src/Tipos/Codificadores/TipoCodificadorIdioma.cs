namespace Shared.Tipos.Codificadores
{
    /// <summary>
    /// Inherits TipoBaseString of TipoAplicacionEscalado, so the GetValues, GetNames and Parse
    /// calls on the base use that class's fields, not these.
    /// </summary>
    public class TipoCodificadorIdioma : TipoBaseString<TipoAplicacionEscalado>
    {
        public const string Castellano = "01";
        public const string Portugues = "02";
        public const string Catalan = "03";
    }
}
