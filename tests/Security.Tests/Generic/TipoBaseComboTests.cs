/*
 * Tests TipoBaseCombo: SetTipoComboValorData turns combo-table rows into items sorted by key, or
 * into multiselection items when asked, FromTable builds a combo from a row source, and GetValor
 * and GetClave look up text by key and key by text. ParseEnum converts a key, a name or an item to
 * an enum value. A predefined combo, TipoPlazo.Single, is checked for filling its own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using Xunit;

namespace Security.Tests.Generic
{
    /// <summary>
    /// TipoBaseCombo holds key/text items: from the combo table's rows (EntTipoComboValorRequest,
    /// whose Clave and Valor are Fields) or from an enum, and parses keys back into enums.
    /// </summary>
    public class TipoBaseComboTests
    {
        /// <summary>
        /// Builds a combo-table row with just its Clave and Valor fields set.
        /// </summary>
        private static EntTipoComboValorRequest Fila(int clave, string valor)
        {
            EntTipoComboValorRequest fila = new EntTipoComboValorRequest();
            fila.Clave.Value = clave;
            fila.Valor.Value = valor;
            return fila;
        }

        [Fact]
        public void Table_rows_become_items_sorted_by_their_key_field()
        {
            TipoBaseCombo combo = new TipoBaseCombo();
            // Rows are given as 3, 1, 2 and come out as 1, 2, 3 with their texts moved along, so
            // the sort is on the key and not on insertion order.
            combo.SetTipoComboValorData(new List<EntTipoComboValorRequest> { Fila(3, "Tres"), Fila(1, "Uno"), Fila(2, "Dos") });

            Assert.Equal(new[] { 1, 2, 3 }, combo.Data.Select(d => d.Clave));
            Assert.Equal(new[] { "Uno", "Dos", "Tres" }, combo.Data.Select(d => d.Valor));
            Assert.All(combo.Data, d => Assert.IsType<TipoClaveValor>(d));
            Assert.Equal("Dos", combo.GetValor(2));
            Assert.Equal(3, combo.GetClave("Tres"));
        }

        [Fact]
        public void Multiselection_rows_and_an_empty_table()
        {
            TipoBaseCombo multi = new TipoBaseCombo();
            multi.SetTipoComboValorData(new List<EntTipoComboValorRequest> { Fila(5, "Cinco") }, true);
            // A row source that returns null gives an empty Data list rather than an exception.
            TipoBaseCombo vacio = TipoBaseCombo.FromTable(() => null);

            Assert.IsType<TipoClaveValorMultiseleccion>(Assert.Single(multi.Data));
            Assert.Empty(vacio.Data);
        }

        [Fact]
        public void ParseEnum_reads_a_key_a_name_or_an_item()
        {
            TipoBaseCombo combo = new TipoBaseCombo();

            // 1 maps to Si and the name No to TipoSiNo.No; an item is read through its Clave, so
            // its text x plays no part. int is not an enum type, so ParseEnum throws
            // ArgumentException.
            Assert.Equal(TipoSiNo.Si, combo.ParseEnum<TipoSiNo>(1));
            Assert.Equal(TipoSiNo.No, combo.ParseEnum<TipoSiNo>("No"));
            Assert.Equal(TipoSiNo.Si, combo.ParseEnum<TipoSiNo>(new TipoClaveValor { Clave = 1, Valor = "x" }));
            Assert.Throws<ArgumentException>(() => combo.ParseEnum<int>(1));
        }

        [Fact]
        public void A_combo_of_the_repo_fills_its_own_items()
        {
            // The keys asserted are those the combo assigns to itself, so a change to its item
            // table fails here.
            Assert.Equal("Marzo", TipoPlazo.Single.GetValor(17));
            Assert.Equal(26, TipoPlazo.Single.GetClave("Diciembre"));
        }
    }
}
