/*
 * Exercises DbSqlRow's field lookup and DbUniqueFields, which picks out the row's fields that make
 * up a DataTable's primary key. Field names match without regard to case. Adding "NOME" after
 * "Nome" replaces the value instead of adding a second field, but adding a whole DbSqlField under
 * a name already present throws ArgumentException.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Garlavel.Tests
{
    public class DbSqlRowTests
    {
        [Fact]
        public void CamposSemDiferencaDeMaiusculas()
        {
            var row = new DbSqlRow("Obras");
            row.Add("Nome", "a");
            row.Add("NOME", "b");
            row.Add(new DbSqlField("Id", 5, typeof(int), false));
            Assert.Equal("b", row["nOmE"].Value);
            Assert.Same(row["ID"], row["id"]);
            Assert.Null(row["Valor"]);
            // Nome and NOME collapsed into one field, so only Nome and Id remain.
            Assert.Equal(2, row.Fields.Count());
            Assert.Throws<ArgumentException>(() => row.Add(new DbSqlField("ID", 1, typeof(int), false)));
        }

        [Theory]
        [InlineData(5, "A", true)]
        [InlineData(0, "A", false)]
        [InlineData(5, "", false)]
        public void CamposUnicosDaChavePrimaria(int id, string serie, bool temValor)
        {
            var t = new DataTable();
            t.Columns.Add("VALOR");
            t.PrimaryKey = new[] { t.Columns.Add("ID", typeof(int)), t.Columns.Add("SERIE") };
            var row = new DbSqlRow("Notas");
            row.Add("Valor", 1m);
            row.Add("serie", serie);
            row.Add(new DbSqlField("Id", id, typeof(int), false)).AutoIncrement = true;
            var u = new DbUniqueFields(row, t);
            // Only the two key columns come back, in key order; VALOR is not part of the key and
            // is left out.
            Assert.Equal(new[] { "Id", "SERIE" }, u.ArrayFieldName);
            // A key field of 0 or "" makes HasValue false, per the InlineData rows, and a table
            // with no primary key yields no key fields and so no value.
            Assert.Equal(temValor, u.HasValue());
            Assert.True(u.AutoIncrement);
            Assert.False(new DbUniqueFields(row, new DataTable()).HasValue());
        }
    }
}
