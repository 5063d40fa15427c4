using System;
using System.Collections.Generic;

namespace Generic.Utiles
{
    /// <summary>Deadlines counted in calendar or working days.</summary>
    public static class UtilesDateTime
    {
        /// <summary>
        /// Adds pPlazo days to pFecha. pTipoPlazo is a TipoPlazoGSP value: 0 natural days, 1 working
        /// days (no Saturdays, Sundays or holidays), 2 working days counting Saturdays. Holidays are
        /// (month, day) pairs. With pDiaHabilSiguiente a deadline that falls on a non-working day
        /// moves on to the next working day.
        /// </summary>
        public static DateTime AddDays(this DateTime pFecha, int pPlazo, int pTipoPlazo,
            List<KeyValuePair<int, int>> pFestivos, bool pDiaHabilSiguiente = false)
        {
            DateTime fecha = pFecha;
            if (pTipoPlazo == 0)
            {
                fecha = fecha.AddDays(pPlazo);
            }
            else
            {
                int paso = pPlazo < 0 ? -1 : 1;
                for (int contados = 0; contados < Math.Abs(pPlazo); )
                {
                    fecha = fecha.AddDays(paso);
                    if (EsHabil(fecha, pTipoPlazo, pFestivos)) contados++;
                }
            }

            if (pDiaHabilSiguiente)
            {
                int tipo = pTipoPlazo == 0 ? 1 : pTipoPlazo;
                while (!EsHabil(fecha, tipo, pFestivos))
                    fecha = fecha.AddDays(1);
            }
            return fecha;
        }

        private static bool EsHabil(DateTime pFecha, int pTipoPlazo, List<KeyValuePair<int, int>> pFestivos)
        {
            if (pFecha.DayOfWeek == DayOfWeek.Sunday) return false;
            if (pFecha.DayOfWeek == DayOfWeek.Saturday && pTipoPlazo != 2) return false;
            if (pFestivos != null)
            {
                foreach (KeyValuePair<int, int> festivo in pFestivos)
                    if (festivo.Key == pFecha.Month && festivo.Value == pFecha.Day) return false;
            }
            return true;
        }
    }
}
