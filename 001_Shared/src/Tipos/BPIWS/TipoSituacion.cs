namespace Shared.Tipos.BPIWS
{
    public enum TipoSituacion
    {
        Todos = 0,
        Activo = 1,
        Inactivo = 2
    }
}
