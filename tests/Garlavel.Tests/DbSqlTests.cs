/*
 * Checks the SQL text DbSql writes for the Access and SQL Server engines, chosen by the DbTipo of
 * the config it is built with. The constructor sets the current culture to pt-BR and Dispose
 * restores it, so the expected texts are checked under day/month dates and a comma decimal
 * separator. Valor reaches the private getValue by reflection, because that is the value
 * formatting the other commands share.
 */
using System;
using System.Globalization;
using System.Reflection;
using Xunit;

namespace Garlavel.Tests
{
    public class DbSqlTests : IDisposable
    {
        readonly CultureInfo cultura = CultureInfo.CurrentCulture;
        public DbSqlTests() { CultureInfo.CurrentCulture = new CultureInfo("pt-BR"); }
        public void Dispose() { CultureInfo.CurrentCulture = cultura; }

        class Config
        {
            public int DbTipo { get; set; }
            public int IDUnidade => 2;
            public string DbArquivo => "/tmp/garlavel.mdb";
            public string DbServidor => "srv";
            public string DbDatabase => "base";
            public string DbUsuario => "usu";
            public string DbSenha => "pw";
        }

        /// <summary>
        /// The engine is chosen only through the config's int DbTipo, cast from Tipos.
        /// </summary>
        static DbSql Db(Tipos tipo) => new DbSql(new DbConfig(new Config { DbTipo = (int)tipo }));

        // O texto dos valores que Update, ExisteValor e os comandos INSERT/UPDATE usam.
        static string Valor(DbSql db, object valor, Type tipo) =>
            (string)typeof(DbSql).GetMethod("getValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(db, new[] { valor, tipo });

        [Theory]
        [InlineData(Tipos.Access, "#2020/03/05#|#2020/03/05 14:30:00#|True|CDBL(CVDATE('05/03/2020'))|CDBL(CVDATE('05/03/2020 23:59:59'))| IIF(a, 1, 0 ) |TRUE | LONG | VARCHAR(50) |LONGTEXT|Id AUTOINCREMENT(1, 1)")]
        [InlineData(Tipos.SQLServer, "'20200305'|'20200305 14:30:00'|1|'20200305'|'20200305 23:59:59'| (CASE WHEN a THEN 1 ELSE 0 END)|1 | BIGINT |NVARCHAR(MAX)|NVARCHAR(MAX)|Id INT IDENTITY(1, 1) PRIMARY KEY")]
        public void TextoSqlDeCadaMotor(Tipos tipo, string esperado)
        {
            var db = Db(tipo);
            var d = new DateTime(2020, 3, 5);
            Assert.Equal(tipo, db.Tipo);
            // A midnight DateTime gives the date alone, while d plus 14.5 hours passed as
            // DateTime? adds 14:30:00; Access wraps dates in # and SQL Server quotes them as
            // yyyyMMdd. Con_DataHora drops the 09:00 time, or with both flags gives 23:59:59 of
            // that day. A string size of 0 gives VARCHAR(50) on Access but NVARCHAR(MAX) on SQL
            // Server.
            Assert.Equal(esperado, string.Join("|", Valor(db, d, typeof(DateTime)), Valor(db, d.AddHours(14.5), typeof(DateTime?)), Valor(db, true, typeof(bool)),
                db.Con_DataHora(d.AddHours(9)), db.Con_DataHora(d.AddHours(9), true, true), db.Con_IIf("a", "1", "0"), db.Con_Boolean(true),
                db.GetTypeName<long?>(0), db.GetTypeName<string>(0), db.GetTypeName<string>(DbSql.TEXTO_MAXIMO), db.GetPrimaryKey("Id", DbCampoChaves.Simples)));
            // These five are the same on both engines: a quote is doubled inside a literal, 12.5
            // keeps its point despite pt-BR, an enum is written as its number (Tuesday is 2),
            // DBNull becomes NULL, and Con_Texto drops the quote instead of doubling it.
            Assert.Equal("'O''Neil'|12.5|2|NULL|'ONeil'", string.Join("|", Valor(db, "O'Neil", typeof(string)), Valor(db, 12.5m, typeof(decimal)),
                Valor(db, DayOfWeek.Tuesday, typeof(DayOfWeek)), Valor(db, DBNull.Value, typeof(int)), db.Con_Texto("O'Neil")));
        }

        [Fact]
        public void ConfiguracaoDoSqlServer()
        {
            var db = Db(Tipos.SQLServer);
            Assert.Equal("srv base usu pw", $"{db.SqlServerName} {db.SqlDatabase} {db.SqlUserName} {db.SqlPassword}");
            // The four config values are joined with Persist Security Info set to True.
            Assert.Equal("Data Source=srv;Initial Catalog=base;Persist Security Info=True;User ID=usu;Password=pw", db.ConnectionString);
        }
    }
}
