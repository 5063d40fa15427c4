/*
 * Journal section codes: Expedientes is the full word, while ContaWin is stored as CW.
 */
namespace Shared.Tipos.Contabilidad.Dynamics
{
    public class SeccionDiario : TipoBaseString<SeccionDiario>
    {
        public const string Expedientes = "Expedientes";
        public const string ContaWin = "CW";
    }
}
