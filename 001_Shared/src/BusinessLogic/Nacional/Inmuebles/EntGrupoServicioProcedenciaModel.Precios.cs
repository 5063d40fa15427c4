/*
 * Formats a price string as a grouped figure followed by a parenthesised NumeroALetras text ending
 * in EUROS, and picks the matching variable tariff rows for a set of property criteria. The tariff
 * lookup has two steps: obtenerTarifaPorGrupoServicioProcedencia gets a candidate list from
 * ObtenerListadoPreciosPorCriterios, then passes it with the same seven criteria to
 * filtrarListadoPrecios. The filter tries a fixed cascade of predicates, from most specific to
 * most general, and stops at the first that matches, so the order of the steps decides which
 * tariff wins. Most steps return one row, a few return every matching row, and the cascade ends in
 * null. No state is kept between calls, and the static price formatter does not depend on the
 * tariff code.
 */
#region Referencias

using System;
using System.Runtime.Serialization;
using Generic.Utilities.NumerosALetras;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    public partial class EntGrupoServicioProcedenciaModel
    {
        #region Métodos Públicos
        /// <summary>
        /// Formatea el precio de tasación de un inmueble.
        /// </summary>
        /// <param name="valor">Valor del precio.</param>
        /// <returns>Precio de tasación inmueble formateado.</returns>
        public static string formatearPrecioTasacionInmueble(string valor)
        {

            // Null, empty and the exact string "0" skip all parsing and are handed back unchanged
            // at the end. Any other text, including " 0" or "0,00", goes on to be parsed.
            if (!string.IsNullOrEmpty(valor) && valor != "0")
            {
                // The comma is read as the decimal separator of the input, while the output uses
                // the comma as a thousands separator.
                int indice = valor.IndexOf(',');
                // One converter is created per call and serves the text part of both the integer
                // and the decimal branch.
                NumeroALetras numero = new NumeroALetras();

                // With no comma, the whole trimmed string must parse as a long. Otherwise
                // long.Parse throws FormatException, or OverflowException beyond the long range. A
                // dotted value such as "1.234" is rejected, because the default integer style
                // accepts no decimal point.
                if (indice == -1)
                {
                    // The "0,0" pattern with the invariant culture groups digits by three with
                    // commas, so "1500000" becomes "1,500,000".
                    var valorZonaParticular = long.Parse(valor.Trim()).ToString("0,0", System.Globalization.CultureInfo.InvariantCulture);
                    // Result shape: the grouped figure, a space, then in parentheses the Convertir
                    // text for the same trimmed string and " EUROS". For example, "1500000" gives
                    // "1,500,000 (" + text + " EUROS)".
                    return valorZonaParticular + " (" + numero.Convertir(valor.Trim(), false) + " EUROS)";
                }

                // At most two characters after the comma are kept, so extra digits are cut rather
                // than rounded: "1234,567" keeps "56", and "1234,5" keeps "5".
                string decimales = valor.Substring(indice + 1, Math.Min(2, valor.Length - indice - 1));

                // A single decimal digit stands for tenths, so "5" is padded to "50" before the
                // fraction is built.
                if (decimales.Length == 1)
                {
                    decimales += "0";
                }

                // Zero cents add no fraction text, so "1234,00" and "1234,0" (padded to "00") come
                // out like "1234".
                if (decimales == "00")
                {
                    decimales = "";
                }
                else
                {
                    // Non-zero cents become a fraction placed between the Convertir text and "
                    // EUROS". For example, "56" gives " CON 56/100".
                    decimales = " CON " + decimales + "/100";
                }

                // Only the part before the comma is parsed and grouped, so "1234,5" yields
                // "1,234". The same FormatException and OverflowException rules as in the integer
                // path apply here.
                var valorZonaParticularDec = long.Parse(valor.Trim().Substring(0, indice)).ToString("0,0", System.Globalization.CultureInfo.InvariantCulture);
                // Convertir only receives the integer part, and the cents travel in the fraction
                // text. For "1234,5" the result is "1,234 (" + text + " CON 50/100 EUROS)".
                return valorZonaParticularDec + " (" + numero.Convertir(valor.Trim().Substring(0, indice), false) + decimales + " EUROS)";
            }

            // Null, empty or exactly "0" comes back as received, with no grouping and no EUROS
            // suffix, so callers may get null back.
            return valor;
        }
        /// <summary>
        /// Obtiene la tarifa correspondiente al grupo, servicio y procedencia.
        /// </summary>
        /// <param name="tipoFinca">Tipo de finca.</param>
        /// <param name="capitalProvincia">Es capital de provincia.</param>
        /// <param name="promocion">Promoción.</param>
        /// <param name="codigoCliente">Código del cliente.</param>
        /// <param name="codigoSituacionPosesoria">Código de la situación posesoria.</param>
        /// <param name="entregaLlavesJuzgado">Entrega llave a juzgado.</param>
        /// <param name="sitOcupaVacia">Si esta ocupado o vacío.</param>
        /// <returns>Tarifa correspondiente.</returns>
        public List<EntGrupoServicioTarifaVariableModel> obtenerTarifaPorGrupoServicioProcedencia(int? tipoFinca, int capitalProvincia, int promocion, int? codigoCliente,
            int? codigoSituacionPosesoria, int entregaLlavesJuzgado, int sitOcupaVacia)
        {
            // The candidate list comes from ObtenerListadoPreciosPorCriterios with the same
            // arguments, and the filter only chooses among those rows, so a row missing from this
            // list can never be picked. The filter's result is returned unchanged: one row,
            // several rows or null.
            List<EntGrupoServicioTarifaVariableModel> listTarifasMatch =
               this.ObtenerListadoPreciosPorCriterios(tipoFinca, capitalProvincia, promocion, codigoCliente,
               codigoSituacionPosesoria, entregaLlavesJuzgado, sitOcupaVacia);

            //Filtra la lista de tarifas.
            return this.filtrarListadoPrecios(listTarifasMatch, tipoFinca, capitalProvincia, promocion,
                codigoCliente, codigoSituacionPosesoria, entregaLlavesJuzgado, sitOcupaVacia);
        }

        /// <summary>
        /// Filtra el listado de precios.
        /// </summary>
        /// <param name="tipoFinca">Filtro por tipo de finca.</param>
        /// <param name="capitalProvincia">Filtro capital provincia.</param>
        /// <param name="promocion">Filtro promoción.</param>
        /// <param name="codigoCliente">Filtro codigo cliente.</param>
        /// <param name="codigoSituacionPosesoria">Filtro código situación posesoria.</param>
        /// <param name="entregaLlavesJuzgado">Filtro entrega llaves juzgado.</param>
        /// <param name="sitOcupaVacia">Filtro situación ocupación vacía</param>
        /// <returns>Listado de precios filtrado.</returns>
        private List<EntGrupoServicioTarifaVariableModel> filtrarListadoPrecios(List<EntGrupoServicioTarifaVariableModel> listTarifas,
            int? tipoFinca, int capitalProvincia, int promocion, int? codigoCliente, int? codigoSituacionPosesoria, int entregaLlavesJuzgado,
            int sitOcupaVacia)
        {
            // Holds the hit of the current single-row step; each step overwrites it and returns at
            // once when it is not null. A null listTarifas makes the first FirstOrDefault throw
            // ArgumentNullException.
            EntGrupoServicioTarifaVariableModel tarifa = null;
            // Used only by the FindAll steps, which return every matching row instead of the first
            // one.
            List<EntGrupoServicioTarifaVariableModel> listTarifaM = null;

            // The promotion steps run only for a non-zero promocion. All six need Promocion and
            // CodigoCliente to equal the arguments and CodigoSituacionPosesoria to be null. The
            // comparisons use lifted nullable equality, so a null codigoCliente matches rows whose
            // CodigoCliente is null. If none of the six matches, control falls through to the
            // general cascade.
            if (promocion != 0)
            {
                // First choice is a promotion row for the given finca type with no capital flag
                // and the exact key-delivery value. A null field never equals the non-null int
                // argument, so EntregaLlaveJuzgado must be set and equal, while
                // SitOcupacionalVacia must be unset.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == tipoFinca &&
                    t.CapitalProvincia == null && t.CodigoCliente == codigoCliente &&
                    t.CodigoSituacionPosesoria == null && t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                    t.SitOcupacionalVacia == null);

                // Each single-row hit is wrapped in a new one-element list, so the method always
                // returns either a list or null.
                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

                // Same finca-type promotion row but with no key-delivery value. It is tried only
                // when the exact key-delivery row is missing.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == tipoFinca &&
                    t.CapitalProvincia == null && t.CodigoCliente == codigoCliente &&
                    t.CodigoSituacionPosesoria == null && t.EntregaLlaveJuzgado == null &&
                    t.SitOcupacionalVacia == null);

                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

                // From here the promotion rows are keyed by capitalProvincia instead of finca type
                // (CodigoTipoFinca null). The steps try key delivery and occupancy both exact,
                // then occupancy only, then key delivery only, then neither.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                 t.CapitalProvincia == capitalProvincia && t.CodigoCliente == codigoCliente &&
                 t.CodigoSituacionPosesoria == null && t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

                // Occupancy exact and key delivery unset on the row.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                    t.CapitalProvincia == capitalProvincia && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                    t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

                // Key delivery exact and occupancy unset on the row.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                    t.CapitalProvincia == capitalProvincia && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                    t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

                // Last promotion fallback: capital flag, client and promotion only, with every
                // other field unset.
                tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                   t.CapitalProvincia == capitalProvincia && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                   t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia == null);

                if (tarifa != null)
                {
                    return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
                }

            }


            // The general cascade starts here. This group needs capital, finca type and possession
            // status to match, with no promotion and no client. A null tipoFinca or
            // codigoSituacionPosesoria matches only rows where that field is null. Example:
            // capital 1, tipo 3, situación 2, entrega 1 and ocupación 0 pick a row with exactly
            // those values.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // If only a row with EntregaLlaveJuzgado null and SitOcupacionalVacia equal to the
            // argument exists, this step takes it.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Key delivery exact with occupancy unset, tried after both occupancy-exact variants.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Only capital, finca type and possession status set on the row.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Client-and-status rows with no finca type and no capital flag. Promocion is compared
            // to the argument even outside the promotion block, so with promocion 0 only rows
            // whose Promocion is 0 match, not rows where it is null.
            tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                 t.CapitalProvincia == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                 t.CapitalProvincia == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                 t.CapitalProvincia == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Last of this group: every optional field unset on the row.
            tarifa = listTarifas.FirstOrDefault(t => t.Promocion == promocion && t.CodigoTipoFinca == null &&
                 t.CapitalProvincia == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Client rows by finca type with no capital or promotion. This group and the two after
            // it try only three combinations and never the one with both key delivery and
            // occupancy unset.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Promotion rows by finca type with no client or capital, still requiring the
            // possession status to match.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Same as the previous group, but the row must have no possession status.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == promocion && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia == null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Capital and finca type alone, with no promotion, client or status. Only the two
            // combinations with an exact occupancy are tried here.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }


            // First multi-row step: every client row for the finca type with no capital,
            // promotion, status or key delivery is returned, whatever occupancy it holds, as long
            // as that occupancy is non-null. The occupancy argument plays no part here.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            // An empty FindAll result falls through to the next step, so these steps never return
            // an empty list.
            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // Rows with capital, finca type, client and status all set. The exact occupancy is
            // tried first, with and without key delivery.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // From this step the occupancy equality is dropped and any non-null occupancy is
            // accepted. The first such row in list order is taken.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Same loose step for rows without a capital flag.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }


            // Returns all rows with finca type and status but no capital, promotion, client or key
            // delivery, for any non-null occupancy.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // Client rows by finca type with no capital, promotion or status: exact occupancy
            // first, then any non-null occupancy.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }
                        
            // Multi-row step for rows with the finca type and client but no capital, promotion,
            // status or key delivery, and any non-null occupancy.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == null && t.CodigoTipoFinca == tipoFinca &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // Same ladder keyed by capital instead of finca type: client and status set, finca
            // type unset, exact occupancy before loose.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Same capital-keyed ladder, now also requiring the promotion value. With promocion 0
            // it matches only rows whose Promocion is 0.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == promocion && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == promocion && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == promocion && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == promocion && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }


            // Returns every capital-keyed client row with the given status and no finca type,
            // promotion or key delivery, for any non-null occupancy.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == codigoCliente && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // Capital and status only, with no client: exact key delivery and occupancy are tried
            // first.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null
                 && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>()
                {
                    tarifa
                };
            }

            // From this step in the group, any non-null occupancy is accepted.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }


            // Multi-row step: all capital-and-status rows without client or key delivery, for any
            // non-null occupancy.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // Most general group: only capitalProvincia must match, and every other key must be
            // unset. Key delivery and occupancy go from exact to loose.
            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado &&
                 t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado != null && t.EntregaLlaveJuzgado == entregaLlavesJuzgado && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            tarifa = listTarifas.FirstOrDefault(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (tarifa != null)
            {
                return new List<EntGrupoServicioTarifaVariableModel>() { tarifa };
            }

            // Final multi-row step: every row keyed only by capital that has a non-null occupancy.
            listTarifaM = listTarifas.FindAll(t => t.CapitalProvincia == capitalProvincia && t.CodigoTipoFinca == null &&
                 t.Promocion == null && t.CodigoCliente == null && t.CodigoSituacionPosesoria == null &&
                 t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null);

            if (listTarifaM.Any())
            {
                return listTarifaM;
            }

            // No step matched, so the caller receives null rather than an empty list and must
            // check for it.
            return null;
        }

        #endregion
    }
}
