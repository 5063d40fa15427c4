/*
 * Picks, from a group's variable tariff rows, those whose filled-in key columns match one accepted
 * combination of property criteria, and adds small date and manager checks over calendar and
 * provider records. FiltroTarifaVariable holds the lookup values. Each of its methods accepts a
 * row only when the named columns equal those values and every other key column is null, so a row
 * shows which criteria it applies to by which columns it leaves empty.
 * ObtenerListadoPreciosPorCriterios fills one such filter from its arguments, turns its methods
 * into delegates and keeps every row that at least one of them accepts. The other nested classes
 * keep a date or a manager identity in fields, which must be set before their check methods are
 * called.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using Tipos.Inmuebles;
    using Maestros;

    public partial class EntGrupoServicioProcedenciaModel
    {
        private sealed partial class FiltroTarifaVariable
        {
            /// <summary>
            /// tipoFinca, codigoCliente and codigoSituacionPosesoria are nullable and compared with
            /// lifted ==, so a null value here matches rows whose column is null. For example, a
            /// null codigoCliente makes CoincideCliente accept a row whose key columns are all
            /// null.
            /// </summary>
            public int? tipoFinca;
            /// <summary>
            /// capitalProvincia, promocion, entregaLlavesJuzgado and sitOcupaVacia are plain ints,
            /// so a row matches on them only when its column holds an equal value; a row with null
            /// in that column never matches through that criterion.
            /// </summary>
            public int capitalProvincia;
            public int promocion;
            public int? codigoCliente;
            public int? codigoSituacionPosesoria;
            public int entregaLlavesJuzgado;
            public int sitOcupaVacia;

            /// <summary>
            /// Tipo finca, promoción and situación posesoria must match, and capital, client, key
            /// delivery and vacancy must be null. Because situación uses lifted equality, a null
            /// codigoSituacionPosesoria makes this accept the same rows as
            /// CoincideTipoFincaPromocion.
            /// </summary>
            public bool CoincideTipoFincaPromocionSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null &&
                       dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Situación must be null here, which keeps these rows apart from the previous
            /// method's. A row with null Promocion fails the HasValue test.
            /// </summary>
            public bool CoincideTipoFincaPromocion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null &&
                       dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Capital is matched by value and tipo finca by lifted equality, so with tipoFinca
            /// null this accepts capital-only rows, the same ones CoincideCapital accepts.
            /// </summary>
            public bool CoincideCapitalTipoFinca(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia.HasValue && dato.CapitalProvincia.Value == capitalProvincia
                       && dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion == null && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// The client comparison has no null guard, so when codigoCliente is null this accepts
            /// exactly the rows CoincideTipoFinca accepts.
            /// </summary>
            public bool CoincideTipoFincaCliente(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null &&
                       dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion == null && dato.CodigoCliente == codigoCliente &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// With codigoSituacionPosesoria null this accepts the same rows as CoincideTipoFinca,
            /// because situación is compared with lifted equality.
            /// </summary>
            public bool CoincideTipoFincaSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null &&
                       dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion == null && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Tipo finca must be null here, so rows that also carry a tipo finca are not accepted
            /// by this combination.
            /// </summary>
            public bool CoincideCapitalPromocion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia.HasValue && dato.CapitalProvincia.Value == capitalProvincia &&
                       dato.CodigoTipoFinca == null
                       && dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// With codigoCliente null this accepts capital-only rows, the same ones
            /// CoincideCapital accepts.
            /// </summary>
            public bool CoincideCapitalCliente(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia.HasValue && dato.CapitalProvincia.Value == capitalProvincia &&
                       dato.CodigoTipoFinca == null
                       && dato.Promocion == null && dato.CodigoCliente == codigoCliente &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// With codigoSituacionPosesoria null this accepts capital-only rows, as
            /// CoincideCapital does.
            /// </summary>
            public bool CoincideCapitalSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia.HasValue && dato.CapitalProvincia.Value == capitalProvincia &&
                       dato.CodigoTipoFinca == null &&
                       dato.Promocion == null && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Unlike CoincideTipoFincaCliente and CoincideCapitalCliente, this requires the row's
            /// client to be non-null. A null codigoCliente therefore never matches here, and the
            /// method does not also accept promoción-only rows.
            /// </summary>
            public bool CoincidePromocionCliente(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null &&
                       dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente != null && dato.CodigoCliente == codigoCliente
                       && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// The same non-null guard applies to situación. With codigoSituacionPosesoria null
            /// this returns false instead of accepting the rows CoincidePromocion accepts.
            /// </summary>
            public bool CoincidePromocionSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null &&
                       dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente == null
                       && dato.CodigoSituacionPosesoria != null &&
                       dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Situación is guarded here but the client is not. With codigoCliente null and a
            /// situación given, this accepts rows that carry only that situación, as
            /// CoincideSituacion does.
            /// </summary>
            public bool CoincideClienteSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null &&
                       dato.Promocion == null && dato.CodigoCliente == codigoCliente
                       && dato.CodigoSituacionPosesoria != null &&
                       dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// From here on, each method accepts single-criterion rows: one key column set and all
            /// the others null.
            /// </summary>
            public bool CoincidePromocion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null &&
                       dato.Promocion.HasValue && dato.Promocion.Value == promocion
                       && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            public bool CoincideCliente(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null && dato.Promocion == null &&
                       dato.CodigoCliente == codigoCliente && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// With tipoFinca null this accepts a row whose key columns are all null.
            /// CoincideCliente accepts that same row when codigoCliente is null, and so does
            /// CoincideSituacion when situación is null.
            /// </summary>
            public bool CoincideTipoFinca(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null &&
                       dato.CodigoTipoFinca == tipoFinca
                       && dato.Promocion == null && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// capitalProvincia is a plain int, so a row whose key columns are all null never
            /// passes this check.
            /// </summary>
            public bool CoincideCapital(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia.HasValue && dato.CapitalProvincia.Value == capitalProvincia &&
                       dato.CodigoTipoFinca == null
                       && dato.Promocion == null && dato.CodigoCliente == null &&
                       dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            public bool CoincideSituacion(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null && dato.Promocion == null &&
                       dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == codigoSituacionPosesoria
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Accepts only when EntregaLlaveJuzgado holds a value equal to entregaLlavesJuzgado.
            /// For example, entregaLlavesJuzgado 0 matches a row storing 0 but never a row storing
            /// null.
            /// </summary>
            public bool CoincideEntregaLlaves(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null && dato.Promocion == null &&
                       dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == entregaLlavesJuzgado && dato.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Vacancy follows the same rule as key delivery: a row's null SitOcupacionalVacia
            /// never equals the int sitOcupaVacia.
            /// </summary>
            public bool CoincideSituacionOcupacionalVacia(EntGrupoServicioTarifaVariableModel dato)
            {
                return dato.CapitalProvincia == null && dato.CodigoTipoFinca == null && dato.Promocion == null &&
                       dato.CodigoCliente == null && dato.CodigoSituacionPosesoria == null
                       && dato.EntregaLlaveJuzgado == null && dato.SitOcupacionalVacia == sitOcupaVacia;
            }
        }

        /// <summary>
        /// Candidate tariffs for obtenerTarifaPorGrupoServicioProcedencia: the group's variable tariffs
        /// that match one of FiltroTarifaVariable's criteria combinations for these values, in the
        /// collection's order. filtrarListadoPrecios then picks among them by priority.
        /// </summary>
        private List<EntGrupoServicioTarifaVariableModel> ObtenerListadoPreciosPorCriterios(int? tipoFinca, int capitalProvincia, int promocion, int? codigoCliente,
            int? codigoSituacionPosesoria, int entregaLlavesJuzgado, int sitOcupaVacia)
        {
            // Keeps the arguments in one object so its instance methods can be taken as
            // method-group delegates below, all bound to this same instance.
            FiltroTarifaVariable filtro = new FiltroTarifaVariable()
            {
                tipoFinca = tipoFinca,
                capitalProvincia = capitalProvincia,
                promocion = promocion,
                codigoCliente = codigoCliente,
                codigoSituacionPosesoria = codigoSituacionPosesoria,
                entregaLlavesJuzgado = entregaLlavesJuzgado,
                sitOcupaVacia = sitOcupaVacia
            };
            // A row is kept when any delegate accepts it, so the order here only changes which
            // check returns true first, not which rows come back. A new combination needs a method
            // on the filter class and an entry in this list.
            List<Func<EntGrupoServicioTarifaVariableModel, bool>> criterios = new List<Func<EntGrupoServicioTarifaVariableModel, bool>>()
            {
                filtro.CoincideTipoFincaPromocionSituacion,
                filtro.CoincideTipoFincaPromocion,
                filtro.CoincideCapitalTipoFinca,
                filtro.CoincideTipoFincaCliente,
                filtro.CoincideTipoFincaSituacion,
                filtro.CoincideCapitalPromocion,
                filtro.CoincideCapitalCliente,
                filtro.CoincideCapitalSituacion,
                filtro.CoincidePromocionCliente,
                filtro.CoincidePromocionSituacion,
                filtro.CoincideClienteSituacion,
                filtro.CoincidePromocion,
                filtro.CoincideCliente,
                filtro.CoincideTipoFinca,
                filtro.CoincideCapital,
                filtro.CoincideSituacion,
                filtro.CoincideEntregaLlaves,
                filtro.CoincideSituacionOcupacionalVacia,
                filtro.CoincideCapitalTipoFincaPromocionSituacionVacia,
                filtro.CoincideCapitalTipoFincaClienteSituacionLlavesVacia,
                filtro.CoincideCapitalTipoFincaClienteSituacion,
                filtro.CoincideCapitalTipoFincaClienteSituacionLlaves,
                filtro.CoincideCapitalTipoFincaClienteSituacionVacia,
                filtro.CoincideCapitalPromocionClienteSituacionLlavesVacia,
                filtro.CoincideCapitalPromocionClienteSituacion,
                filtro.CoincideCapitalPromocionClienteSituacionLlaves,
                filtro.CoincideCapitalPromocionClienteSituacionVacia,
                filtro.CoincideTipoFincaPromocionClienteSituacionLlavesVacia,
                filtro.CoincideTipoFincaPromocionClienteSituacion,
                filtro.CoincideTipoFincaPromocionClienteSituacionVacia,
                filtro.CoincideTipoFincaPromocionClienteSituacionLlaves,
                filtro.CoincideCapitalTipoFincaPromocionLlavesVacia,
                filtro.CoincideCapitalTipoFincaPromocionVacia,
                filtro.CoincideCapitalTipoFincaPromocionLlaves,
                filtro.CoincideCapitalTipoFincaPromocion,
                filtro.CoincideCapitalTipoFincaClienteLlavesVacia,
                filtro.CoincideCapitalTipoFincaClienteVacia,
                filtro.CoincideCapitalTipoFincaClienteLlaves,
                filtro.CoincideCapitalTipoFincaCliente,
                filtro.CoincideTipoFincaPromocionClienteLlavesVacia,
                filtro.CoincideTipoFincaPromocionClienteVacia
            };

            // LINQ's Where throws ArgumentNullException on a null source, so a missing collection
            // is turned into an empty, modifiable list instead.
            if (GrupoServicioTarifaVariable == null)
                return new List<EntGrupoServicioTarifaVariableModel>();

            // Any stops at the first criterion that accepts, so a row matched by several
            // combinations, such as an all-null row when the inputs are null, shows up once.
            // ToList builds a new list, so adding or removing items in it does not change
            // GrupoServicioTarifaVariable.
            return GrupoServicioTarifaVariable.Where(t => criterios.Any(coincide => coincide(t))).ToList();
        }


        /// <summary>
        /// The same pIdGestor is compared against the delegation code or the provider code,
        /// depending on pTipoGestor. An id equal to some provider's code therefore does not pass
        /// EsDelegacion when the type is Proveedor.
        /// </summary>
        private sealed class FiltroGestor
        {
            public DateTime pFechaInicio;
            public TipoGestor pTipoGestor;
            public int pIdGestor;

            public bool EsDelegacion(EntGrupoServicioProcedenciaProveedorModel proveedor)
            {
                return pTipoGestor == TipoGestor.Delegacion && proveedor.CodigoDelegacion == pIdGestor;
            }

            public bool EsProveedor(EntGrupoServicioProcedenciaProveedorModel proveedor)
            {
                return pTipoGestor == TipoGestor.Proveedor && proveedor.CodigoProveedor == pIdGestor;
            }

            /// <summary>
            /// Leaves out Sundays and keeps days on or after a cutoff 31 days before pFechaInicio.
            /// The cutoff keeps pFechaInicio's time of day, while cal.Fecha is compared in full. So
            /// with a start at 10:00, an entry at midnight on the cutoff day falls outside the
            /// window.
            /// </summary>
            public bool EsDiaReciente(EntCalendarioModel cal)
            {
                return cal.Fecha.Date.DayOfWeek != DayOfWeek.Sunday && cal.Fecha >= pFechaInicio.AddDays(-31d);
            }
        }

        /// <summary>
        /// Keeps the reference date in a field so the holiday test needs only the calendar entry.
        /// What counts as a holiday is decided by EntCalendarioModel.EsFestivo.
        /// </summary>
        private sealed class FiltroFestivoGestor
        {
            public DateTime auxFechaLanzamientoPlazo;

            public bool EsFestivo(EntCalendarioModel cal)
            {
                return cal.EsFestivo(auxFechaLanzamientoPlazo);
            }
        }

        /// <summary>
        /// Uses the same window rule as FiltroGestor.EsDiaReciente, without the manager fields. The
        /// two copies are separate, so changing one leaves the other as it is.
        /// </summary>
        private sealed class FiltroCalendario
        {
            public DateTime pFechaInicio;

            public bool EsDiaReciente(EntCalendarioModel cal)
            {
                return cal.Fecha.Date.DayOfWeek != DayOfWeek.Sunday && cal.Fecha >= pFechaInicio.AddDays(-31d);
            }
        }

        /// <summary>
        /// Works like FiltroFestivoGestor: the date set in the field is passed to
        /// EntCalendarioModel.EsFestivo for each entry checked.
        /// </summary>
        private sealed class FiltroFestivo
        {
            public DateTime auxFechaLanzamientoPlazo;

            public bool EsFestivo(EntCalendarioModel cal)
            {
                return cal.EsFestivo(auxFechaLanzamientoPlazo);
            }
        }
    }
}
