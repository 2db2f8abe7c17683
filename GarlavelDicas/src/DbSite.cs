/*
 * Sends a SQL text to a remote web script over HTTP and reads the reply as XML. Both public
 * methods build the same request URL from three parts: the script name, the SQL encrypted with a
 * fixed key, and a check number that sums the SQL's character codes. Execute only reports whether
 * the reply loaded as XML, while Fill turns the reply into a typed DataTable. Each failure is
 * swallowed and reported as false or null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace Garlavel
{
    public class DbSite
    {
        /// <summary>
        /// The placeholders are filled in order: the script file, the encrypted SQL as COMANDO, and
        /// the check number as CS.
        /// </summary>
        private const string URL = "https://www.vendor.example/{0}?COMANDO={1}&CS={2}";
        private const string CRIPTOGRAFIA_CHAVE = "<CHAVE_CRIPTOGRAFIA>";
        private const string ARQUIVO_ASP_PADRAO = "Garlavel9ws.asp";

        /// <summary>
        /// The reply's content is never read, so true means only that the URL answered with XML
        /// that parsed.
        /// </summary>
        public bool Execute(string sql, string arquivo = ARQUIVO_ASP_PADRAO)
        {
            #region v8.6
            string xml = string.Format(URL, arquivo, CriptografiaUtil.Criptografar(sql, CRIPTOGRAFIA_CHAVE), gerarControlador(sql).ToString());
            bool retorno = false;
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
                using (XmlReader reader = XmlReader.Create(xml, settings))
                    doc.Load(reader);
                // Reached only after Load succeeds, so a network error or a malformed reply leaves
                // the result false.
                retorno = true;
            }
            catch (Exception)
            {
                retorno = false;
            }
            return retorno;
            #endregion
        }

        /// <summary>
        /// Returns null when the request, the XML or the table build fails. A reply with column
        /// definitions but no rows gives an empty table that still has its columns.
        /// </summary>
        public DataTable Fill(string sql, string arquivo = ARQUIVO_ASP_PADRAO)
        {
            #region v8.6
            string xml = string.Format(URL, arquivo, CriptografiaUtil.Criptografar(sql, CRIPTOGRAFIA_CHAVE), gerarControlador(sql).ToString());
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
                using (XmlReader reader = XmlReader.Create(xml, settings))
                    doc.Load(reader);
            }
            catch (Exception)
            {
                doc = null;
            }
            DataTable table = null;
            if (doc != null)
            {
                DataSet ds = new DataSet();
                using (StringReader stringReader = new StringReader(doc.InnerXml))
                {
                    try
                    {
                        ds.ReadXml(stringReader, XmlReadMode.InferSchema);
                        table = new DataTable("Resultado");

                        // Maps lowercased type names to the cases in the switch below. Names that
                        // are not in the map give Object columns.
                        Dictionary<string, int> metodos = new Dictionary<string, int>(6);
                        // escolhi arbitrariamente os números "0", "1", etc
                        metodos.Add("long", 0);
                        metodos.Add("double", 1);
                        metodos.Add("boolean", 2);
                        metodos.Add("datetime", 3);
                        metodos.Add("string", 4);
                        metodos.Add("int", 5);

                        // Each AttributeType row defines one result column, in reply order. If the
                        // reply lacks this table, the null reference throws and the catch returns
                        // null.
                        foreach (DataRow row in ds.Tables["AttributeType"].Rows)
                        {
                            int escolha;
                            Type t = typeof(System.Object);
                            // A column without a datatype child keeps the Object type.
                            DataRow[] dtTypes = row.GetChildRows("AttributeType_datatype");
                            if (dtTypes.Length > 0)
                            {
                                if (metodos.TryGetValue(dtTypes[0]["type"].ToString().ToLower(), out escolha))
                                    switch (escolha)
                                    {
                                        case 0: t = typeof(System.Int64); break;
                                        case 1: t = typeof(System.Double); break;
                                        case 2: t = typeof(System.Boolean); break;
                                        case 3: t = typeof(System.DateTime); break;
                                        case 4: t = typeof(System.String); break;
                                        case 5: t = typeof(System.Int32); break;
                                        default: t = typeof(System.Object); break;
                                    }
                                else t = typeof(System.Object);
                            }
                            // A repeated column name makes Add throw, which also ends in null.
                            table.Columns.Add(row["name"].ToString(), t);
                        }

                        // Without a row table, the result keeps its columns and has no rows.
                        if (ds.Tables.Contains("row"))
                        {
                            foreach (DataRow origem in ds.Tables["row"].Rows)
                            {

                                DataRow rd = table.NewRow();

                                // Source columns with no result column of the same name, such as
                                // ones the inferred schema added, are skipped. Result columns
                                // missing from the source row stay DBNull.
                                foreach (DataColumn col in origem.Table.Columns)
                                {
                                    if (table.Columns.Contains(col.ColumnName))
                                        rd[col.ColumnName] = origem[col.ColumnName];
                                }
                                table.Rows.Add(rd);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        table = null;
                    }
                }
            }
            return table;
            #endregion
        }

        /// <summary>
        /// Sums the UTF-16 code of each character, so "ab" gives 97 + 98 = 195. The server receives
        /// this number as CS.
        /// </summary>
        private int gerarControlador(string texto)
        {
            int retorno = 0;
            string text = texto;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                retorno += System.Convert.ToInt32(c);
            }
            return retorno;
        }
    }
}
