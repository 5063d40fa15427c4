/*
 * Holds eight independent lists of model objects side by side, with no link kept between them, so
 * matching items across lists is left to whoever fills and reads them.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    /// <summary>
    /// Unlike the data-contract models, this class has no serialization attributes and no
    /// constructor.
    /// </summary>
    public class EntExportacionInmuebleDataModel
    {
        /// <summary>
        /// None of the lists is initialized, so each is null until assigned, and calling Add on a
        /// fresh instance throws NullReferenceException.
        /// </summary>
        private List<EntInmuebleModel> _Inmuebles;
        private List<EntInmuebleDeudorModel> _Deudores;
        private List<EntGestionModel> _Gestiones;
        private List<EntGestionParametroModel> _GestionesParametro;
        private List<EntGestionSeguimientoModel> _GestionesSeguimiento;
        private List<EntGestionVisitaModel> _GestionesVisita;
        private List<EntTareasModel> _GestionesTarea;
        private List<Comun.Auditoria.EntAuditoriaModel> _Auditorias;

        public List<EntInmuebleModel> Inmuebles { get => _Inmuebles; set => _Inmuebles = value; }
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
