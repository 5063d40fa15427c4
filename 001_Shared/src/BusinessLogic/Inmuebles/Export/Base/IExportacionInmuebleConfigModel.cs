using System.Collections.Generic;
using static Generic.Utiles.UtilesXls;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    /// <summary>
    /// What a property export asks its runner to load (origins, managements, parameters and the
    /// related sections) and the header styles of its sheet.
    /// </summary>
    public interface IExportacionInmuebleConfigModel
    {
        List<TipoProcedencia> Procedencias { get; set; }
        List<int> Gestiones_GSP { get; set; }
        List<string> Gestion_Parametro_Referencias { get; set; }
        bool LoadAuditoriaEstado { get; set; }
        bool LoadSeguimientoGestion { get; set; }
        bool LoadVisitasGestion { get; set; }
        bool LoadTareasGestion { get; set; }
        bool LoadDeudoresInmueble { get; set; }
        Dictionary<string, XLSStyle> CabeceraEstilo { get; set; }
        EntGestionRequest FilterGestion { get; set; }
    }
}
