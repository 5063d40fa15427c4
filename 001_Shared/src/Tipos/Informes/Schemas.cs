/*
 * Configuration key 848 and tax tariff versions: old is 0, new is 1.
 */
namespace Shared.Tipos.Informes
{
    public enum TipoConfiguracion
    {
        CTT_NOMBRE_EMPRESA_LISTADOS = 848,
    }

    public enum TipoTarifaHacienda
    {
        ethAntiguo = 0,
        ethNuevo = 1
    }
}
