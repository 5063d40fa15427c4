/*
 * Holds options behind IExportacionInmuebleConfigModel: three lists, five load flags, a
 * string-to-XLSStyle map and an EntGestionRequest, all as plain settable properties.
 */
using System.Collections.Generic;
using Generic.ModeledBusiness;
using static Generic.Utiles.UtilesXls;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    /// <summary>
    /// There is no constructor and there are no initializers, so every list, the dictionary and
    /// FilterGestion start null and the five flags start false. Code reading the options must
    /// handle both.
    /// </summary>
    public class EntExportacionInmueblesConfigModel : IExportacionInmuebleConfigModel
    {
        private List<TipoProcedencia> _Procedencias;
        private List<int> _Gestiones_GSP;
        private List<string> _Gestion_Parametro_Referencias;
        private bool _LoadAuditoriaEstado;
        private bool _LoadSeguimientoGestion;
        private bool _LoadVisitasGestion;
        private bool _LoadTareasGestion;
        private bool _LoadDeudoresInmueble;
        /// <summary>
        /// Keys are strings mapped to XLSStyle from UtilesXls. Duplicate keys cannot coexist,
        /// because Dictionary rejects Add of an existing key and the indexer overwrites it.
        /// </summary>
        private Dictionary<string, XLSStyle> _CabeceraEstilo;
        private EntGestionRequest _FilterGestion;

        public List<TipoProcedencia> Procedencias { get => _Procedencias; set => _Procedencias = value; }
        public List<int> Gestiones_GSP { get => _Gestiones_GSP; set => _Gestiones_GSP = value; }
        public List<string> Gestion_Parametro_Referencias { get => _Gestion_Parametro_Referencias; set => _Gestion_Parametro_Referencias = value; }
        /// <summary>
        /// Each Load flag is an independent bool; setting one does not change the others.
        /// </summary>
        public bool LoadAuditoriaEstado { get => _LoadAuditoriaEstado; set => _LoadAuditoriaEstado = value; }
        public bool LoadSeguimientoGestion { get => _LoadSeguimientoGestion; set => _LoadSeguimientoGestion = value; }
        public bool LoadVisitasGestion { get => _LoadVisitasGestion; set => _LoadVisitasGestion = value; }
        public bool LoadTareasGestion { get => _LoadTareasGestion; set => _LoadTareasGestion = value; }
        public bool LoadDeudoresInmueble { get => _LoadDeudoresInmueble; set => _LoadDeudoresInmueble = value; }
        public Dictionary<string, XLSStyle> CabeceraEstilo { get => _CabeceraEstilo; set => _CabeceraEstilo = value; }
        public EntGestionRequest FilterGestion { get => _FilterGestion; set => _FilterGestion = value; }
    }
}
