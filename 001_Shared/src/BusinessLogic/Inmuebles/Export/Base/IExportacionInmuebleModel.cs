using System.Collections.Generic;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    /// <summary>
    /// A property export as its runner drives it: it reads Configuracion to load Data, then for
    /// each property calls FillDataRow and ExportRow, and takes the sheet rows from Filas.
    /// </summary>
    public interface IExportacionInmuebleModel
    {
        EntExportacionInmuebleDataModel Data { get; set; }
        IExportacionInmuebleConfigModel Configuracion { get; set; }
        List<Dictionary<string, object>> Filas { get; set; }
        void LoadConfiguracion();
        EntExportacionInmuebleRowModel FillDataRow(EntInmuebleModel inmueble);
        void ExportRow(EntExportacionInmuebleRowModel Row);
    }
}
