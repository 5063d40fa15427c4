/*
 * Holds one group that ties a procedencia to a servicio for embargos, with its terms, amounts and
 * deactivation date. It also computes a deadline from those terms. Mapped properties pair a
 * DataMember with the result column that fills them. GetFechaLimite reads PlazoServicio, TipoPlazo
 * and IdProcedencia from the instance and passes the counting to UtilesDateTime.AddDays, with
 * holidays given as month/day pairs. A launch date, when given, replaces the start date and can
 * trigger a backward walk off weekends and holidays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Generic.ModeledBusiness;
using Shared.Tipos.RecuperacionPosesion;
using System.Runtime.Serialization;
using Generic.Utiles;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.BusinessLogic.Embargos
{
    /// <summary>
    /// Model Entitie that represents the Embargo Agrupador de Servicios y Procedencias
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEmbargoGrupoServicioProcedenciaModel
    {
        #region Variables
        
        private int _Id = 0;
        private int _IdProcedencia = 0;
        private int _IdServicio = 0;
        private int _TipoMedida = 0;
        private int _PlazoServicio = 0;
        /// <summary>
        /// PlazoServicioUrgente and IngresoUrgente are not read by GetFechaLimite, which counts
        /// with PlazoServicio only.
        /// </summary>
        private int _PlazoServicioUrgente = 0;
        private decimal _Ingreso = 0;
        private decimal _IngresoUrgente = 0;
        private int _TipoPlazo = 0;
        private int _IngresoEditable = 0;        
        /// <summary>
        /// FechaBaja reads as DateTime.MinValue unless the FechaBaja column assigns a value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private int _IdProductoSkynet = 0;

        
        private string _Procedencia = "";
        private string _Servicio = "";
        private bool _MultiSeleccion = false;
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("IdProcedencia")]
        public int IdProcedencia
        {
            get { return _IdProcedencia; }
            set { _IdProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Ingreso")]
        public decimal Ingreso
        {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdServicio")]
        public int IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PlazoServicio")]
        public int PlazoServicio
        {
            get { return _PlazoServicio; }
            set { _PlazoServicio = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TipoMedida")]
        public int TipoMedida
        {
            get { return _TipoMedida; }
            set { _TipoMedida = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("IngresoEditable")]
        public int IngresoEditable
        {
            get { return _IngresoEditable; }
            set { _IngresoEditable = value; }
        }

        /// <summary>
        /// It is filled from the column named Nombre, not Procedencia, so the procedencia name has
        /// to come back under that name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdProductoSkynet")]
        public int IdProductoSkynet
        {
            get { return _IdProductoSkynet; }
            set { _IdProductoSkynet = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IngresoUrgente")]
        public decimal IngresoUrgente
        {
            get { return _IngresoUrgente; }
            set { _IngresoUrgente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PlazoServicioUrgente")]
        public int PlazoServicioUrgente
        {
            get { return _PlazoServicioUrgente; }
            set { _PlazoServicioUrgente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TipoPlazo")]
        public int TipoPlazo
        {
            get { return _TipoPlazo; }
            set { _TipoPlazo = value; }
        }

        /// <summary>
        /// It has DataMember but no column attribute, so it travels in the contract but is not
        /// filled from a named column.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        #endregion

        #region Constructor

        public EntEmbargoGrupoServicioProcedenciaModel()
        {
        }
        #endregion

        #region Metodos

        /// <summary> 
        /// Calcula la fecha limite del contrato a partir del plazo servicio y de la fecha de partida
        /// </summary>
        /// <param name="pFechaInicio">Fecha desde la que calcular la fecha limite</param>
       public DateTime? GetFechaLimite(DateTime pFechaInicio, List<EntCalendarioModel> calendarioFestivo = null, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, string pCIFCliente = null)
        {
            try
            {
                // The holiday list stays null when calendarioFestivo is null or empty, and is then
                // passed on as null.
                List<KeyValuePair<int, int>> calendarioFestivoList = null;
                // This branch runs only without a launch date; once pFechaLanzamiento is set,
                // pFechaInicio is ignored even when filled in.
                if (pFechaInicio != DateTime.MinValue && this.PlazoServicio != 0 && pFechaLanzamiento == null)
                {
                    if (calendarioFestivo != null && calendarioFestivo.Any())
                    {
                        // Drops holidays that fall on a Sunday and those earlier than 31 days
                        // before the start. The comparison includes the time of day: a start of 15
                        // May 10:00 gives a cutoff of 14 April 10:00, so a holiday stored at
                        // midnight on 14 April is dropped. The pairs keep only month and day, so
                        // the year is discarded.
                        calendarioFestivoList = calendarioFestivo
                            .Where(cal => (cal.Fecha.Date.DayOfWeek != DayOfWeek.Sunday) && (DateTime.Compare(cal.Fecha, pFechaInicio.AddDays(-31)) >= 0))
                      .Select(cal => new KeyValuePair<int, int>(cal.Fecha.Month, cal.Fecha.Day)).ToList();
                    }

                    // Term units depend on TipoPlazo. The last argument is true only when
                    // IdProcedencia equals the hash code of VELVIRARecuperacionPosesion, which for
                    // an enum is its numeric value.
                    return UtilesDateTime.AddDays( pFechaInicio, this.PlazoServicio, this.TipoPlazo, calendarioFestivoList,this.IdProcedencia == Tipos.TipoProcedencia.VELVIRARecuperacionPosesion.GetHashCode());

                }  
                else if(this.PlazoServicio != 0 && pFechaLanzamiento != null)
                {
                    int? idDiasFestivosCompania = null;
                    if (pConfigServicio != null && pConfigServicio.Clientes != null && !string.IsNullOrEmpty(pCIFCliente) && pConfigServicio.Clientes.ContainsKey(pCIFCliente))
                        idDiasFestivosCompania = pConfigServicio.Clientes[pCIFCliente];
                   
                    // This is the same filter as above, but the 31-day window is measured back
                    // from the launch date.
                    if(calendarioFestivo != null && calendarioFestivo.Any())
                    {
                        calendarioFestivoList = calendarioFestivo
                            .Where(cal => (cal.Fecha.Date.DayOfWeek != DayOfWeek.Sunday) && (DateTime.Compare(cal.Fecha, pFechaLanzamiento.Value.AddDays(-31)) >= 0))
                      .Select(cal => new KeyValuePair<int, int>(cal.Fecha.Month, cal.Fecha.Day)).ToList();
                    }

                    // The term is counted from the launch date, as in the fixed-term branch.
                    DateTime auxFechaLanzamientoPlazo = UtilesDateTime.AddDays(pFechaLanzamiento.Value, this.PlazoServicio, this.TipoPlazo, calendarioFestivoList);
                    // With ValidarFestivos, the counted date moves back one day at a time while it
                    // is a Saturday, a Sunday, or a date for which any calendar entry's EsFestivo
                    // returns true. For example, a Sunday moves to Saturday, then to Friday, and
                    // stops there if Friday is not a holiday. The check uses the full
                    // calendarioFestivo list, not the filtered pairs, and a null pConfigServicio
                    // skips it.
                    if (pConfigServicio != null && pConfigServicio.ValidarFestivos)
                    {
                        while ((calendarioFestivo != null
                    && calendarioFestivo.Where(c => c.EsFestivo(auxFechaLanzamientoPlazo)).Any())
                    || (auxFechaLanzamientoPlazo.DayOfWeek == DayOfWeek.Saturday || auxFechaLanzamientoPlazo.DayOfWeek == DayOfWeek.Sunday))
                        {
                            auxFechaLanzamientoPlazo = auxFechaLanzamientoPlazo.AddDays(-1);
                        }
                    }
                    // Without ValidarFestivos the counted date is returned as it is.
                    return auxFechaLanzamientoPlazo;
                    
                }
               
                // Reached when PlazoServicio is 0, or when no launch date is given and
                // pFechaInicio is DateTime.MinValue.
                return null;
                
                }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion        
    }
}
