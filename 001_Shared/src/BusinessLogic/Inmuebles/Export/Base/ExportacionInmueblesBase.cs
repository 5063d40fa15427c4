/*
 * Turns properties and their related records into spreadsheet-style rows, each row a dictionary of
 * cells keyed by column name. A subclass supplies the configuration in LoadConfiguracion and the
 * cell layout in ExportRow. FillDataRow narrows the shared Data set to one property's debtors,
 * gestiones and their dependent records. ExportRow then calls AddRow and AddColumn to append cells
 * to Filas. Data must be assigned before FillDataRow runs.
 */
using Generic;
using Generic.Utiles;
using Shared.BusinessLogic.Comun.Auditoria;
using System;
using System.Collections.Generic;
using System.Linq;
using Generic.Tipos;

namespace Shared.BusinessLogic.Inmuebles.Export.Base
{
    public class ExportacionInmueblesBase : IExportacionInmuebleModel
    {
        private EntExportacionInmuebleDataModel _data;
        public EntExportacionInmuebleDataModel Data { get => _data; set => _data = value; }

        private IExportacionInmuebleConfigModel _configuracion;
        public IExportacionInmuebleConfigModel Configuracion { get => _configuracion; set => _configuracion = value; }

        private Dictionary<string, object> _columnasFila;
        protected Dictionary<string, object> ColumnasFila { get => _columnasFila; set => _columnasFila = value; }

        private List<Dictionary<string, object>> _filas;
        public List<Dictionary<string, object>> Filas { get => _filas; set => _filas = value; }

        /// <summary>
        /// Calls the virtual LoadConfiguracion, so a subclass override runs before any derived
        /// constructor body.
        /// </summary>
        public ExportacionInmueblesBase()
        {
            LoadConfiguracion();
        }
        public virtual void LoadConfiguracion()
        {

        }

        public virtual void ExportRow(EntExportacionInmuebleRowModel Row)
        {

        }

        /// <summary>
        /// Debtors and gestiones match on CodigoInmueble equal to the property's Codigo. The
        /// dependent lists start empty, so a property with no gestiones still gets non-null lists.
        /// </summary>
        public virtual EntExportacionInmuebleRowModel FillDataRow(EntInmuebleModel inmueble)
        {
            EntExportacionInmuebleRowModel Row = new EntExportacionInmuebleRowModel();

            Row.Inmueble = inmueble;
            Row.Deudores = this.Data.Deudores.Where(c => c.CodigoInmueble == Row.Inmueble.Codigo).ToList();
            Row.Gestiones = this.Data.Gestiones.Where(c => c.CodigoInmueble == Row.Inmueble.Codigo).ToList();
            Row.GestionesSeguimiento = new List<EntGestionSeguimientoModel>();
            Row.GestionesParametro = new List<EntGestionParametroModel>();
            Row.GestionesVisita = new List<EntGestionVisitaModel>();
            Row.GestionesTarea = new List<EntTareasModel>();
            Row.Auditorias = new List<EntAuditoriaModel>();

            if (Row.Gestiones.Any())
            {
                // Seguimiento, parametro, visita and tarea records are kept when their
                // CodigoGestion is among the codes of this property's gestiones.
                Row.GestionesSeguimiento = this.Data.GestionesSeguimiento.Where(c => Row.Gestiones.Select(x => x.Codigo).Contains(c.CodigoGestion)).ToList();
                Row.GestionesParametro = this.Data.GestionesParametro.Where(c => Row.Gestiones.Select(x => x.Codigo).Contains(c.CodigoGestion)).ToList();
                Row.GestionesVisita = this.Data.GestionesVisita.Where(c => Row.Gestiones.Select(x => x.Codigo).Contains(c.CodigoGestion)).ToList();
                Row.GestionesTarea = this.Data.GestionesTarea.Where(c => Row.Gestiones.Select(x => x.Codigo).Contains(c.CodigoGestion)).ToList();

                // Audits are matched as text against each gestion code, so a gestion with Codigo
                // 42 picks up audits whose IdentificadorFila is "42".
                Row.Auditorias = this.Data.Auditorias.Where(c => Row.Gestiones.Select(x => x.Codigo.ToString()).Contains(c.IdentificadorFila)).ToList();
            }

            return Row;
        }

        /// <summary>
        /// Filas is created on first use. Each call appends an empty dictionary and makes it the
        /// current row that AddColumn writes into.
        /// </summary>
        public void AddRow()
        {
            if(Filas == null)
            {
                Filas = new List<Dictionary<string, object>>();
                Filas.Add(new Dictionary<string, object>());
            }
            else
            {
                Filas.Add(new Dictionary<string, object>());
            }

            ColumnasFila = Filas.LastOrDefault();

        }

        /// <summary>
        /// Starts a row if none is current. The key is the column name at the row's current cell
        /// count: with two cells already present, the new cell goes under NombresDeColumna[2].
        /// </summary>
        protected void AddColumn(object data)
        {
            if(this.ColumnasFila == null)
                AddRow();

            if(data is DateTime)
            {
                DateTime d = (DateTime)data;
                // DateTime.MinValue is written as an empty cell. Other dates become short date
                // strings in the current culture.
                if (d != DateTime.MinValue)
                    ColumnasFila.Add(UtilesXls.NombresDeColumna[ColumnasFila.Count], d.ToShortDateString());
                else
                    ColumnasFila.Add(UtilesXls.NombresDeColumna[ColumnasFila.Count], "");


            }
            else
            {
                ColumnasFila.Add(UtilesXls.NombresDeColumna[ColumnasFila.Count], data);
            }
        }

        /// <summary>
        /// Returns ValorMostrado of the first parameter whose ReferenciaServicio equals referencia,
        /// or "" when none matches.
        /// </summary>
        protected string GetValorParametro(List<EntGestionParametroModel> parametros, string referencia)
        {
            var param = parametros.Where(c => c.ReferenciaServicio == referencia).FirstOrDefault();

            if(param != null)
            {
                return param.ValorMostrado;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Finds the first line that starts with busqueda, ignoring case through ToUpper, and
        /// returns the rest of it trimmed. For example, the line "Planta: 3" with busqueda
        /// "planta:" gives "3". Returns "" when no line matches.
        /// </summary>
        protected string ExtraeDescripcion(string[] lineasDescripcion, string busqueda)
        {
            var line = lineasDescripcion.Where(c => c.ToUpper().StartsWith(busqueda.ToUpper())).FirstOrDefault();
            
            if(line != null)
            {
                return line.Substring(busqueda.Length).Trim();
            }

            return "";
        }
    }
}
