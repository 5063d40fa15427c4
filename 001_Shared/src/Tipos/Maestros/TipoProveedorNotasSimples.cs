namespace Shared.Tipos.Maestros
{
    /// <summary>
    /// The values are not in order: Equifax is 0x10 (16), Jaltavex 0x11 (17), Lanrario 0x15 (21) and
    /// InfoRegistro 0x1b (27).
    /// </summary>
    public enum TipoProveedorNotasSimples : long
    {
        Jaltavex = 0x11L,
        Equifax = 0x10L,
        Lanrario = 0x15L,
        InfoRegistro = 0x1bL
    }
}
