/*
 * Tax concept codes for onerous property transfers, documented legal acts and corporate
 * operations, as zero-padded text.
 */
namespace Shared.Tipos.Jaltavex
{
    public class TipoConcepto : TipoBaseString<TipoConcepto>
    {
        public const string TransmisionesPatrimonialesOnerosas = @"0001"; 
        public const string ActosJuridicosDocumentados = @"0002";
        public const string OperacionesSocietarias = @"0003";
    }
}
