/*
 * Computes a service deadline for a service group and source, either for one branch or supplier
 * (GetFechaLimiteGestor) or for the group as a whole (GetFechaLimite). Both methods first turn the
 * optional holiday calendar into month/day pairs, then pick one of three cases in a fixed order:
 * the pre-launch report for the AlriRio repossession source, deadlines linked to a launch date, or
 * the start date plus a lead time. Every date that counts working or natural days goes through the
 * AddDays extension, which takes the lead type and the holiday pairs. A null result means no case
 * applied.
 */
using Generic.Exceptions;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos.Inmuebles;
using ELDEREL.Shared.Tipos.Inmuebles;

using Generic.Utiles;
using Shared.Tipos.RecuperacionPosesion;
using Generic.Interfaces.ExtensionMethods;
using Shared.BusinessLogic.Nacional.Maestros;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase GrupoServicioProcedenciaModel
    /// </summary>
    public partial class EntGrupoServicioProcedenciaModel
    {

        #region Methods

        /// <summary>
        /// Returns null when pFechaInicio is DateTime.MinValue or the group has no branch/supplier
        /// rows. The linked and default cases take their lead time from the matched row's
        /// PlazoServicio, but the pre-launch report case uses the group's own Plazo. Any
        /// pTipoGestor other than Delegacion or Proveedor leaves the matched row null, so only the
        /// pre-launch report case can then give a date.
        /// </summary>
        public DateTime? GetFechaLimiteGestor(DateTime pFechaInicio, TipoGestor pTipoGestor, int pIdGestor, List<EntCalendarioModel> calendarioFestivo = null, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, string pCIFCliente = null)
        {
            DateTime? vFechaLimite = null;
            try
            {
                if (pFechaInicio != DateTime.MinValue)
                {
                    List<KeyValuePair<int, int>> listaCalendariosFestivos = null;
                    EntGrupoServicioProcedenciaProveedorModel grupoServicioProcedenciaProveedor = null;

                    if (GrupoServicioProcedenciaProveedor.Any())
                    {
                        //Si es un tipo de  gestor delegación
                        if (pTipoGestor == TipoGestor.Delegacion)
                        {
                            // A row with CodigoDelegacion 0 matches every branch, and
                            // FirstOrDefault keeps list order, so a catch-all row listed before
                            // the branch's own row is the one used; rows tied to a supplier are
                            // excluded.
                            grupoServicioProcedenciaProveedor = GrupoServicioProcedenciaProveedor.FirstOrDefault(gsp => (gsp.CodigoDelegacion == 0 || gsp.CodigoDelegacion == pIdGestor) && gsp.CodigoProveedor == 0);
                        }
                        //Si es un tipo de  gestor proveedor
                        else if (pTipoGestor == TipoGestor.Proveedor)
                        {
                            // For a supplier, only rows with no branch code and the supplier's own
                            // code match.
                            grupoServicioProcedenciaProveedor = GrupoServicioProcedenciaProveedor.FirstOrDefault(gsp => (gsp.CodigoDelegacion == 0) && gsp.CodigoProveedor == pIdGestor);
                        }


                        if (calendarioFestivo != null && calendarioFestivo.Any())
                        {
                            // Every calendar entry that carries a date counts as a holiday. They
                            // are keyed by month and day with no year, so a holiday on 6 Jan
                            // matches 6 Jan of every year.
                            listaCalendariosFestivos = calendarioFestivo.Where(cal => cal.EsFestivo(cal.Fecha))
                                                                                .Select(cal => new KeyValuePair<int, int>(cal.Fecha.Month, cal.Fecha.Day)).ToList();
                        }

                        //es un informe previo, calcular fecha límite en el circuito de recuperación de posesión
                        if (CodigoProcedencia == (int)TipoProcedencia.AlriRioRecuperacionPosesion
                            && Servicio.ToUpper() == "INFORME PREVIO AL LANZAMIENTO")
                        {
                            //si la fecha de lanzamiento esta informada

                            if (pFechaLanzamiento != null)
                            {
                                // Plain DateTime.AddDays, so Plazo is counted in calendar days
                                // here whatever TipoPlazo says and holidays are ignored; e.g.
                                // launch 20 Mar with Plazo 5 gives 15 Mar.
                                DateTime auxFechaLanzamientoPlazo = pFechaLanzamiento.Value.AddDays(-Plazo);

                                // When counting back from the launch lands on or before the start
                                // date, the deadline becomes three working days after the start,
                                // skipping the holiday pairs.
                                if (auxFechaLanzamientoPlazo <= pFechaInicio)
                                {


                                    auxFechaLanzamientoPlazo = pFechaInicio.AddDays(3, (int)TipoPlazoGSP.Laborables, listaCalendariosFestivos);
                                    vFechaLimite = auxFechaLanzamientoPlazo;
                                }
                                else
                                {
                                    vFechaLimite = auxFechaLanzamientoPlazo;
                                }

                            }
                            else
                            {
                                // Without a launch date the deadline is the start date itself.
                                vFechaLimite = pFechaInicio;
                            }
                        }
                        else if (VincularFechaLanzamiento == (int)TipoSiNo.Si)
                        {
                            // Nothing is set when there is no launch date, no matched row or
                            // recalculation is disabled, so the result stays null.
                            if (pFechaLanzamiento != null && grupoServicioProcedenciaProveedor != null && (NoRecalcularFechaLimite == (int)TipoSiNo.No))
                            {
                                // The lead time is counted forward from the launch date with the
                                // group's TipoPlazo and the holiday pairs.
                                DateTime auxFechaLanzamientoPlazo = pFechaLanzamiento.Value.AddDays(grupoServicioProcedenciaProveedor.PlazoServicio, TipoPlazo, listaCalendariosFestivos);

                                if (TipoPlazo == (int)TipoPlazoGSP.Naturales)
                                {
                                    // Since && binds tighter than ||, weekends are checked even
                                    // when there are no holiday pairs. The date steps back one day
                                    // at a time until it is a weekday and not a holiday; e.g. a
                                    // Sunday result becomes Friday if that Friday is not a
                                    // holiday.
                                    while (listaCalendariosFestivos != null && listaCalendariosFestivos.Any(cal => cal.Key == auxFechaLanzamientoPlazo.Month && cal.Value == auxFechaLanzamientoPlazo.Day) ||
                                                auxFechaLanzamientoPlazo.DayOfWeek == System.DayOfWeek.Saturday || auxFechaLanzamientoPlazo.DayOfWeek == System.DayOfWeek.Sunday)
                                    {
                                        auxFechaLanzamientoPlazo = auxFechaLanzamientoPlazo.AddDays(-1);
                                    }
                                }

                                vFechaLimite = auxFechaLanzamientoPlazo;


                            }
                        }
                        else if (grupoServicioProcedenciaProveedor != null && grupoServicioProcedenciaProveedor.PlazoServicio != 0)
                        {
                            // The final flag is true only for VELVIRA repossession sources. The
                            // lead time comes from the matched branch or supplier row, not from
                            // the group.
                            vFechaLimite = pFechaInicio.AddDays(grupoServicioProcedenciaProveedor.PlazoServicio, TipoPlazo, listaCalendariosFestivos,
                                (CodigoProcedencia == (int)TipoProcedencia.VELVIRARecuperacionPosesion));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return vFechaLimite;
        }

        /// <summary>
        /// Same case order as GetFechaLimiteGestor but always uses the group's own Plazo, needs no
        /// branch or supplier row, and does not require the group to have any. A MinValue start
        /// date only blocks the last case; the pre-launch report case can still return it when
        /// there is no launch date.
        /// </summary>
        public DateTime? GetFechaLimite(DateTime pFechaInicio, List<EntCalendarioModel> calendarioFestivo = null, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, string pCIFCliente = null)
        {
            DateTime? vFechaLimite = null;
            try
            {
                
                    List<KeyValuePair<int, int>> listaCalendariosFestivos = null;
                    if (calendarioFestivo != null && calendarioFestivo.Any())
                    {
                        // Same month/day reduction as in GetFechaLimiteGestor, so holidays repeat
                        // every year.
                        listaCalendariosFestivos = calendarioFestivo.Where(cal => cal.EsFestivo(cal.Fecha))
                                                                            .Select(cal => new KeyValuePair<int, int>(cal.Fecha.Month, cal.Fecha.Day)).ToList();
                    }

                    //es un informe previo, calcular fecha límite en el circuito de recuperación de posesión
                    if (CodigoProcedencia == (int)TipoProcedencia.AlriRioRecuperacionPosesion
                        && Servicio.ToUpper() == "INFORME PREVIO AL LANZAMIENTO")
                    {
                        //si la fecha de lanzamiento esta informada

                        if (pFechaLanzamiento != null)
                        {
                            DateTime auxFechaLanzamientoPlazo = pFechaLanzamiento.Value.AddDays(-Plazo);

                            if (auxFechaLanzamientoPlazo <= pFechaInicio)
                            {


                                // Fallback to three working days after the start, as in
                                // GetFechaLimiteGestor.
                                auxFechaLanzamientoPlazo = pFechaInicio.AddDays(3, (int)TipoPlazoGSP.Laborables, listaCalendariosFestivos);
                                vFechaLimite = auxFechaLanzamientoPlazo;
                            }
                            else
                            {
                                vFechaLimite = auxFechaLanzamientoPlazo;
                            }

                        }
                        else
                        {
                            vFechaLimite = pFechaInicio;
                        }
                    }
                    else if (VincularFechaLanzamiento == (int)TipoSiNo.Si)
                    {
                        // Unlike the manager version, only a launch date and an enabled
                        // recalculation are needed; otherwise the result stays null.
                        if (pFechaLanzamiento != null && (NoRecalcularFechaLimite == (int)TipoSiNo.No))
                        {
                            DateTime auxFechaLanzamientoPlazo = pFechaLanzamiento.Value.AddDays(Plazo, TipoPlazo, listaCalendariosFestivos);

                            if (TipoPlazo == (int)TipoPlazoGSP.Naturales)
                            {
                                // Same backward walk off weekends and holiday pairs as in
                                // GetFechaLimiteGestor, applied only to natural-day lead times.
                                while (listaCalendariosFestivos != null && listaCalendariosFestivos.Any(cal => cal.Key == auxFechaLanzamientoPlazo.Month && cal.Value == auxFechaLanzamientoPlazo.Day) ||
                                            auxFechaLanzamientoPlazo.DayOfWeek == System.DayOfWeek.Saturday || auxFechaLanzamientoPlazo.DayOfWeek == System.DayOfWeek.Sunday)
                                {
                                    auxFechaLanzamientoPlazo = auxFechaLanzamientoPlazo.AddDays(-1);
                                }
                            }

                            vFechaLimite = auxFechaLanzamientoPlazo;


                        }
                    }
                    else if (pFechaInicio != DateTime.MinValue && Plazo != 0)
                    {
                        vFechaLimite = pFechaInicio.AddDays(Plazo, TipoPlazo, listaCalendariosFestivos,
                            (CodigoProcedencia == (int)TipoProcedencia.VELVIRARecuperacionPosesion));
                    }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return vFechaLimite;
        }

        /// <summary>
        /// True only when CapitalProvincia, CodigoTipoFinca, Promocion and CodigoCliente are all
        /// null on the tariff row; any one of them set makes it false.
        /// </summary>
        private static bool esValido(EntGrupoServicioTarifaVariableModel t)
        {
            return !t.CapitalProvincia.HasValue && !t.CodigoTipoFinca.HasValue && !t.Promocion.HasValue && !t.CodigoCliente.HasValue;
        }
        #endregion
    }
}
