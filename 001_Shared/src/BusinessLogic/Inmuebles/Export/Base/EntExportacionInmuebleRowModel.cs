/*
 * Holds one EntInmuebleModel together with seven lists of related model objects. These are the
 * same list types that EntExportacionInmuebleDataModel keeps, with a single object in place of its
 * first list.
 */
using System.Collections.Generic;
using Generic.ModeledBusiness;
using static Generic.Utiles.UtilesXls;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    public class EntExportacionInmuebleRowModel
    {
        /// <summary>
        /// This is a single reference, not a list, and it is null until assigned.
        /// </summary>
        private EntInmuebleModel _Inmueble;
        /// <summary>
        /// All lists start null, so assign them before adding items; nothing here ties their
        /// contents to Inmueble.
        /// </summary>
        private List<EntInmuebleDeudorModel> _Deudores;
        private List<EntGestionModel> _Gestiones;
        private List<EntGestionParametroModel> _GestionesParametro;
        private List<EntGestionSeguimientoModel> _GestionesSeguimiento;
        private List<EntGestionVisitaModel> _GestionesVisita;
        private List<EntTareasModel> _GestionesTarea;
        private List<Comun.Auditoria.EntAuditoriaModel> _Auditorias;

        public EntInmuebleModel Inmueble { get => _Inmueble; set => _Inmueble = value; }
        public List<EntInmuebleDeudorModel> Deudores { get => _Deudores; set => _Deudores = value; }
        public List<EntGestionModel> Gestiones { get => _Gestiones; set => _Gestiones = value; }
        public List<EntGestionParametroModel> GestionesParametro { get => _GestionesParametro; set => _GestionesParametro = value; }
        public List<EntGestionSeguimientoModel> GestionesSeguimiento { get => _GestionesSeguimiento; set => _GestionesSeguimiento = value; }
        public List<EntGestionVisitaModel> GestionesVisita { get => _GestionesVisita; set => _GestionesVisita = value; }
        public List<EntTareasModel> GestionesTarea { get => _GestionesTarea; set => _GestionesTarea = value; }
        /// <summary>
        /// Setters replace the whole list reference; nothing here copies or checks the list passed
        /// in.
        /// </summary>
        public List<Comun.Auditoria.EntAuditoriaModel> Auditorias { get => _Auditorias; set => _Auditorias = value; }
    }
}
