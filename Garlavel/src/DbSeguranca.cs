/*
 * Reads and records per-employee settings in TABELA_HABILITA, either an enabled flag or an ORDEM
 * number keyed by a numeric code, and checks employees against TABELA_FUN or the password kept in
 * Tabela_Config. Instance members open a fresh DbSql from Config for each call and dispose it. The
 * static PermissoesV6 runs on the connection the caller passes in, so it takes part in any
 * transaction that DbSql has begun. Candidate passwords go through CriptografiaUtil before they
 * are compared with stored columns, and employee id -1 is handled as the master user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Garlavel;

namespace Garlavel
{
    public class DbSeguranca
    {
        /// <summary>
        /// Cria e inicializa uma nova instância da classe DbSeguranca.
        /// </summary>
        public DbSeguranca()
            : this(null)
        {
        }

        /// <summary>
        /// Cria e inicializa uma nova instância da classe DbSeguranca.
        /// </summary>
        /// <param name="config">Configurações do Banco de Dados.</param>
        public DbSeguranca(DbConfig config)
        {
            // A null config is kept as is; every DbSql created from it then falls back to the
            // default database file and the shared default connection settings.
            Config = config;
        }

        #region v6

        /// <summary>
        /// Verifica se o funcionario tem acesso.
        /// </summary>
        /// <param name="dbSql">Conexão utilizada.</param>
        /// <param name="codigo">Codigo da tabela.</param>
        /// <param name="idFuncionario">ID do Funcionario.</param>
        /// <param name="escrita">True acrescenta. False retorna.</param>
        public static bool PermissoesV6(
            DbSql dbSql,
            int codigo,
            int idFuncionario,
            bool escrita = false,
            bool defaultValue = false)
        {
            // Id -1 is granted everything without touching the table, so no row is ever read or
            // created for it.
            if (idFuncionario == -1)
                return true;

            bool result = false;
            // The flag is looked up by the pair (code, employee); both are integers and are
            // written into the SQL text directly.
            string sql = string.Format("SELECT HABILITADO FROM TABELA_HABILITA WHERE CODIGO = {0} AND FUNCIONARIO = {1}", codigo, idFuncionario);

            // ExecuteScalar yields DBNull both when the row is missing and when the query fails,
            // so either case takes the insert branch below.
            object value = dbSql.ExecuteScalar(sql);

            if (value == null || value == DBNull.Value)
            {
                // A missing pair is created on first use with defaultValue, so the first check
                // also seeds the table; later calls read the stored value instead of the default.
                sql = string.Format("INSERT INTO TABELA_HABILITA (CODIGO, FUNCIONARIO, HABILITADO) VALUES ({0}, {1}, {2})",
                   codigo, idFuncionario, dbSql.Con_Boolean(defaultValue));
                dbSql.ExecuteNonQuery(sql);
                // The seeded value stands in for the database read, which avoids a second query.
                value = defaultValue;
            }
            // In write mode HABILITADO is set to defaultValue, so the caller passes the new flag
            // in that parameter; the method then returns false whatever was stored.
            if (escrita)
            {
                sql = string.Format("UPDATE TABELA_HABILITA SET HABILITADO = {0} WHERE CODIGO = {1} AND FUNCIONARIO = {2}",
                    dbSql.Con_Boolean(defaultValue), codigo, idFuncionario);
                dbSql.ExecuteNonQuery(sql);
            }
            else
            {
                // Read mode unboxes the stored value; with defaultValue true and no row, a first
                // call inserts TRUE and returns true.
                result = (bool)value;
            }
            return result;
        }

        /// <summary>
        /// Verifica se o funcionario tem acesso.
        /// </summary>
        /// <param name="codigo">Codigo da tabela.</param>
        /// <param name="idFuncionario">ID do Funcionario.</param>
        /// <param name="escrita">True acrescenta. False retorna.</param>
        public bool PermissoesV6(
            int codigo,
            int idFuncionario,
            bool escrita = false,
            bool defaultValue = false)
        {
            // Same steps as the static overload, but on a private connection built from Config and
            // disposed before returning, so it never joins a caller's transaction.
            if (idFuncionario == -1)
                return true;

            bool result = false;
            using (DbSql fDbSql = new DbSql(Config))
            {
                string sql = string.Format("SELECT HABILITADO FROM TABELA_HABILITA WHERE CODIGO = {0} AND FUNCIONARIO = {1}", codigo, idFuncionario);

                object value = fDbSql.ExecuteScalar(sql);

                if (value == null || value == DBNull.Value)
                {
                    sql = string.Format("INSERT INTO TABELA_HABILITA (CODIGO, FUNCIONARIO, HABILITADO) VALUES ({0}, {1}, {2})",
                       codigo, idFuncionario, fDbSql.Con_Boolean(defaultValue));
                    fDbSql.ExecuteNonQuery(sql);
                    value = defaultValue;
                }
                if (escrita)
                {
                    sql = string.Format("UPDATE TABELA_HABILITA SET HABILITADO = {0} WHERE CODIGO = {1} AND FUNCIONARIO = {2}",
                        fDbSql.Con_Boolean(defaultValue), codigo, idFuncionario);
                    fDbSql.ExecuteNonQuery(sql);
                }
                else
                {
                    result = (bool)value;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads or writes the ORDEM column of the same (code, employee) row; DEFAULT is both the
        /// value written in write mode and the answer whenever nothing can be read.
        /// </summary>
        public int Ordenacao(int Codigo, int Funcionario, bool Escrita = false, int DEFAULT = 0)
        {
            int result = 0;
            result = DEFAULT;
            // Employee -1 skips the database and gets DEFAULT back.
            if (Funcionario != -1)
            {
                DbSql DbSql = new DbSql(Config);
                try
                {
                    string query = string.Format("SELECT ORDEM FROM TABELA_HABILITA WHERE CODIGO = {0} AND FUNCIONARIO = {1}", Codigo, Funcionario);
                    // FillResult reports failure through Sucesso instead of throwing, so a failed
                    // query leaves result at DEFAULT.
                    ItemResult<DataTable> dt = DbSql.FillResult(query, null);
                    if (dt.Sucesso)
                    {
                        if (dt.Dados.Rows.Count > 0)
                        {
                            // An existing row in write mode gets ORDEM = DEFAULT, and the method
                            // returns that same number.
                            if (Escrita)
                            {
                                query = string.Format("UPDATE TABELA_HABILITA SET ORDEM = {0} WHERE CODIGO = {1} AND FUNCIONARIO = {2}", DEFAULT, Codigo, Funcionario);
                                DbSql.ExecuteNonQuery(query);
                                result = DEFAULT;
                            }
                            else
                            {
                                // A null ORDEM is replaced in the local DataTable only, so the
                                // conversion below yields DEFAULT and nothing is written back.
                                if (dt.Dados.Rows[0].IsNull("ORDEM"))
                                    dt.Dados.Rows[0]["ORDEM"] = DEFAULT;

                                result = Convert.ToInt32(dt.Dados.Rows[0]["ORDEM"]);
                            }
                        }
                        else if (Escrita)
                        {
                            // A missing row is inserted only in write mode; reading a missing row
                            // returns DEFAULT and leaves the table untouched.
                            query = string.Format("INSERT INTO TABELA_HABILITA (CODIGO, FUNCIONARIO, ORDEM) VALUES ({0}, {1}, {2})", Codigo, Funcionario, DEFAULT);
                            DbSql.ExecuteNonQuery(query);
                        }
                    }
                }
                finally
                {
                    // The finally block disposes the connection even when a query throws.
                    if (DbSql != null)
                        DbSql.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns, as strings, the Tabela_Unidade_Negocio codes whose derived permission code is
        /// enabled for the user.
        /// </summary>
        public string[] ConsultaUnidadesComAcesso(int usuario, int tipo)
        {
            List<string> retorno = new List<string>();
            using (DbSql dbSql = new DbSql(Config))
            {
                String sql = "SELECT Codigo FROM Tabela_Unidade_Negocio";
                using (DataTable data = dbSql.Fill(sql))
                {
                    foreach (DataRow row in data.Rows)
                    {
                        // Each unit maps to the permission code Codigo + 7000000 + 10000 × tipo,
                        // e.g. unit 3 with tipo 2 gives 7020003. defaultValue true means a unit
                        // with no row yet is inserted as enabled and counted. Each call opens its
                        // own connection, separate from dbSql.
                        if (this.PermissoesV6((int)(row.Field<Int32>("Codigo")+7000000+10000*tipo), usuario, false, true))
                        {
                            retorno.Add(row["Codigo"].ToString());
                        }
                    }
                }
            }

            return retorno.ToArray();
        }

        #endregion

        #region Logica de Acesso

            /// <summary>
            /// Configurações do Banco de Dados.
            /// </summary>
            public DbConfig Config { get; set; }

            /// <summary>
            /// Doubles each apostrophe so the value fits inside a quoted SQL literal, e.g. it's
            /// becomes it''s; null passes through as null.
            /// </summary>
            private static string EscaparSql(string valor)
            {
                return valor == null ? null : valor.Replace("'", "''");
            }

             /// <summary>
            /// Verifica se Funcionario logado - validação v5.
            /// </summary>
            /// <param name="usuario"></param>
            public bool Logar(FuncionarioInfo usuario)
            {
                // The stored Senha column is matched against the decoded form of usuario.Senha,
                // which undoes the character shift of the one-argument Criptografar.
                string senha = CriptografiaUtil.Descriptografar(usuario.Senha);
                bool ok = false;
                using (DbSql fDbSql = new DbSql(Config))
                {
                    object mestre = fDbSql.ExecuteScalar("SELECT Senha FROM Tabela_Config");
                    if (mestre != null)
                        CriptografiaUtil.Descriptografar(mestre.ToString());

                    // At most two passes. The second runs only when the first finds nothing and
                    // the password ends with '-', which is then dropped once; otherwise the loop
                    // stops after one pass.
                    for (int i = 1; i <= 2 && !ok; i++)
                    {
                        // A match may be on Senha alone or on Senha followed by Senha_Auxiliar.
                        // Only employees with at least one role flag set, and with Loja -1 or Loja
                        // equal to this installation's unit, qualify.
                        string query = string.Format(@"SELECT Codigo, Nome, Gerente, Vendedor, Senha FROM TABELA_FUN 
WHERE (Senha = '{0}' OR (Senha + Senha_Auxiliar) = '{0}') 
AND (Gerente = {1} OR Vendedor = {1} OR Operador = {1} OR Administrativo = {1}) AND (Loja = -1 OR Loja IN(SELECT Minha_UN FROM Tabela_Config))", EscaparSql(senha), fDbSql.Con_Boolean(true));

                        // A positive usuario.Codigo pins the search to that employee; 0 accepts
                        // whichever employee owns the password and fills Codigo from the first
                        // row.
                        if (usuario.Codigo > 0)
                        {
                            query += string.Format(" AND Codigo = {0}", usuario.Codigo);
                        }

                        using (DataTable data = fDbSql.Fill(query))
                        {
                            if (data.Rows.Count > 0)
                            {
                                foreach (DataRow row in data.Rows)
                                {
                                    ok = true;

                                    // Every field is taken from the first row, and the break below
                                    // ends the loop after it, so extra rows are ignored.
                                    if (usuario.Codigo == 0)
                                        usuario.Codigo = data.Rows[0].Field<Int32?>("Codigo").GetValueOrDefault();
                                    usuario.SenhaOk = false;
                                    usuario.Nome = data.Rows[0]["Nome"].ToString();
                                    usuario.Gerencia = data.Rows[0].Field<bool?>("Gerente").GetValueOrDefault();
                                    usuario.Vendedor = data.Rows[0].Field<bool?>("Vendedor").GetValueOrDefault();
                                    // Menos marks a match found only after the trailing '-' was
                                    // removed.
                                    usuario.Menos = i == 2 ? true : false;
                                    if (usuario.Menos == false)
                                    {
                                        // Decoding keeps the text length, so a match on Senha
                                        // alone gives equal lengths and Flag false. A match
                                        // through Senha + Senha_Auxiliar leaves the stored Senha
                                        // shorter, e.g. 4 characters against a 6-character
                                        // password, and sets Flag.
                                        usuario.Flag = senha.Length != data.Rows[0]["Senha"].ToString().Length ? true : false;
                                        break;
                                    }
                                    else
                                    {
                                        usuario.Flag = false;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // With no match, stripping a final '-' arms the second pass;
                                // without one the search ends unmatched.
                                if (senha.EndsWith("-"))
                                    senha = senha.Substring(0, senha.Length - 1);
                                else
                                    break;
                            }
                        }
                    }
                }

                // SenhaOk is overwritten here with the overall outcome, replacing the false set
                // inside the loop.
                usuario.SenhaOk = ok;
                return ok;
            }
            
            /// <summary>
            /// Verifica se a senha do funcionario basta.
            /// </summary>
            /// <param name="codigo">Codigo do Funcionario.</param>
            /// <param name="senha">senha do Funcionario.</param>
            public FuncionarioInfo ValidarSenhaFuncionario(int codigo, string senha)
            {
                // Returns a fresh object that reports failure through SenhaOk = false and empty
                // fields; a wrong password does not throw.
                FuncionarioInfo result = new FuncionarioInfo();
                result.SenhaOk = false;
                result.Codigo = 0;
                result.Nome = "";
                result.Gerencia = false;
                result.Vendedor = false;
                result.Menos = false;

                // Code -1 is checked only against the master or daily password and, on success,
                // gets full manager and seller rights.
                if (codigo == -1)
                {
                    if (ValidarMestre(senha, Config))
                    {
                        result.SenhaOk = true;
                        result.Codigo = -1;
                        result.Nome = "MESTRE";
                        result.Gerencia = true;
                        result.Vendedor = true;
                    }
                }
                else
                {
                    int loop = 0;
                    using (DbSql dbSql = new DbSql(Config))
                    {
                        // loop 0 is the first attempt, 1 a retry after stripping '-', and 2 ends
                        // the loop. A retry that still fails and still ends in '-' sets 1 again,
                        // so every trailing '-' is removed one at a time, e.g. abc-- is tried as
                        // abc--, abc- and abc.
                        while (loop < 2)
                        {
                            string w = "";
                            w += "SELECT * FROM TABELA_FUN WHERE ";
                            // The candidate is encoded with the one-argument Criptografar, which
                            // uppercases before shifting, so abc and ABC encode to the same text.
                            w += "(SENHA = '" + EscaparSql(CriptografiaUtil.Criptografar(senha)) + "' OR ";
                            w += "SENHA + SENHA_AUXILIAR = '" + EscaparSql(CriptografiaUtil.Criptografar(senha)) + "') ";

                            DataTable dataTable;
                            // Unlike Logar, only manager or administrative employees qualify here.
                            w += " AND (GERENTE = " + dbSql.Con_Boolean(true) + " OR ADMINISTRATIVO = " + dbSql.Con_Boolean(true) + ")";
                            if (codigo > 0)
                                w += " AND CODIGO = " + codigo;
                            dataTable = dbSql.Fill(w);

                            if (dataTable != null && dataTable.Rows.Count > 0)
                            {
                                result.SenhaOk = true;
                                result.Codigo = Convert.ToInt32(dataTable.Rows[0]["Codigo"]);
                                result.Nome = dataTable.Rows[0]["Nome"].ToString();
                                result.Gerencia = Convert.ToBoolean(dataTable.Rows[0]["Gerente"]);
                                result.Vendedor = Convert.ToBoolean(dataTable.Rows[0]["Vendedor"]);
                                // Menos is true when the match needed at least one '-' stripped.
                                result.Menos = (loop == 1 ? true : false);
                                if (result.Menos == false)
                                {
                                    // Same length rule as in Logar: the shift keeps length, so the
                                    // lengths differ only when the match came through
                                    // SENHA_AUXILIAR.
                                    result.Flag = (senha.Length != dataTable.Rows[0]["Senha"].ToString().Length) ? true : false;
                                }
                                else
                                {
                                    result.Flag = false;
                                }
                                // Setting 2 ends the loop after the first match.
                                loop = 2;
                            }
                            else
                            {
                                if (senha.EndsWith("-"))
                                {
                                    senha = senha.Substring(0, senha.Length - 1);
                                    loop = 1;
                                }
                                else
                                {
                                    loop = 2;
                                }
                            }
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// obtém a senha mestre.
            /// </summary>
            private static string DevolverMestre(DbConfig config)
            {
                // Returns the raw Tabela_Config Senha text, or an empty string when it is null or
                // the read fails, since a failure yields DBNull.
                using (DbSql dbSql = new DbSql(config))
                {
                    object s = dbSql.ExecuteScalar("Select senha from tabela_config");
                    if (s != null && s != DBNull.Value)
                    {
                        return s.ToString();
                    }
                }
                return string.Empty;
            }

            /// <summary>
            /// Valida se a senha passada é a senha mestre.
            /// </summary>
            /// <param name="senha">Senha a ser testada.</param>
            public static bool ValidarMestre(string senha, DbConfig config = null)
            {
                // The value of StringUtil.SenhaDia is compared first, as given, before the empty
                // check.
                if (senha == StringUtil.SenhaDia)
                    return true;

                if (string.IsNullOrEmpty(senha))
                    return false;

                // Compares the stored master value with the encoded candidate, ignoring case on
                // both sides. An absent stored value is empty and cannot equal the encoding of a
                // non-empty password, because encoding keeps the length.
                return (DevolverMestre(config).ToUpper() == CriptografiaUtil.Criptografar(senha).ToUpper());
            }
        #endregion
    }
}
