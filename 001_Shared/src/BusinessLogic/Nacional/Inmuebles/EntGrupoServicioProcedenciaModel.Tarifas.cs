/*
 * Decides whether one variable-tariff row fits the lookup values held in the fields of the nested
 * FiltroTarifaVariable filter. Every predicate takes one row and returns a chain of && tests,
 * reading only that row and those fields. A dimension named in the method name is compared with
 * the filter's value, and each dimension left out of the name must be null in the row, so a
 * predicate accepts only rows defined on exactly that combination. The capital, promotion,
 * key-delivery and vacancy tests first demand a non-null row value, while finca type, client and
 * possession situation are compared directly. The predicates keep no state and need no call order.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    public partial class EntGrupoServicioProcedenciaModel
    {
        private sealed partial class FiltroTarifaVariable
        {
            /// <summary>
            /// This predicate requires CodigoClientee to be null while still matching the
            /// possession situation, so a row tied to a client never passes. The parentheses only
            /// group &amp;&amp; terms and change nothing. Example: with the filter's promocion P, a
            /// row with Promocion P and a client code set fails at the client test.
            /// </summary>
            public bool CoincideCapitalTipoFincaPromocionSituacionVacia(EntGrupoServicioTarifaVariableModel t)
            {
                // The != null guard comes first because && stops at the first false term. If the
                // filter's capitalProvincia is null, null == null would accept a row with no
                // capital, and the guard rejects that row instead. A null t throws on this first
                // member access.
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && (t.CodigoCliente == null && t.CodigoSituacionPosesoria == codigoSituacionPosesoria)
                      && (t.EntregaLlaveJuzgado == null && t.SitOcupacionalVacia != null && t.SitOcupacionalVacia == sitOcupaVacia);
            }

            /// <summary>
            /// This is the fullest match with Promocion null: capital, finca type, client,
            /// situation, key delivery and vacancy must all line up. A row with EntregaLlaveJuzgado
            /// null fails here and is the case CoincideCapitalTipoFincaClienteSituacionVacia
            /// accepts instead.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteSituacionLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// This predicate uses the same keys as the one above but demands that key delivery and
            /// vacancy be null. A row that carries either value is rejected even when it equals the
            /// filter's value.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteSituacion(EntGrupoServicioTarifaVariableModel t)
            {
                // CodigoTipoFinca, CodigoCliente and CodigoSituacionPosesoria have no null guard.
                // When the filter's codigoCliente is null, a row with a null CodigoCliente passes
                // this chain, so a row without a client can satisfy a predicate named for clients.
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// This differs from CoincideCapitalTipoFincaClienteSituacionLlavesVacia only in its
            /// last test: SitOcupacionalVacia must be null here, not equal to the filter's vacancy
            /// value.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteSituacionLlaves(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// This mirrors the previous predicate: key delivery must be null, and vacancy must be
            /// set and equal. Example: with the filter's sitOcupaVacia V, a row with
            /// EntregaLlaveJuzgado null and SitOcupacionalVacia V passes. The same row with
            /// EntregaLlaveJuzgado set fails.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteSituacionVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// This predicate and the three after it require CodigoTipoFinca to be null. A row
            /// defined by a finca type therefore fails them even when its type equals the filter's
            /// tipoFinca. Here both key delivery and vacancy must be set and equal.
            /// </summary>
            public bool CoincideCapitalPromocionClienteSituacionLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == null
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// Only capital, promotion, client and situation take part here; both key delivery and
            /// vacancy must be absent from the row.
            /// </summary>
            public bool CoincideCapitalPromocionClienteSituacion(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == null
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Key delivery must be set and equal to the filter's entregaLlavesJuzgado, and vacancy
            /// must be absent.
            /// </summary>
            public bool CoincideCapitalPromocionClienteSituacionLlaves(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == null
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Vacancy must be set and equal to the filter's sitOcupaVacia, and key delivery must
            /// be absent.
            /// </summary>
            public bool CoincideCapitalPromocionClienteSituacionVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == null
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// CapitalProvincia must be null here, so a row tied to any capital fails whatever the
            /// filter holds. Because the finca type is compared directly, a null tipoFinca in the
            /// filter lets through only rows whose CodigoTipoFinca is also null.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteSituacionLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// This is the variant with no capital in which both key delivery and vacancy must be
            /// null. A row carrying either one falls to one of its sibling predicates.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteSituacion(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Without a capital, vacancy must be set and equal while key delivery stays null; the
            /// situation code is still compared with the filter's.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteSituacionVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// Without a capital, key delivery must be set and equal while vacancy stays null.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteSituacionLlaves(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == codigoSituacionPosesoria
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// In this predicate and every one below it, CodigoSituacionPosesoria must be null, so
            /// the filter's possession situation plays no part. Here CodigoCliente must also be
            /// null, and both key delivery and vacancy must be set and equal.
            /// </summary>
            public bool CoincideCapitalTipoFincaPromocionLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == null
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// Capital, finca type and promotion must match. Client, situation and key delivery
            /// must be null, and vacancy must be set and equal.
            /// </summary>
            public bool CoincideCapitalTipoFincaPromocionVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == null
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// Capital, finca type and promotion must match. Client, situation and vacancy must be
            /// null, and key delivery must be set and equal.
            /// </summary>
            public bool CoincideCapitalTipoFincaPromocionLlaves(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == null
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Capital, finca type and promotion must match, and all four of client, situation, key
            /// delivery and vacancy must be null. Example: a row with a vacancy value fails here
            /// even if every other field matches.
            /// </summary>
            public bool CoincideCapitalTipoFincaPromocion(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == null
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// This is the client-based counterpart of
            /// CoincideCapitalTipoFincaPromocionLlavesVacia: Promocion must be null, and
            /// CodigoCliente is compared with the filter's codigoCliente.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// With Promocion and the situation null, vacancy must be set and equal and key
            /// delivery must be absent.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// With Promocion and the situation null, key delivery must be set and equal and
            /// vacancy must be absent.
            /// </summary>
            public bool CoincideCapitalTipoFincaClienteLlaves(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// Capital, finca type and client are matched, and every other dimension must be null
            /// in the row.
            /// </summary>
            public bool CoincideCapitalTipoFincaCliente(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia != null
                      && t.CapitalProvincia == capitalProvincia
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion == null
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia == null;
            }

            /// <summary>
            /// The tests are the same as in CoincideTipoFincaPromocionClienteSituacionLlavesVacia,
            /// except that CodigoSituacionPosesoria must be null rather than equal to the filter's
            /// value.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteLlavesVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado != null
                      && t.EntregaLlaveJuzgado == entregaLlavesJuzgado
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

            /// <summary>
            /// With no capital and no situation, vacancy must be set and equal while key delivery
            /// must be null.
            /// </summary>
            public bool CoincideTipoFincaPromocionClienteVacia(EntGrupoServicioTarifaVariableModel t)
            {
                return   t.CapitalProvincia == null
                      && t.CodigoTipoFinca == tipoFinca
                      && t.Promocion != null
                      && t.Promocion == promocion
                      && t.CodigoCliente == codigoCliente
                      && t.CodigoSituacionPosesoria == null
                      && t.EntregaLlaveJuzgado == null
                      && t.SitOcupacionalVacia != null
                      && t.SitOcupacionalVacia == sitOcupaVacia;
            }

        }

    }
}
