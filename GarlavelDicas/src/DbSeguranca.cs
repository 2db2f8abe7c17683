/*
 * Employee permission, ordering and login checks against the TABELA_HABILITA and TABELA_FUN tables
 * through DbSql. Instance methods open a DbSql from Config for each call and dispose it, while the
 * static PermissoesV6 works on a connection the caller already owns. Employee code -1 stands for
 * the master user: permission checks return true for it, and ValidarSenhaFuncionario checks it
 * with ValidarMestre. Password lookups retry after dropping a trailing "-", and Menos records that
 * the retry was needed.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Garlavel
{
    public class DbSeguranca
    {

        /// <summary>
        /// Connection settings passed to every DbSql these methods open; it is null when the
        /// parameterless constructor is used.
        /// </summary>
        public DbConfig Config { get; set; }

        public DbSeguranca()
            : this(null)
        { }

        public DbSeguranca(DbConfig config)
        {
            Config = config;
        }

        /// <summary>
        /// Reads one permission flag, inserting the row with defaultValue when the query returns
        /// null or DBNull. With escrita the flag is overwritten with defaultValue and false is
        /// returned; otherwise the stored value is cast to bool, which requires the provider to
        /// return a boxed bool.
        /// </summary>
        public static bool PermissoesV6(DbSql dbSql, int codigo, int idFuncionario, bool escrita = false, bool defaultValue = false)
        {

            if (idFuncionario == -1) return true;
            bool retorno = false;
            string sql = $"SELECT HABILITADO FROM TABELA_HABILITA WHERE CODIGO = {codigo} AND FUNCIONARIO = {idFuncionario}";
            object habilitado = dbSql.ExecuteScalar(sql);
            if (habilitado == null || habilitado == DBNull.Value)
            {
                sql = $"INSERT INTO TABELA_HABILITA (CODIGO, FUNCIONARIO, HABILITADO) VALUES ({codigo}, {idFuncionario}, {dbSql.Con_Boolean(defaultValue)})";
                dbSql.ExecuteNonQuery(sql);
                habilitado = defaultValue;
            }
            if (escrita)
            {
                sql = $"UPDATE TABELA_HABILITA SET HABILITADO = {dbSql.Con_Boolean(defaultValue)} WHERE CODIGO = {codigo} AND FUNCIONARIO = {idFuncionario}";
                dbSql.ExecuteNonQuery(sql);
            }
            else
            {
                retorno = (bool)habilitado;
            }

            return retorno;
        }

        public bool PermissoesV6(int codigo, int idFuncionario, bool escrita = false, bool defaultValue = false)
        {
            // Checked before opening a connection, so the master user never reaches the database.
            if (idFuncionario == -1) return true;
            using (DbSql dbSql = new DbSql(Config))
            {
                return PermissoesV6(dbSql, codigo, idFuncionario, escrita, defaultValue);
            }
        }

        /// <summary>
        /// Works on the ORDEM column of the same table as PermissoesV6. DEFAULT is returned for
        /// employee -1, when the query fails, and when no row exists on a read; with Escrita, ORDEM
        /// is set to DEFAULT by an update or an insert.
        /// </summary>
        public int Ordenacao(int Codigo, int Funcionario, bool Escrita = false, int DEFAULT = 0)
        {
            string sql;
            int indice = 0;
            indice = DEFAULT;
            if ((Funcionario == -1))
                return indice;
            using (DbSql dbSql = new DbSql(Config))
            {
                sql = $"SELECT ORDEM FROM TABELA_HABILITA WHERE CODIGO = {Codigo} AND FUNCIONARIO = {Funcionario}";
                ItemResult<DataTable> dt = dbSql.FillResult(sql, null);
                if (dt.Sucesso)
                {
                    if (dt.Dados.Rows.Count > 0)
                    {
                        if (Escrita)
                        {
                            sql = $"UPDATE TABELA_HABILITA SET ORDEM = {DEFAULT} WHERE CODIGO = {Codigo} AND FUNCIONARIO = {Funcionario}";
                            dbSql.ExecuteNonQuery(sql);
                            indice = DEFAULT;
                        }
                        else
                        {
                            // A null ORDEM is replaced only in the in-memory row, not in the
                            // database, so the next call reads null again and also returns
                            // DEFAULT.
                            if (dt.Dados.Rows[0].IsNull("ORDEM"))
                                dt.Dados.Rows[0]["ORDEM"] = DEFAULT;
                            indice = Convert.ToInt32(dt.Dados.Rows[0]["ORDEM"]);
                        }
                    }
                    else
                    {
                        if (Escrita)
                        {
                            sql = $"INSERT INTO TABELA_HABILITA (CODIGO, FUNCIONARIO, ORDEM) VALUES ({Codigo}, {Funcionario}, {DEFAULT})";
                            dbSql.ExecuteNonQuery(sql);
                        }
                    }
                }
            }
            return indice;
        }

        public string[] ConsultaUnidadesComAcesso(int usuario, int tipo)
        {
            List<string> result = new List<string>();
            using (DbSql dbSql = new DbSql(Config))
            {
                string sql = "SELECT Codigo FROM Tabela_Unidade_Negocio";
                using (DataTable dt = dbSql.Fill(sql))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Unit permission codes are derived from the unit code: unit 5 with tipo 2
                        // gives 5 + 7000000 + 20000 = 7020005. Because defaultValue is true, a
                        // unit with no row gets one inserted as enabled and is included. Each
                        // check opens its own DbSql inside the outer one.
                        if (PermissoesV6((dr.Field<int>("Codigo") + 7000000 + 10000 * tipo), usuario, false, true))
                            result.Add(dr["Codigo"].ToString());
                    }
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// usuario.Senha arrives in the shifted form of the keyless Criptografar and is decoded
        /// before comparing. On success usuario is filled from the first matching row, and SenhaOk
        /// is set to the result at the end.
        /// </summary>
        public bool Logar(FuncionarioInfo usuario)
        {
            string senha = CriptografiaUtil.Descriptografar(usuario.Senha);
            bool retorno = false;
            using (DbSql dbSql = new DbSql(Config))
            {
                // At most two passes: a miss on the first pass drops one trailing "-" and retries,
                // while a miss without a trailing "-", or any miss on the second pass, ends the
                // loop with false.
                for (int i = 1; i <= 2 && !retorno; i++)
                {
                    // Single quotes are doubled so the password stays inside the SQL string
                    // literal.
                    string senhaSql = senha.Replace("'", "''");
                    string sql = $@"SELECT Codigo, Nome, Gerente, Vendedor, Senha FROM TABELA_FUN 
WHERE (Senha = '{senhaSql}' OR (Senha + Senha_Auxiliar) = '{senhaSql}') 
AND (Gerente = {dbSql.Con_Boolean(true)} OR Vendedor = {dbSql.Con_Boolean(true)} OR Operador = {dbSql.Con_Boolean(true)} OR Administrativo = {dbSql.Con_Boolean(true)}) AND (Loja = -1 OR Loja IN(SELECT Minha_UN FROM Tabela_Config))";

                    // A positive Codigo restricts the match to that employee; with 0, any employee
                    // with the password matches and Codigo is taken from the first row.
                    if (usuario.Codigo > 0)
                        sql += $" AND Codigo = {usuario.Codigo}";
                    using (DataTable dt = dbSql.Fill(sql))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                retorno = true;

                                if (usuario.Codigo == 0)
                                    usuario.Codigo = dt.Rows[0].Field<int?>("Codigo") ?? 0;

                                usuario.SenhaOk = false;
                                usuario.Nome = dt.Rows[0]["Nome"].ToString();
                                usuario.Gerencia = dt.Rows[0].Field<bool?>("Gerente") ?? false;
                                usuario.Vendedor = dt.Rows[0].Field<bool?>("Vendedor") ?? false;
                                // Menos records that the match needed the trailing "-" removed.
                                usuario.Menos = i == 2;

                                // Flag is true when the typed password length differs from the
                                // stored Senha, which means the match came through Senha +
                                // Senha_Auxiliar.
                                if (!usuario.Menos)
                                    usuario.Flag = senha.Length != dt.Rows[0]["Senha"].ToString().Length;
                                else
                                    usuario.Flag = false;

                                break;
                            }
                        }
                        else
                        {
                            if (senha.EndsWith("-"))
                                senha = senha.Substring(0, senha.Length - 1);
                            else
                                break;
                        }
                    }
                }
            }
            usuario.SenhaOk = retorno;
            return retorno;
        }

        /// <summary>
        /// Unlike Logar, the typed password is encrypted with the keyless Criptografar before
        /// comparing, and only managers or administrative employees match. On no match the returned
        /// FuncionarioInfo keeps SenhaOk false and the blank values set below.
        /// </summary>
        public FuncionarioInfo ValidarSenhaFuncionario(int codigo, string senha)
        {
            FuncionarioInfo info = new FuncionarioInfo();
            info.SenhaOk = false;
            info.Codigo = 0;
            info.Nome = "";
            info.Gerencia = false;
            info.Vendedor = false;
            info.Menos = false;
            if (codigo == -1)
            {
                if (ValidarMestre(senha, Config))
                {
                    info.SenhaOk = true;
                    info.Codigo = -1;
                    info.Nome = "MESTRE";
                    info.Gerencia = true;
                    info.Vendedor = true;
                }
            }
            else
            {
                int i = 0;
                using (DbSql dbSql = new DbSql(Config))
                {
                    while (i < 2)
                    {
                        var sql = "SELECT * FROM TABELA_FUN WHERE ";

                        sql += $"(SENHA = '{CriptografiaUtil.Criptografar(senha).Replace("'", "''")}' OR ";
                        sql += $"SENHA + SENHA_AUXILIAR = '{CriptografiaUtil.Criptografar(senha).Replace("'", "''")}') ";

                        DataTable dt = null;
                        string sqlAux = sql;
                        sql = sqlAux + $" AND (GERENTE = " + dbSql.Con_Boolean(true) + " OR ADMINISTRATIVO = " + dbSql.Con_Boolean(true) + ")";
                        if (codigo > 0)
                            sql += $" AND CODIGO = {codigo}";
                        dt = dbSql.Fill(sql);
                        if ((dt != null) && (dt.Rows.Count > 0))
                        {
                            info.SenhaOk = true;
                            info.Codigo = Convert.ToInt32(dt.Rows[0]["Codigo"]);
                            info.Nome = dt.Rows[0]["Nome"].ToString();
                            info.Gerencia = Convert.ToBoolean(dt.Rows[0]["Gerente"]);
                            info.Vendedor = Convert.ToBoolean(dt.Rows[0]["Vendedor"]);
                            // i is 1 only after at least one dash was stripped.
                            info.Menos = i == 1;
                            if (!info.Menos)
                                info.Flag = Convert.ToInt32(senha.Length) != Convert.ToInt32(dt.Rows[0]["Senha"].ToString().Length);
                            else
                                info.Flag = false;
                            i = 2;
                        }
                        else
                        {
                            // Each miss that ends in "-" strips one more dash and sets i to 1, so
                            // unlike Logar this keeps retrying while trailing dashes remain; a
                            // miss without one sets i to 2 and stops.
                            if (senha.EndsWith("-"))
                            {
                                senha = senha.Substring(0, senha.Length - 1);
                                i = 1;
                            }
                            else
                            {
                                i = 2;
                            }
                        }
                    }
                }
            }
            return info;
        }
        /// <summary>
        /// Da Select no banco de dados afim de recuperar a senha mestre da gestao escolar
        /// </summary>
        /// <returns>retorna a senha mestre do banco de dados de acordo com o banco em que a gestao esta conectada</returns>
        private static string DevolverMestre(DbConfig config)
        {
            // Takes the first column of the first row of tabela_config as the stored master
            // password; an empty string is returned when there is none.
            using (DbSql objDbSql = new DbSql(config))
            {
                object oRetorno = objDbSql.ExecuteScalar("Select senha from tabela_config");
                if (oRetorno != null && oRetorno != DBNull.Value)
                {
                    return oRetorno.ToString();
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Verifica se a senha informada é a senha do dia ou a senha do Mestre
        /// </summary>
        /// <param name="senha">senha informada</param>
        /// <returns>retorna verdadeiro se a senha passou corresponde de acordo com criptografia</returns>
        public static bool ValidarMestre(string senha, DbConfig config = null)
        {
            // The day password from StringUtil.SenhaDia is accepted before any database access and
            // before the empty check.
            if (senha == StringUtil.SenhaDia)
            {
                return true;
            }
            if (string.IsNullOrEmpty(senha))
            {
                return false;
            }

            // The typed password is shifted with the keyless Criptografar and compared without
            // regard to case, since shifting can turn uppercase input into lowercase letters, e.g.
            // 'Z' at an odd index plus 17 gives 'k'.
            return DevolverMestre(config).ToUpper() == CriptografiaUtil.Criptografar(senha).ToUpper();
        }
    }

}
