/*
 * Party role codes 01 to 10, such as loan holder, property holder, buyer, guarantor, presenter,
 * taxpayer and transferor. They are two-digit text, so base Enum returns an empty string for "1".
 */
namespace Shared.Tipos.Jaltavex
{
    public class TipoInterviniente : TipoBaseString<TipoInterviniente>
    {
        public const string TitularPrestamo = @"01"; 
        public const string TitularFinca = @"02"; 
        public const string Comprador = @"03"; 
        public const string Avalista = @"04"; 
        public const string OtrosIntervinientes = @"05"; 
        public const string PrimerTitular = @"06"; 
        public const string SujetoPresentador = @"07"; 
        public const string SujetoPasivo = @"08"; 
        public const string SujetoTransmitiente = @"09"; 
        public const string ClienteSolicitante = @"10"; 
    }
}
