/*
 * Month numbers one to twelve, plus a long-based group code.
 */
#region Enumerados
namespace Shared.Tipos
{
    public enum TipoMes
    {
        /// <summary>
        /// Starting at 1 lets a DateTime.Month value cast directly to this enum.
        /// </summary>
        Enero = 1,
        Febrero = 2,
        Marzo = 3,
        Abril = 4,
        Mayo = 5,
        Junio = 6,
        Julio = 7,
        Agosto = 8,
        Septiembre = 9,
        Octubre = 10,
        Noviembre = 11,
        Diciembre = 12
    }

    public enum TipoGrupo : long
    {
        ResponsablePersonal = 150,
    }
}
#endregion
