/*
 * Covers two parts of the order and payment code: the BySQL switches of EntPedidoRequest, which
 * swap a computed field's column name between the literal NADA and a subquery correlated on the
 * order's IPECODIGO, and the GestionPago comparers that Distinct uses to drop rows sharing a code.
 * Model rows compare by their int code, request rows by the text of their code field.
 */
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Xunit;

namespace Security.Tests.Nacional
{
    /// <summary>
    /// Order requests switch their computed columns between a subquery and the "NADA" placeholder;
    /// the payment-management comparers tell rows apart by their code.
    /// </summary>
    public class PedidosTests
    {
        [Fact]
        public void PedidoBySqlPoneYQuitaLasSubconsultas()
        {
            var pedido = new EntPedidoRequest();
            // A new request starts TotalIngreso on NADA, so its subquery is not part of the query
            // until switched on.
            Assert.Equal("NADA", pedido.TotalIngreso.DbFieldName);

            pedido.TotalIngresoBySQL(true);
            pedido.ClienteBySQL(true);
            pedido.ExpedienteBySQL(true);
            pedido.TotalPenalizacionesBySQL(true);
            pedido.FechaCambioEstadoBySQL(true);

            // Each subquery refers to the outer IPECODIGO, so it is evaluated per order row once
            // switched on.
            Assert.Equal("(SELECT SUM(DGTINMGES.INGTOTING) FROM DGTINMGES WHERE DGTINMGES.INGCODPED = IPECODIGO) AS TotalIngreso", pedido.TotalIngreso.DbFieldName);
            Assert.EndsWith("WHERE DGTINMPCL.IPCCODPED = IPECODIGO) AS Cliente", pedido.Cliente.DbFieldName);
            Assert.StartsWith("(SELECT TOP 1 DGTINMGES.INGNUMEXP FROM DGTINMGES", pedido.Expediente.DbFieldName);
            Assert.EndsWith("WHERE DGTINMPPN.PPNCODPED = IPECODIGO) AS TotalPenalizaciones", pedido.TotalPenalizaciones.DbFieldName);
            Assert.Contains("DGTAUDITO.AUDCOLUMN='IPECODESE' AND DGTAUDITO.AUDROW_ID = IPECODIGO) AS FechaCambioEstado", pedido.FechaCambioEstado.DbFieldName);
            // Switching on also sets a table name; switching off below resets it to the empty
            // string.
            Assert.False(string.IsNullOrEmpty(pedido.TotalIngreso.DbTableName));

            // Only these two fields are switched off; the others are left as subqueries.
            pedido.TotalIngresoBySQL(false);
            pedido.FechaCambioEstadoBySQL(false);
            Assert.Equal("NADA", pedido.TotalIngreso.DbFieldName);
            Assert.Equal("", pedido.TotalIngreso.DbTableName);
            Assert.Equal("NADA", pedido.FechaCambioEstado.DbFieldName);
        }

        [Fact]
        public void ComparadoresDeGestionPagoPorCodigo()
        {
            var modelos = new List<EntInmueblesGestionPagoModel>
            {
                new EntInmueblesGestionPagoModel { Codigo = 1 },
                new EntInmueblesGestionPagoModel { Codigo = 2 },
                new EntInmueblesGestionPagoModel { Codigo = 1 },
            };
            // Distinct keeps the first model with code 1 and drops the later one, leaving 1 then 2
            // in input order.
            Assert.Equal(new[] { 1, 2 }, modelos.Distinct(new GestionPagoComparer()).Select(m => m.Codigo));
            // Comparing with null returns false rather than throwing.
            Assert.False(new GestionPagoComparer().Equals(modelos[0], null));

            var a = new EntInmueblesGestionPagoRequest();
            a.Codigo.Value = 7;
            var b = new EntInmueblesGestionPagoRequest();
            b.Codigo.Value = "7";
            var c = new EntInmueblesGestionPagoRequest();
            c.Codigo.Value = 8;
            var comparador = new GestionPagoRequestComparer();
            // Codes are compared as text, so 7 and "7" are the same row.
            Assert.True(comparador.Equals(a, b));
            Assert.False(comparador.Equals(a, c));
            // A null on the left also gives false.
            Assert.False(comparador.Equals(null, a));
            // a and b collapse into one row, c stays separate, so two remain.
            Assert.Equal(2, new[] { a, b, c }.Distinct(comparador).Count());
        }
    }
}
