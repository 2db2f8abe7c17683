/*
 * Wraps one ADO.NET connection to an Access file through OleDb or to SQL Server, and builds SQL
 * text in the matching dialect. The provider comes from a DbConfig or, for a file, from the
 * Connect string of a linked Tabela_Config read through DAO; the DbConfig and default constructors
 * store it in static defaults that later default instances reuse. Each execute method opens the
 * connection only when it is closed and closes it only if it opened it, so Begin keeps one
 * connection and transaction across calls. Errors mostly surface as ItemResult flags or sentinel
 * values, but Update throws.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

#endregion

namespace Garlavel
{
    public class DbSql : IDisposable
    {
        /// <summary>
        /// Size sentinel asking GetTypeName for unbounded text: LONGTEXT on Access and
        /// NVARCHAR(MAX) on SQL Server.
        /// </summary>
        public const int TEXTO_MAXIMO = -2;
        /// <summary>
        /// Size sentinel for text with no given size; the Access mapping turns it, like 0, into
        /// VARCHAR(50).
        /// </summary>
        public const int TEXTO_VAZIO = -1;
        /// <summary>
        /// Per-unit id block size. Complementary ids are unit × 1,000,000 + id, so unit 3 and id 42
        /// give 3000042, and GetProximoID searches 3000000 to 3999999 for that unit.
        /// </summary>
        public const int CONTADOR_COMPLEMENTAR = 1000000;
        /// <summary>
        /// {0} is the database file and {1} the Jet database password; used whenever a non-blank
        /// password is given.
        /// </summary>
        private const string Access_ConnectionString_Senha = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1};OLE DB Services=-4;";
        /// <summary>
        /// Used for files opened with a blank password, which is passed as the admin user's
        /// password instead.
        /// </summary>
        private const string Access_ConnectionString       = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id=admin;Password={1};OLE DB Services=-4;";

        // plataforma  data source          initial catalog  userid      password  
        private const string SqlServer_ConnectionString = "Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={3};Password={2}";

        /// <summary>
        /// Password used by the parameterless and single-file constructors and when a null DbConfig
        /// is given.
        /// </summary>
        public static string SenhaPadrao   = "<db-password>";


        /// <summary>
        /// File name without a folder; Interno_DbSql resolves it against the current directory
        /// first, then against the application base directory.
        /// </summary>
        public static string ArquivoPadrao = "Garlavel.mdb";

        /// <summary>
        /// Shared by all instances. Set by the DbConfig constructor or by the first default
        /// construction, and copied into each later default instance.
        /// </summary>
        internal static Type defaultConnectionType;
        internal static Tipos defaultTipo;

        /// <summary>
        /// Schema models per table, keyed by lower-case name, so Update reads each table's layout
        /// once per instance; they are disposed in Dispose.
        /// </summary>
        private Dictionary<string, DataTable> fModels = new Dictionary<string, DataTable>();
        /// <summary>
        /// null means not yet computed; see PossuiPDO.
        /// </summary>
        private Nullable<Boolean> fPossuiPDO = null;
        /// <summary>
        /// Once non-empty, default construction copies the stored settings instead of consulting
        /// DAO again.
        /// </summary>
        internal static string DefaultConnectionString { get; set; }
        /// <summary>
        /// 0 means not yet loaded; IdUnidadeAtual then reads the value from Tabela_Config.
        /// </summary>
        private int fIdUnidadeAtual;
        private string fConnectionString;
        private Type fConnectionType;
        /// <summary>
        /// Created lazily by OpenConnection and discarded by CloseConnection, so each open after a
        /// close builds a new connection object.
        /// </summary>
        private IDbConnection fConnection;
        private string fDbArquivo;
        private string fDbSenha;
        private bool fUsaUN;
        /// <summary>
        /// Contents written to the database path when that file does not exist; it must be assigned
        /// before Interno_DbSql runs.
        /// </summary>
        private byte[] fArquivoPadraoBuffer;
        public string ConnectionString { get; set; }
        /// <summary>
        /// These four are set only on the SQL Server paths, by LoadFromConnectionString.
        /// </summary>
        public string SqlServerName { get; set; }
        public string SqlDatabase { get; set; }
        public string SqlPassword { get; set; }
        public string SqlUserName { get; set; }

        /// <summary>
        /// Execute methods test this to decide whether they own the connection and must close it
        /// afterwards.
        /// </summary>
        public bool IsConnectionOpen
        {
            get
            {
                if (fConnection != null)
                {
                    if (fConnection.State == ConnectionState.Open)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Loaded on first use from Minha_UN, using 1 when the value is null or the query fails.
        /// Because 0 marks "not loaded", a stored 0 is queried again on every read.
        /// </summary>
        public int IdUnidadeAtual
        {
            get
            {
                if (fIdUnidadeAtual == 0)
                {
                    // This query opens and closes the connection itself when needed.
                    object value = ExecuteScalar("SELECT Minha_UN FROM Tabela_Config");

                    if (value == null || value == DBNull.Value)
                    {
                        value = 1;
                    }

                    fIdUnidadeAtual = Convert.ToInt32(value);
                }

                return fIdUnidadeAtual;
            }
        }

        public string DbArquivo
        {
            get { return fDbArquivo; }
        }

        public string DbSenha
        {
            get { return fDbSenha; }
        }

        public bool UsaUN
        {
            get { return fUsaUN; }
            set { fUsaUN = value; }
        }

        public byte[] ArquivoPadraoBuffer
        {
            get
            {
                return fArquivoPadraoBuffer;
            }
        }

        /// <summary>
        /// Default file and password, plus the shared static connection settings (padrao true).
        /// </summary>
        public DbSql()
        {
            Interno_DbSql(ArquivoPadrao, SenhaPadrao, true);
        }

        public DbSql(string arquivo)
        {
            Interno_DbSql(arquivo, SenhaPadrao, false);
        }

        /// <summary>
        /// The buffer is stored first because Interno_DbSql writes it out when the file is missing.
        /// </summary>
        public DbSql(string arquivo, string senha, byte[] arquivoPadraoBuffer)
        {
            fArquivoPadraoBuffer = arquivoPadraoBuffer;
            Interno_DbSql(arquivo, senha, false);
        }

        public DbSql(string arquivo, string senha)
        {
            Interno_DbSql(arquivo, senha, false);
        }

        /// <summary>
        /// Configures from explicit settings without checking the file. It overwrites the static
        /// defaults, so later parameterless instances connect to the same place.
        /// </summary>
        public DbSql(DbConfig configObject)
        {
            // A null config behaves like the parameterless constructor.
            if (configObject == null)
            {
                Interno_DbSql(ArquivoPadrao, SenhaPadrao, true);
                return;
            }

            this.fIdUnidadeAtual = configObject.IdUnidade;
            this.fDbArquivo = configObject.DbArquivo;

            // DbTipo is stored as a number and compared with the enum's integer value; any other
            // value is treated as Access.
            if (configObject.DbTipo == Convert.ToInt32(Tipos.SQLServer))
            {
                DefaultConnectionString = string.Format(DbSql.SqlServer_ConnectionString, configObject.DbServidor, configObject.DbDatabase, configObject.DbSenha, configObject.DbUsuario);
                defaultConnectionType = typeof(SqlConnection);
                defaultTipo = Tipos.SQLServer;
            }
            else
            {
                DefaultConnectionString = string.Format(DbSql.Access_ConnectionString_Senha, configObject.DbArquivo, configObject.DbSenha);
                defaultConnectionType = typeof(OleDbConnection);
                defaultTipo = Tipos.Access;
            }

            fConnectionString = DefaultConnectionString;
            fConnectionType = defaultConnectionType;
            fTipo = defaultTipo;

            if (fTipo == Tipos.SQLServer)
            {
                // Fills SqlServerName and the related properties from the string just built.
                this.LoadFromConnectionString(fConnectionString);
            }
        }

        /// <summary>
        /// Resolves and checks the file, then picks the connection. With padrao it uses or seeds
        /// the static defaults; otherwise the settings belong to this instance only.
        /// </summary>
        private void Interno_DbSql(string arquivo, string senha, bool padrao)
        {
            // A name with no backslash counts as relative. The current directory is used if the
            // file is there, otherwise the base directory, even when the file is missing there
            // too.
            if (!arquivo.Contains("\\"))
            {
                if (File.Exists(Path.Combine(Directory.GetCurrentDirectory(), arquivo)))
                {
                    arquivo = Path.Combine(Directory.GetCurrentDirectory(), arquivo);
                }
                else
                {
                    arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo);
                }
            }

            // A missing file is recreated from ArquivoPadraoBuffer when one is available. If that
            // write fails or there is no buffer, a message is shown and the process exits with
            // code 0.
            if (!File.Exists(arquivo))
            {
                bool escreveu = false;

                if (ArquivoPadraoBuffer != null && ArquivoPadraoBuffer.Length > 0)
                {
                    try
                    {
                        System.IO.File.WriteAllBytes(arquivo, ArquivoPadraoBuffer);
                        escreveu = true;
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }

                if (!escreveu)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Não foi possível encontrar o arquivo {0}", arquivo), "Garlavel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    Environment.Exit(0);
                }
            }

            fDbArquivo = arquivo;
            fDbSenha = senha;

            if (padrao)
            {
                // DAO is consulted only while the static default is still empty; later default
                // constructions take the else branch below.
                if (string.IsNullOrEmpty(DefaultConnectionString))
                {
                    try
                    {
                        // Reads the Connect string of Tabela_Config; a non-empty result is treated
                        // as a SQL Server connection.
                        DefaultConnectionString = GetTableConfigConnect(arquivo, senha);
                    }
                    catch (Exception ex)
                    {
                        // InvokeMember wraps COM failures in a TargetInvocationException, so the
                        // COM error sits in InnerException. One specific error code shows a
                        // version message and kills the process; any other error shows the
                        // exception and leaves the default empty, which leads to Access.
                        if (ex.InnerException != null &&
                            ex.InnerException is COMException)
                        {
                            if (((COMException)ex.InnerException).ErrorCode == -2146825257)
                            {
                                System.Windows.Forms.MessageBox.Show("A base de dados do Garlavel não se encontra na versão 9!", "Garlavel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                        }

                        System.Windows.Forms.MessageBox.Show("Problema ao abrir o mdb com DAO. \n" + ex.ToString());
                    }

                    // An empty result means a plain Access file opened with the Jet password
                    // template.
                    if (string.IsNullOrEmpty(DefaultConnectionString))
                    {
                        DefaultConnectionString = string.Format(Access_ConnectionString_Senha, arquivo, senha);
                        defaultConnectionType = typeof(OleDbConnection);
                        defaultTipo = Tipos.Access;
                    }
                    else
                    {
                        this.LoadFromConnectionString(DefaultConnectionString);
                        // The linked string is parsed and rebuilt in SqlClient form, e.g.
                        // SERVER=srv;DATABASE=db;UID=u;PWD=p becomes Data Source=srv;Initial
                        // Catalog=db;…;User ID=u;Password=p.
                        DefaultConnectionString = string.Format(SqlServer_ConnectionString, this.SqlServerName, this.SqlDatabase, this.SqlPassword, this.SqlUserName);
                        
                        defaultConnectionType = typeof(SqlConnection);
                        defaultTipo = Tipos.SQLServer;
                    }

                    fConnectionString = DefaultConnectionString;
                    fConnectionType = defaultConnectionType;
                    fTipo = defaultTipo;

                    if (fTipo == Tipos.SQLServer)
                    {
                        // Re-parses the rebuilt string; the Sql* properties keep the same values.
                        LoadFromConnectionString(DefaultConnectionString);
                    }
                }
                else
                {
                    // Later default instances copy the static settings without touching DAO.
                    fConnectionString = DefaultConnectionString;
                    fConnectionType = defaultConnectionType;
                    fTipo = defaultTipo;

                    if (fTipo == Tipos.SQLServer)
                    {
                        LoadFromConnectionString(fConnectionString);
                    }
                }
            }
            else
            {
                try
                {
                    // For a non-default file, DAO is consulted only when the password is blank.
                    // With a password, fConnectionString stays empty and the Access branch below
                    // is taken.
                    if (string.IsNullOrEmpty(senha))
                    {
                        fConnectionString = GetTableConfigConnect(arquivo, senha);
                    }
                }
                catch (Exception ex)
                {
                    // DAO errors here only show a message; construction continues with Access.
                    System.Windows.Forms.MessageBox.Show("Problema ao abrir o mdb com DAO. \n" + ex.ToString());
                }

                if (string.IsNullOrEmpty(fConnectionString))
                {
                    if (string.IsNullOrEmpty(senha))
                    {
                        // A blank password goes through the admin-user template, a non-blank one
                        // through the Jet database-password template.
                        fConnectionString = string.Format(Access_ConnectionString, arquivo, senha);
                    }
                    else
                    {
                        fConnectionString = string.Format(Access_ConnectionString_Senha, arquivo, senha);
                    }

                    fConnectionType = typeof(OleDbConnection);
                    fTipo = Tipos.Access;
                }
                else
                {
                    LoadFromConnectionString(fConnectionString);
                    fConnectionString = string.Format(SqlServer_ConnectionString, this.SqlServerName, this.SqlDatabase, this.SqlPassword, this.SqlUserName);
                    fConnectionType = typeof(SqlConnection);
                    fTipo = Tipos.SQLServer;
                }
            }
        }

        /// <summary>
        /// Splits on ';' and, for each setting, takes the first part whose key starts with one of
        /// the listed names, ignoring case. The value is the text between the first '=' and any
        /// further '='; a missing key gives null. For example, in ODBC;DRIVER=x;SERVER=srv,
        /// SqlServerName becomes srv.
        /// </summary>
        private void LoadFromConnectionString(string connectionString)
        {
            var items = connectionString.Split(new char[] {';'});

            this.SqlServerName = items.Where(item => item.ToUpper().StartsWith("SERVER") || item.ToUpper().StartsWith("DATA SOURCE")).Select(item => item.Split(new char[] {'='})[1]).FirstOrDefault();
            this.SqlDatabase = items.Where(item => item.ToUpper().StartsWith("DATABASE") || item.ToUpper().StartsWith("INITIAL CATALOG")).Select(item => item.Split(new char[] {'='})[1]).FirstOrDefault();
            this.SqlPassword = items.Where(item => item.ToUpper().StartsWith("PWD") || item.ToUpper().StartsWith("PASSWORD")).Select(item => item.Split(new char[] {'='})[1]).FirstOrDefault();
            this.SqlUserName = items.Where(item => item.ToUpper().StartsWith("UID") || item.ToUpper().StartsWith("USER ID")).Select(item => item.Split(new char[] {'='})[1]).FirstOrDefault();
        }

        /// <summary>
        /// Returns false after five failed attempts instead of throwing; the caller's next command
        /// execution then fails and is reported through its own error handling.
        /// </summary>
        public bool OpenConnection()
        {
            var result = false;

            if (fConnection == null)
            {
                // Built by reflection from the chosen connection type, which must accept the
                // connection string as its only constructor argument.
                fConnection = (IDbConnection) Activator.CreateInstance(fConnectionType, fConnectionString);
            }

            Exception ex = null;

            // Between attempts the UI message loop is pumped for 30 × 10 ms, about 0.3 s, so five
            // failures take roughly 1.5 s; the wait also runs after the last failure.
            for (var i = 0; i < 5; i++)
            {
                ex = null;

                try
                {
                    // An already open connection counts as success on the first pass.
                    if (fConnection.State != ConnectionState.Open)
                    {
                        fConnection.Open();
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                if (ex == null)
                {
                    result = true;
                    break;
                }

                for (var j = 0; j < 30; j++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }

            return result;
        }

        /// <summary>
        /// Disposing and nulling means the next OpenConnection starts from a fresh object built
        /// from fConnectionString.
        /// </summary>
        public void CloseConnection()
        {
            if (fConnection != null)
            {
                if (fConnection.State == ConnectionState.Open)
                {
                    fConnection.Close();
                }

                fConnection.Dispose();
                fConnection = null;
            }
        }

        public ItemResult<object> ExecuteScalarResult(string commandText)
        {
            // Dados starts as DBNull, so a failed query returns DBNull with Sucesso false and the
            // message in Mensagem.
            ItemResult<object> result = new ItemResult<object>
                                        {
                                            Sucesso = true,
                                            Dados = DBNull.Value
                                        };

            var conectado = false;
            IDbCommand command;

            try
            {
                // conectado records that this call opened the connection; inside Begin the
                // connection is already open and is left open.
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    OpenConnection();
                }

                command = fConnection.CreateCommand();
                // Every command joins the current transaction, or none when fTransaction is null.
                command.Transaction = fTransaction;
                command.CommandText = commandText;
                result.Dados = command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                result.Sucesso = false;
                result.Mensagem = ex.Message;
            }
            finally
            {
                if (conectado)
                {
                    CloseConnection();
                }
            }

            return result;
        }

        /// <summary>
        /// Drops the error details, so a failure and a NULL result both come back as DBNull.
        /// </summary>
        public object ExecuteScalar(string sql)
        {
            return this.ExecuteScalarResult(sql).Dados;
        }

        public ItemResult<int> ExecuteNonQueryResult(string commandText)
        {
            // Dados starts at -1, which is what callers see on failure.
            var result = new ItemResult<int> { Sucesso = true, Dados = -1 };
            bool conectado = false;
            IDbCommand command;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    OpenConnection();
                }

                command = fConnection.CreateCommand();
                command.Transaction = fTransaction;
                command.CommandText = commandText;
                result.Dados = command.ExecuteNonQuery();
                command.Dispose();
            }
            catch (Exception ex)
            {
                result.Sucesso = false;
                result.Mensagem = ex.Message;
            }
            finally
            {
                if (conectado)
                {
                    CloseConnection();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns -1 on failure, which UpdateDatabaseAumentaCampoTexto treats as an error.
        /// </summary>
        public int ExecuteNonQuery(string commandText)
        {
            return this.ExecuteNonQueryResult(commandText).Dados;
        }

        public Boolean TabelaExiste(string tabela)
        {
            Boolean result = false;

            // The third restriction is the table name. A failed schema read returns an empty
            // table, so errors read as "does not exist".
            using (var table = GetSchema("Tables", new string[] { null, null, tabela, null }))
            {
                result = (table != null && table.Rows.Count > 0);
            }

            return result;
        }

        public Boolean CampoExiste(string tabela, string campo)
        {
            Boolean result = false;

            using (var table = GetSchema("columns", new string[] { null, null, tabela, null }))
            {
                // Lists the table's columns, then matches the column name through a DataTable
                // filter expression.
                result = (table != null && table.Rows.Count > 0 && table.Select("COLUMN_NAME = '" + campo + "'").Length > 0);
            }

            return result;
        }

        public Boolean ExisteRegistros(string tabela)
        {
            // TOP 1 1 returns 1 when there is at least one row and null for an empty table, which
            // maps to false.
            object value = ExecuteScalar(string.Format("SELECT TOP 1 1 FROM {0}", tabela));

            if (value == null || value == DBNull.Value)
            {
                return false;
            }            

            return Convert.ToInt32(value) > 0;
        }

        public void Excluir(string tabela, string campo, object valor)
        {
            // valor is written with its default text and no quotes, so string values must arrive
            // already quoted, e.g. 'A'.
            var sql = string.Format("DELETE FROM {0} WHERE {1} = {2}", tabela, campo, valor);
            this.ExecuteNonQuery(sql);
        }

        public int UpdateDatabaseAdicionaCampo<T>(string tabela, string campo, int tamanho)
        {
            return this.UpdateDatabaseAdicionaCampo(tabela, campo, tamanho, typeof(T), false);
        }

        public int UpdateDatabaseAdicionaCampo<T>(string tabela, string campo)
        {
            return this.UpdateDatabaseAdicionaCampo<T>(tabela, campo, 0);
        }

        /// <summary>
        /// Adds a column only if a schema lookup with table and column restrictions finds none;
        /// otherwise it returns -1 without running any statement.
        /// </summary>
        public int UpdateDatabaseAdicionaCampo(string tabela, string campo, int tamanho, Type tipo, bool autocontador, string nomeIndice = null)
        {
            var result = -1;
            using (var schema = GetSchema("Columns", new string[] { null, null, tabela, campo }))
            {
                if (schema.Rows.Count > 0)
                {
                    return result;
                }

                if (autocontador)
                {
                    // An auto-counter column is added as an auto-increment integer and then made
                    // the primary key.
                    result = ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1}", tabela, GetPrimaryKey(campo, DbCampoChaves.Simples, typeof(Int32))));

                    if (string.IsNullOrEmpty(nomeIndice))
                    {
                        // The constraint name defaults to Id_ plus the second underscore-separated
                        // part of the table name, e.g. Tabela_Cliente_X gives Id_Cliente. A table
                        // name without an underscore gives Id_ plus the column name.
                        if (tabela.Contains("_"))
                        {
                            nomeIndice = string.Format("Id_{0}", tabela.Split(new char[]{'_'})[1]);
                        }
                        else
                        {
                            nomeIndice = string.Format("Id_{0}", campo);
                        }
                    }

                    // result keeps the count from the column ALTER, not from this constraint
                    // statement.
                    ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD CONSTRAINT {1} PRIMARY KEY ({2})", tabela, nomeIndice, campo));
                }
                else
                {
                    // Plain columns use the dialect type from GetTypeName; a type with no mapping
                    // there gives null, which leaves the type empty in the statement.
                    result = ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1} {2}", tabela, campo, GetTypeName(tipo, tamanho)));
                }
            }

            return result;
        }

        public bool UpdateDatabaseAumentaCampoTexto(string tabela, string campo, int tamanho)
        {
            // True unless ExecuteNonQuery reported failure with -1.
            return ExecuteNonQuery(string.Format("ALTER TABLE {0} ALTER COLUMN {1} {2}", tabela, campo, GetTypeName(typeof(string), tamanho))) != -1;
        }

        public string GetTypeName<T>(int tamanho)
        {
            return GetTypeName(typeof (T), tamanho);
        }

        /// <summary>
        /// Access uses the OleDb names; SQL Server goes through GetTypeNameSql, which falls back to
        /// them for non-text types.
        /// </summary>
        public string GetTypeName(Type tipo, int tamanho)
        {
            if (this.Tipo == Tipos.Access)
            {
                return GetTypeNameOleDb(tipo, tamanho);
            }
            else
            {
                return GetTypeNameSql(tipo, tamanho);
            }
        }

        private string GetTypeNameOleDb(Type tipo, int tamanho)
        {
            string result = null;

            // Nullable types map like their underlying type, e.g. int? becomes INT.
            if (Nullable.GetUnderlyingType(tipo) != null)
            {
                tipo = Nullable.GetUnderlyingType(tipo);
            }

            if (tipo.Equals(typeof(bool)))
            {
                result = " BIT ";
            }
            else if (tipo.Equals(typeof(int)) || tipo.Equals(typeof(Enum)) || tipo.IsSubclassOf(typeof(Enum)))
            {
                result = " INT ";
            }
            else if (tipo.Equals(typeof(long)))
            {
                result = " LONG ";
            }
            else if (tipo.Equals(typeof(DateTime)))
            {
                // For DateTime the size picks the kind: 0 gives DATETIME, any other value gives
                // DATE.
                result = tamanho == 0 ? " DATETIME " : " DATE ";
            }
            else if (tipo.Equals(typeof(decimal)))
            {
                result = " NUMERIC ";
            }
            else if (tipo.Equals(typeof(double)))
            {
                result = " DOUBLE ";
            }
            else if (tipo.Equals(typeof(string)))
            {
                // TEXTO_MAXIMO returns without padding spaces, unlike the other results.
                if (tamanho == TEXTO_MAXIMO)
                {
                    return "LONGTEXT";
                }

                // Size 0 or TEXTO_VAZIO gives VARCHAR(50); size 120 gives VARCHAR(120).
                if (tamanho == TEXTO_VAZIO || tamanho == 0)
                {
                    tamanho = 50;
                }

                result = string.Format(" VARCHAR({0}) ", tamanho);
            }

            // Types not listed, such as Guid or byte[], give null.
            return result;
        }

        /// <summary>
        /// Builds a key column definition. A string type gives just the column and its text type,
        /// Simples an auto-increment integer, and Calculada a plain integer that GetProximoID fills
        /// later. On SQL Server the integer forms also carry PRIMARY KEY, and any other key kind
        /// gives null.
        /// </summary>
        public string GetPrimaryKey(string campo, DbCampoChaves tipo, Type type = null, int tamanho = TEXTO_VAZIO)
        {
            string result = null;

            if (this.Tipo == Tipos.Access)
            {
                if (type != null && type == typeof (string))
                {
                    result = string.Format("{0} {1}", campo, GetTypeNameOleDb(type, tamanho));
                }
                else if (tipo == DbCampoChaves.Simples)
                {
                    result = string.Format("{0} AUTOINCREMENT(1, 1)", campo);
                }
                else if (tipo == DbCampoChaves.Calculada)
                {
                    result = string.Format("{0} INT", campo);
                }
            }
            else
            {
                if (type != null && type == typeof (string))
                {
                    result = string.Format("{0} {1}", campo, GetTypeNameSql(type, tamanho));
                }
                else if (tipo == DbCampoChaves.Simples)
                {
                    result = string.Format("{0} INT IDENTITY(1, 1) PRIMARY KEY", campo);
                }
                else if (tipo == DbCampoChaves.Calculada)
                {
                    result = string.Format("{0} INT PRIMARY KEY", campo);
                }
            }

            return result;
        }

        private string GetTypeNameSql(Type tipo, int tamanho)
        {
            // On SQL Server every string column becomes NVARCHAR(MAX) whatever the size, as does
            // any type given TEXTO_MAXIMO.
            if (tipo.Equals(typeof (string)) || tamanho == DbSql.TEXTO_MAXIMO)
            {
                return "NVARCHAR(MAX)";
            }

            return GetTypeNameOleDb(tipo, tamanho);
        }

        /// <summary>
        /// WHERE 1 = 2 returns no rows, while FillSchema still reads the columns, primary key and
        /// auto-increment flags into the named table.
        /// </summary>
        public DataTable GetSchema(string tableName)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE 1 = 2", tableName);
            DataTable result = null;

            var conectado = false;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    OpenConnection();
                }

                result = new DataTable(tableName);

                var command = fConnection.CreateCommand();
                command.Transaction = fTransaction;
                command.CommandText = sql;

                if (fConnection is System.Data.OleDb.OleDbConnection)
                {
                    using (var adapter = new System.Data.OleDb.OleDbDataAdapter((System.Data.OleDb.OleDbCommand) command))
                    {
                        adapter.FillSchema(result, SchemaType.Mapped);
                    }
                }
                else
                {
                    using (var adapter = new SqlDataAdapter((SqlCommand) command))
                    {
                        adapter.FillSchema(result, SchemaType.Mapped);
                    }
                }
            }
            catch (Exception ex)
            {
                // On error an empty table with the same name is returned, so Update sees neither
                // keys nor columns.
                result = new DataTable(tableName);
            }
            finally
            {
                if (conectado)
                {
                    CloseConnection();
                }
            }

            return result;
        }

        /// <summary>
        /// Queries provider metadata by collection name and restriction array; any error yields an
        /// empty DataTable.
        /// </summary>
        private DataTable GetSchema(string collectionName, string[] restrictionValue)
        {
            var conectado = false;
            DataTable result = null;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    this.OpenConnection();
                }

                if (fConnection is System.Data.OleDb.OleDbConnection)
                {
                    result = (fConnection as OleDbConnection).GetSchema(collectionName, restrictionValue);
                }
                else
                {
                    result = (fConnection as SqlConnection).GetSchema(collectionName, restrictionValue);
                }
            }
            catch (Exception)
            {
                result = new DataTable();
            }
            finally
            {
                if (conectado)
                {
                    this.CloseConnection();
                }
            }

            return result;
        }

        public string[] GetListaTables()
        {
            // The fourth restriction limits the list to user tables; the names are upper-cased.
            var table = GetSchema("Tables", new[] { null, null, null, "Table" });
            var result = new List<string>();

            foreach (DataRow row in table.Rows)
            {
                result.Add(row["TABLE_NAME"].ToString().ToUpper());
            }

            return result.ToArray();
        }

        public string[] GetListaIndices(string tableName, string campo)
        {
            var result = new List<string>();
            // Filters the index rows for one column and returns their INDEX_NAME values.
            var rows = GetListaIndices(tableName).Select(string.Format("COLUMN_NAME = '{0}'", campo));

            foreach (var row in rows)
            {
                result.Add(row["INDEX_NAME"].ToString());
            }

            return result.ToArray();
        }

        public DataTable GetListaIndices(string tableName)
        {
            var conectado = false;
            DataTable result = null;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    this.OpenConnection();
                }

                if (fConnection is System.Data.OleDb.OleDbConnection)
                {
                    // The fifth restriction of the INDEXES collection is the table name.
                    result = (fConnection as OleDbConnection).GetSchema("INDEXES", new[] { null, null, null, null, tableName });
                }
                else
                {
                    result = (fConnection as SqlConnection).GetSchema("INDEXES", new[] { null, null, null, null, tableName });
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                result = new DataTable(tableName);
            }
            finally
            {
                if (conectado)
                {
                    CloseConnection();
                }
            }

            return result;
        }

        /// <summary>
        /// Expects an open connection and picks the adapter type from the connection's runtime
        /// type.
        /// </summary>
        private IDbDataAdapter GetDataAdapter(string sql)
        {
            var command = fConnection.CreateCommand();
            command.Transaction = this.fTransaction;
            command.CommandText = sql;

            if (fConnection is System.Data.OleDb.OleDbConnection)
            {
                return new OleDbDataAdapter((OleDbCommand) command);
            }

            return new SqlDataAdapter((SqlCommand) command);
        }

        /// <summary>
        /// With no table, an adapter fills a DataSet and its first table is returned. With a table,
        /// a reader loads rows into it, adding to whatever it already holds.
        /// </summary>
        public ItemResult<DataTable> FillResult(string commandText, DataTable table = null)
        {
            var result = new ItemResult<DataTable> { Sucesso = true };

            var conectado = false;
            DataSet dataSet = null;

            try
            {
                if (!IsConnectionOpen)
                {
                    conectado = true;
                    this.OpenConnection();
                }

                if (table == null)
                {
                    var adapter = GetDataAdapter(commandText);

                    if (adapter.SelectCommand != null)
                    {
                        adapter.SelectCommand.Transaction = this.fTransaction;
                    }

                    if (adapter.InsertCommand != null)
                    {
                        adapter.InsertCommand.Transaction = this.fTransaction;
                    }

                    if (adapter.UpdateCommand != null)
                    {
                        adapter.UpdateCommand.Transaction = this.fTransaction;
                    }

                    if (adapter.SelectCommand != null)
                    {
                        // Timeouts are multiplied by 5, e.g. a 30-second default becomes 150
                        // seconds.
                        adapter.SelectCommand.CommandTimeout = (adapter.SelectCommand.CommandTimeout * 5);
                    }

                    dataSet = new DataSet();
                    adapter.Fill(dataSet);
                }
                else
                {
                    var command = this.fConnection.CreateCommand();
                    command.Transaction = this.fTransaction;
                    command.CommandText = commandText;
                    // The reader path gets the same fivefold timeout.
                    command.CommandTimeout = (command.CommandTimeout * 5);

                    result.Dados = table;

                    using (var reader = command.ExecuteReader())
                    {
                        result.Dados.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                result.Sucesso = false;
                // On failure Codigo is ERRO-FillResult and Mensagem holds the full exception text;
                // Dados stays null when no table was passed.
                result.Codigo = "ERRO-FillResult";
                result.Mensagem = ex.ToString();
            }
            finally
            {
                if (conectado)
                {
                    this.CloseConnection();
                }
            }

            if (result.Sucesso && table == null)
            {
                // A statement that returns no result set gives an empty DataTable rather than
                // null.
                if (dataSet.Tables.Count > 0)
                {
                    result.Dados = dataSet.Tables[0];
                }
                else
                {
                    result.Dados = new DataTable();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null on failure. Calls with one argument bind here, because C# prefers the
        /// overload that needs no optional parameter.
        /// </summary>
        public DataTable Fill(string commandText)
        {
            return FillResult(commandText).Dados;
        }

        /// <summary>
        /// With a null table this defers to the single-argument Fill. On error it returns null
        /// rather than the partly loaded table.
        /// </summary>
        public DataTable Fill(string commandText, DataTable table = null)
        {
            if (table == null)
            {
                return Fill(commandText);
            }

            var conectado = false;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    this.OpenConnection();
                }

                var command = fConnection.CreateCommand();
                command.Transaction = this.fTransaction;
                command.CommandText = commandText;

                using (var reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                table = null;
            }
            finally
            {
                if (conectado)
                {
                    this.CloseConnection();
                }
            }

            return table;
        }

        /// <summary>
        /// Opening first makes the inner ExecuteNonQuery see an open connection and leave it open;
        /// any error is discarded.
        /// </summary>
        public void DeleteAllFrom(string tableName)
        {
            var conectado = false;

            try
            {
                if (!this.IsConnectionOpen)
                {
                    conectado = true;
                    this.OpenConnection();
                }

                this.ExecuteNonQuery(getDeleteAllFrom(tableName));
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (conectado)
                {
                    this.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Lower-casing makes Cliente and CLIENTE share one entry. A failed schema read is cached
        /// too, as an empty model, for the life of this instance.
        /// </summary>
        private DataTable GetModel(string tableName)
        {
            if (!fModels.ContainsKey(tableName.ToLower()))
            {
                this.fModels.Add(tableName.ToLower(), this.GetSchema(tableName));
            }

            return fModels[tableName.ToLower()];
        }

        /// <summary>
        /// Chooses INSERT or UPDATE from the row's key fields and the cached model, runs the
        /// statement, then reads back the identity of auto-increment keys that had no value. Throws
        /// when a statement fails. The insert flag matters only when no key value settles the
        /// choice.
        /// </summary>
        public void Update(DbSqlRow row, bool insert = true)
        {
            DataTable model = this.GetModel(row.TableName);

            DataColumn autoColumnKey = null;
            // Names of all primary-key columns, used for the WHERE clause when a key without a
            // value must update.
            var primaryKeys = Array.ConvertAll(model.PrimaryKey, f => f.ColumnName);

            if (model.PrimaryKey.Length > 0)
            {
                // Prefers an auto-increment primary-key column, else the first key column. A table
                // without a primary key falls back to its first unique column, or to null.
                autoColumnKey = model.PrimaryKey.FirstOrDefault(f => f.AutoIncrement);

                if (autoColumnKey == null)
                {
                    autoColumnKey = model.PrimaryKey[0];
                }
            }
            else
            {
                foreach (DataColumn column in model.Columns)
                {
                    if (column.Unique)
                    {
                        autoColumnKey = column;
                        break;
                    }
                }
            }

            DbSqlField fieldComplementar = row.Fields.Where(field => field.Complementar).FirstOrDefault();
            // Built from the row and the model; its Fields, HasValue, AutoIncrement and
            // ArrayFieldName drive the decision below.
            var uniquePrimaryKey = new DbUniqueFields(row, model);
            string commandText = null;
            var newRecord = false;

            if (uniquePrimaryKey.Fields.Count > 0)
            {
                if (uniquePrimaryKey.HasValue())
                {
                    // Key values present and auto-increment: insert only when no row matches all
                    // key values, otherwise update by those keys.
                    if (uniquePrimaryKey.AutoIncrement)
                    {
                        if (!ExisteValor(row.TableName, uniquePrimaryKey))
                        {
                            commandText = getInsertCommand(row);
                            newRecord = true;
                        }
                        else
                        {
                            commandText = getUpdateCommand(row, uniquePrimaryKey.ArrayFieldName);
                            newRecord = false;
                        }
                    }
                    else
                    {
                        // A Single row without auto-increment keys updates the whole table, with
                        // no WHERE, once it has any row, and inserts into an empty table.
                        if (row.Single)
                        {
                            if (ExisteRegistros(row.TableName))
                            {
                                commandText = getUpdateCommand(row);
                                newRecord = false;
                            }
                            else
                            {
                                commandText = getInsertCommand(row);
                                newRecord = true;
                            }
                        }
                        else
                        {
                            if (!ExisteValor(row.TableName, uniquePrimaryKey))
                            {
                                commandText = getInsertCommand(row);
                                newRecord = true;
                            }
                            else
                            {
                                commandText = getUpdateCommand(row, uniquePrimaryKey.ArrayFieldName);
                                newRecord = false;
                            }
                        }
                    }
                }
                else
                {
                    // Key fields without values and an auto-increment key: that column is left out
                    // of the INSERT so the database assigns it.
                    if (autoColumnKey.AutoIncrement)
                    {
                        commandText = getInsertCommand(row, autoColumnKey.ColumnName);
                        
                        newRecord = true;
                    }
                    else
                    {
                        // Otherwise the insert flag decides, and an update targets the model's
                        // primary-key columns; newRecord stays false in both cases.
                        if (insert)
                        {
                            commandText = getInsertCommand(row);
                        }
                        else
                        {
                            commandText = getUpdateCommand(row, primaryKeys);
                        }
                    }
                }
            }
            else
            {
                // With no key fields in the row, any key or unique column in the model means a
                // plain insert.
                if (autoColumnKey != null)
                {
                    commandText = getInsertCommand(row);
                    newRecord = true;
                }
                else if (row.Single)
                {
                    if (!ExisteRegistros(row.TableName))
                    {
                        commandText = getInsertCommand(row);
                        newRecord = true;
                    }
                    else
                    {
                        commandText = getUpdateCommand(row);
                        newRecord = false;
                    }
                }
                else
                {
                    // Tables without keys rely entirely on the insert flag; an update then has no
                    // WHERE and touches every row.
                    if (insert)
                    {
                        commandText = getInsertCommand(row);
                        newRecord = true;
                    }
                    else
                    {
                        commandText = getUpdateCommand(row);
                        newRecord = false;
                    }
                }
            }

            if (commandText != null)
            {
                var conectado = false;
                object result;

                try
                {
                    // Opening first keeps one connection for the statement and for the identity
                    // read that follows, which the Access @@identity query needs.
                    if (!IsConnectionOpen)
                    {
                        conectado = true;
                        OpenConnection();
                    }

                    var resultadoComando = ExecuteNonQueryResult(commandText);

                    if (!resultadoComando.Sucesso)
                    {
                        // Failures are turned into exceptions here, unlike in the other execute
                        // methods.
                        throw new Exception(resultadoComando.Mensagem);
                    }

                    foreach (DbSqlField field in uniquePrimaryKey.Fields)
                    {
                        // Only auto-increment key fields that went in without a value get the
                        // generated number written back into the row.
                        if (!field.HasValue() && field.AutoIncrement)
                        {
                            result = ExecuteScalar(getCurrentIdentity(row.TableName));

                            if (result != null && result != DBNull.Value)
                            {
                                // The identity is stored as an unsigned 32-bit value.
                                field.Value = Convert.ToUInt32(result);
                            }

                            if (newRecord)
                            {
                                if (fieldComplementar != null)
                                {
                                    // For new rows the complementary field gets unit × 1,000,000 +
                                    // identity, e.g. unit 2 and identity 57 give 2000057, written
                                    // by a follow-up UPDATE.
                                    fieldComplementar.Value = GetContadorComplementar(Convert.ToInt32(field.Value));
                                    commandText = string.Format("UPDATE {0} SET {1} = {2} WHERE {3} = {4}", row.TableName, fieldComplementar.FieldName, fieldComplementar.Value, field.FieldName, field.Value);
                                    resultadoComando = ExecuteNonQueryResult(commandText);

                                    if (!resultadoComando.Sucesso)
                                    {
                                        throw new Exception(resultadoComando.Mensagem);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (conectado)
                    {
                        CloseConnection();
                    }
                }
            }
        }

        private bool ExisteValor(string tableName, DbSqlField uniqueField)
        {
            // Single-field version of the existence test below.
            string sql = string.Format("SELECT 1 FROM {0} WHERE {1} = {2}", tableName, uniqueField.FieldName, getValue(uniqueField.Value, uniqueField.DataType));
            object value = ExecuteScalar(sql);

            return value != null && value != DBNull.Value && Convert.ToInt32(value) > 0;
        }

        private bool ExisteValor(string tableName, DbUniqueFields unique)
        {
            var wheres = new List<string>();

            foreach (var field in unique.Fields)
            {
                wheres.Add(string.Format("{0} = {1}", field.FieldName, getValue(field.Value, field.DataType)));
            }

            // Matches on all key fields at once, e.g. ID = 5 AND LOJA = 2; a returned 1 means the
            // row exists.
            string sql = string.Format("SELECT 1 FROM {0} WHERE {1}", tableName, string.Join(" AND ", wheres.ToArray()));
            object value = ExecuteScalar(sql);

            return value != null && value != DBNull.Value && Convert.ToInt32(value) > 0;
        }

        /// <summary>
        /// Lists every field except excludeID, compared ignoring case; with excludeID null every
        /// named field is kept.
        /// </summary>
        private string getInsertCommand(DbSqlRow row, string excludeID = null)
        {
            var result = "INSERT INTO {0} ({1}) VALUES ({2});";
            var fields = new List<string>();
            var values = new List<string>();

            foreach (var field in row.Fields)
            {
                if (string.Compare(field.FieldName, excludeID, true) != 0)
                {
                    if (field.Chave == DbCampoChaves.Calculada)
                    {
                        // Calculada keys get the next id in this unit's block, assigned into the
                        // row so the caller sees it.
                        field.Value = GetProximoID(row.TableName, field.FieldName, true);
                    }

                    fields.Add(field.FieldName);
                    values.Add(getValue(field.Value, field.DataType));
                }
            }

            // The statement ends with ';'.
            result = string.Format(result, row.TableName, string.Join(", ", fields.ToArray()), string.Join(", ", values.ToArray()));

            return result;
        }

        private string getUpdateCommand(DbSqlRow row, string fieldKeyID = null)
        {
            // No key name means an UPDATE with no WHERE.
            if (string.IsNullOrEmpty(fieldKeyID))
            {
                return this.getUpdateCommand(row, new string[] {});
            }

            return this.getUpdateCommand(row, new string[] {fieldKeyID});
        }

        private string getUpdateCommand(DbSqlRow row, string[] fieldKeyIDs)
        {
            var result = "UPDATE {0} SET {1}";
            var wheres = string.Empty;
            var fields = new List<string>();

            if (fieldKeyIDs == null)
            {
                fieldKeyIDs = new string[0];
            }

            // Key names are upper-cased so they are left out of SET regardless of case; the row is
            // indexed with the upper-cased names.
            fieldKeyIDs = Array.ConvertAll(fieldKeyIDs, f => f.ToUpper());

            if (fieldKeyIDs != null && fieldKeyIDs.Length > 0)
            {
                var wheresParts = new List<string>();

                foreach (var s in fieldKeyIDs)
                {
                    wheresParts.Add(string.Format("{0} = {1}", s, getValue(row[s].Value, row[s].DataType)));
                }

                // Keys are joined with AND, e.g. WHERE ID = 5 AND LOJA = 2.
                wheres = string.Format(" WHERE {0} ", string.Join(" AND ", wheresParts.ToArray()));
            }

            foreach (var field in row.Fields)
            {
                // Key columns are left out of SET so only the other fields change.
                if (!fieldKeyIDs.Contains(field.FieldName.ToUpper()))
                {
                    fields.Add(string.Format("{0} = {1}", field.FieldName, getValue(field.Value, field.DataType)));
                }
            }

            result = string.Format(result, row.TableName, string.Join(", ", fields.ToArray())) + wheres;

            return result;
        }

        private string getCurrentIdentity(string tableName)
        {
            if (this.Tipo == Tipos.Access)
            {
                // On Access, @@identity reports the last id generated on this connection, so it
                // must run on the connection that did the insert. SQL Server's IDENT_CURRENT
                // returns the last identity of the named table.
                return string.Format("SELECT @@identity FROM {0}", tableName);
            }
            else
            {
                return string.Format("SELECT IDENT_CURRENT('{0}')", tableName);
            }
        }

        /// <summary>
        /// Renders a value as a SQL literal for the current dialect. Nullable types are formatted
        /// as their underlying type, and null or DBNull becomes NULL.
        /// </summary>
        private string getValue(object value, Type dataType)
        {
            Type nullableType = Nullable.GetUnderlyingType(dataType);

            if (nullableType != null)
            {
                dataType = nullableType;
            }

            var result = "NULL";

            if (value == null || value == DBNull.Value)
            {
                result = "NULL";
            }
            else
            {
                if (dataType.IsSubclassOf(typeof(Enum)))
                {
                    result = Convert.ToInt32(value).ToString();
                }
                else if (dataType == typeof(short) || dataType == typeof(int) || dataType == typeof(long) || dataType == typeof(uint) || dataType == typeof(ulong))
                {
                    // Integer values are written as is.
                    result = value.ToString();
                }
                else if (dataType == typeof(decimal) || dataType == typeof(Single) || dataType == typeof(Double) || dataType == typeof(float))
                {
                    // Comma decimal separators become dots, e.g. 12,5 under a comma culture
                    // becomes 12.5.
                    result = value.ToString().Replace(",", ".");
                }
                else if (dataType == typeof(string))
                {
                    // Apostrophes are doubled inside the quoted literal.
                    result = string.Format("'{0}'", value.ToString().Replace("'", "''"));
                }
                else if (dataType == typeof(DateTime))
                {
                    string mascara;
                    string mascara2;

                    // Access uses #-delimited dates and SQL Server quoted yyyyMMdd text.
                    if (this.Tipo == Tipos.Access)
                    {
                        mascara = "{0:#yyyy/MM/dd#}";
                        mascara2 = "{0:#yyyy/MM/dd HH:mm:ss#}";
                    }
                    else
                    {
                        mascara = "'{0:yyyyMMdd}'";
                        mascara2 = "'{0:yyyyMMdd HH:mm:ss}'";
                    }

                    if (value is DateTime)
                    {
                        var dtv = (DateTime)value;
                        var tv = dtv.TimeOfDay;

                        // A value whose time of day is zero uses the date-only mask; any other
                        // value uses the mask with hours, minutes and seconds.
                        if (tv.Ticks == 0)
                        {
                            result = string.Format(mascara, (DateTime) value);
                        }
                        else
                        {
                            result = string.Format(mascara2, (DateTime) value);
                        }
                    }
                    else
                    {
                        var datetime = new DateTime(0);

                        // Non-DateTime values are parsed with the current culture; text that does
                        // not parse becomes NULL.
                        if (DateTime.TryParse(value.ToString(), out datetime))
                        {
                            if (datetime.TimeOfDay.Ticks == 0)
                            {
                                result = string.Format(mascara, datetime);
                            }
                            else
                            {
                                result = string.Format(mascara2, datetime);
                            }
                        }
                        else
                        {
                            result = "NULL";
                        }
                    }
                }
                else if (value is bool)
                {
                    // Booleans are recognised by the value, not by dataType: True/False on Access,
                    // 1/0 on SQL Server.
                    if (this.Tipo == Tipos.Access)
                    {
                        result = ((Boolean) value) ? "True" : "False";
                    }
                    else
                    {
                        result = ((Boolean) value) ? "1" : "0";
                    }
                }
                else
                {
                    // Any other type, such as Guid, becomes NULL.
                    result = "NULL";
                }
            }

            return result;
        }

        public Tipos Tipo
        {
            get { return fTipo; }
        }

        private string getDeleteAllFrom(string tableName)
        {
            if (this.Tipo == Tipos.Access)
            {
                // Access needs the DELETE * form.
                return string.Format("DELETE * FROM {0}", tableName);
            }
            else
            {
                return string.Format("DELETE FROM {0}", tableName);
            }
        }

        /// <summary>
        /// naoFinalizar leaves off the closing ')' or ' END)' so the caller can append more text
        /// and close the expression later.
        /// </summary>
        public string Con_IIf(string expressao, string parteVerdadeira, string parteFalsa, bool naoFinalizar = false)
        {
            if (this.Tipo == Tipos.Access)
            {
                return string.Format(" IIF({0}, {1}, {2} {3} ", expressao, parteVerdadeira, parteFalsa, naoFinalizar ? "" : ")");
            }
            else
            {
                return string.Format(" (CASE WHEN {0} THEN {1} ELSE {2}{3}", expressao, parteVerdadeira, parteFalsa, naoFinalizar ? "" : " END)");
            }
        }

        public string Con_Now()
        {
            if (this.Tipo == Tipos.Access)
            {
                return " Now() ";
            }
            else
            {
                return " GetDate() ";
            }
        }

        /// <summary>
        /// Removes apostrophes instead of doubling them, e.g. it's becomes 'its'; null becomes ''.
        /// </summary>
        public string Con_Texto(string texto)
        {
            if (texto == null)
            {
                texto = string.Empty;
            }

            return string.Format("'{0}'", texto.Replace("'", ""));
        }

        public string Con_Valor(decimal valor)
        {
            // Comma separators become dots, e.g. 1234,5 becomes 1234.5; for the integer overloads
            // the replace changes nothing.
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Valor(Single valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Valor(double valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Valor(int valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Valor(long valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Trim(string texto)
        {
            if (this.Tipo == Tipos.Access)
            {
                return string.Format(" Trim({0})", texto);
            }
            else
            {
                // The SQL Server form nests LTrim and RTrim for the same effect.
                return string.Format(" LTrim(RTrim({0}))", texto);
            }
        }

        public string Con_IsNull(string expressao, bool opNot = false)
        {
            if (this.Tipo == Tipos.Access)
            {
                // Access uses the ISNULL function and SQL Server the IS NULL test; opNot puts NOT
                // before either.
                return string.Format(" {0}ISNULL({1})", opNot ? " NOT " : "", expressao);
            }
            else
            {
                return string.Format(" {0} {1} IS NULL", opNot ? " NOT " : "", expressao);
            }
        }

        public string Con_Boolean(bool value)
        {
            if (this.Tipo == Tipos.Access)
            {
                // The trailing space lets the result be followed directly by AND or OR.
                return (value ? "TRUE" : "FALSE") + " ";
            }
            else
            {
                return (value ? "1" : "0") + " ";
            }
        }

        public string Con_COALESCE(string valorExpressao, string nullExpressao, string alias = null)
        {
            if (this.Tipo == Tipos.Access)
            {
                // Access uses NZ and SQL Server COALESCE; the alias is appended only when one is
                // given.
                return string.Format("NZ({0}, {1})", valorExpressao, nullExpressao) + (string.IsNullOrEmpty(alias)? string.Empty : " AS " + alias);
            }
            else
            {
                return string.Format("COALESCE({0}, {1})", valorExpressao, nullExpressao) + (string.IsNullOrEmpty(alias) ? string.Empty : " AS " + alias);
            }
        }

        public string Con_DataHora(DateTime date, bool comHora = false, bool f59 = false)
        {
            if (f59)
            {
                // f59 moves the value to 23:59:59 of its day for inclusive upper bounds. Without
                // comHora the time is dropped again, so f59 only matters together with comHora.
                date = date.Date.Add(new TimeSpan(23, 59, 59));
            }

            string mascara;

            if (this.Tipo == Tipos.Access)
            {
                if (comHora)
                {
                    // On Access the text is turned into a date and then into its numeric value
                    // with CDBL, so comparisons run on numbers.
                    mascara = "CDBL(CVDATE('{0:dd/MM/yyyy HH:mm:ss}'))";
                }
                else
                {
                    mascara = "CDBL(CVDATE('{0:dd/MM/yyyy}'))";
                }
            }
            else
            {
                if (comHora)
                {
                    mascara = "'{0:yyyyMMdd HH:mm:ss}'";
                }
                else
                {
                    mascara = "'{0:yyyyMMdd}'";
                }
            }

            return string.Format(mascara, date);
        }

        public string Con_DataHora(string expressao)
        {
            if (this.Tipo == Tipos.Access)
            {
                // Applies the same numeric conversion to an expression on Access; SQL Server takes
                // the expression as is.
                return string.Format("CDBL(CVDATE({0}))", expressao);
            }
            else
            {
                return string.Format(" {0} ", expressao);
            }
        }

        public string Con_CaracterEspecial(string expressao)
        {
            if (expressao == null)
            {
                expressao = string.Empty;
            }

            if (this.Tipo == Tipos.Access)
            {
                return expressao;
            }
            else
            {
                // The wildcards * and ? become % and _ for SQL Server LIKE, e.g. AB* becomes AB%.
                return expressao.Replace("*", "%").Replace("?", "_");
            }
        }

        public string Con_FormatZero(string expressao, int zeros)
        {
            if (this.Tipo == Tipos.Access)
            {
                // Left-pads to the given number of digits; Access uses FORMAT with a mask of
                // zeros.
                return " FORMAT(" + expressao + ",'" + new string('0', zeros) + "') ";
            }
            else
            {
                // SQL Server adds the value to a '1' followed by zeros and drops the first digit.
                // With zeros 4 and value 7, 10000 + 7 = 10007, giving 0007. This needs a numeric
                // expression so the text converts to a number.
                return " SUBSTRING(CONVERT(VARCHAR,'1" + new string('0', zeros) + "' + " + expressao + "),2," + zeros.ToString() + ") ";
            }
        }

        public int GetContadorComplementar(int id)
        {
            // Unit 3 and id 42 give 3000042.
            return (this.IdUnidadeAtual * DbSql.CONTADOR_COMPLEMENTAR) + id;
        }

        public int GetProximoID(string tabela, string campo, bool usaUN = false)
        {
            // With no existing id the answer is 1, or the first id of the unit block when usaUN is
            // set, e.g. 3000001 for unit 3.
            var result = usaUN ? (DbSql.CONTADOR_COMPLEMENTAR * this.IdUnidadeAtual) + 1 : 1;
            // The upper bound is the unit number followed by 999999 as text, so unit 3 searches
            // 3000000 to 3999999. The search is limited to this range even when usaUN is false.
            string sql = string.Format("SELECT MAX({0}.{1}) AS Proximo FROM {0} WHERE {1} BETWEEN {2} AND {3}{4}", tabela, campo, DbSql.CONTADOR_COMPLEMENTAR * this.IdUnidadeAtual, this.IdUnidadeAtual, 999999);

            var value = this.ExecuteScalar(sql);

            if (value != null && value != DBNull.Value)
            {
                // Otherwise the answer is the highest id in the range plus one.
                result = Convert.ToInt32(value) + 1;
            }

            return result;
        }

        /// <summary>
        /// Copies each property listed in origem.Infos to the destination property with the same
        /// name and type. Setter errors are ignored, so a property that cannot be set is skipped.
        /// </summary>
        public void CopiarValores(DbTabelaDef origem, object destino)
        {
            if (origem == null | destino == null)
            {
                return;
            }

            PropertyInfo[] propriedades = destino.GetType().GetProperties();
            PropertyInfo propriedade;

            foreach (var info in origem.Infos)
            {
                propriedade = propriedades.FirstOrDefault(f => f.Name == info.Name && f.PropertyType.Equals(info.PropertyType));

                if (propriedade != null)
                {
                    try
                    {
                        propriedade.SetValue(destino, info.GetValue(origem, null), null);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The reverse direction: origem's matching public properties are written into destino
        /// through its Infos.
        /// </summary>
        public void CopiarValores(object origem, DbTabelaDef destino)
        {
            if (origem == null | destino == null)
            {
                return;
            }

            PropertyInfo[] propriedades = origem.GetType().GetProperties();
            PropertyInfo propriedade;

            foreach (var infoDestino in destino.Infos)
            {
                propriedade = propriedades.FirstOrDefault(f => f.Name == infoDestino.Name && f.PropertyType.Equals(infoDestino.PropertyType));

                if (propriedade != null)
                {
                    try
                    {
                        infoDestino.SetValue(destino, propriedade.GetValue(origem, null), null);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        public string GetVersao()
        {
            var result = this.ExecuteScalar("SELECT Versao FROM Tabela_Config");

            // A failed read returns DBNull, whose text is also empty.
            if (result == null)
            {
                result = string.Empty;
            }

            return result.ToString();
        }

        /// <summary>
        /// Opens the file through DAO by late binding, trying DAO.DBEngine.36 and then .35. Returns
        /// the Connect string of the Tabela_Config table definition, or empty when DAO is absent or
        /// the lookup fails.
        /// </summary>
        private string GetTableConfigConnect(string arquivo, string senha)
        {
            string connectionString = string.Empty;

            if (!string.IsNullOrEmpty(senha))
            {
                // DAO takes the password as a connect fragment: ;pwd= followed by the password.
                senha = ";pwd=" + senha;
            }

            Type dboType = null;

            try
            {
                dboType = Type.GetTypeFromProgID("DAO.DBEngine.36");

                if (dboType == null)
                {
                    dboType = Type.GetTypeFromProgID("DAO.DBEngine.35");
                }
            }
            catch (Exception ex)
            {
                dboType = null;
            }

            if (dboType != null)
            {
                object objAccess = Activator.CreateInstance(dboType);
                // OpenDatabase runs outside the try blocks, so its errors reach Interno_DbSql,
                // wrapped by InvokeMember.
                object objDAO = dboType.InvokeMember("OpenDatabase", BindingFlags.InvokeMethod, null, objAccess, new object[] { arquivo, false, false, senha });
                object tableDefColl = null;
                object tableDef = null;

                try
                {
                    try
                    {
                        try
                        {
                            tableDefColl = objDAO.GetType().InvokeMember("TableDefs", BindingFlags.GetProperty, null, objDAO, new object[] { "Tabela_Config" });
                        }
                        catch (Exception ex)
                        {
                            tableDefColl = null;
                        }

                        if (tableDefColl != null)
                        {
                            tableDef = tableDefColl.GetType().InvokeMember("Connect", BindingFlags.GetProperty, null, tableDefColl, null);
                            connectionString = tableDef.ToString();
                            // Close is called again in finally, where the second call's error is
                            // ignored.
                            tableDefColl = objDAO.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, objDAO, null);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                finally
                {
                    if (objDAO != null)
                    {
                        try
                        {
                            objDAO.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, objDAO, null);
                        }
                        catch (Exception)
                        {
                        }

                        // COM references are released here explicitly rather than left to the
                        // garbage collector.
                        Marshal.ReleaseComObject(objDAO);
                    }

                    if (objAccess != null)
                    {
                        Marshal.ReleaseComObject(objAccess);
                    }

                    objAccess = null;
                    objDAO = null;
                    tableDefColl = null;
                    tableDef = null;
                    dboType = null;
                }
            }

            return connectionString;
        }

        /// <summary>
        /// Closes the connection and disposes the cached schema models.
        /// </summary>
        public void Dispose()
        {
            CloseConnection();

            foreach (var tabela in fModels.Values)
            {
                tabela.Dispose();
            }

            fModels.Clear();
        }

        /// <summary>
        /// Attached to every command while a transaction is active; null otherwise.
        /// </summary>
        private IDbTransaction fTransaction;
        /// <summary>
        /// There is no nesting count: a second Begin is ignored, and the first Commit or Rollback
        /// ends the transaction.
        /// </summary>
        private bool inTransaction = false;
        /// <summary>
        /// Records whether Begin opened the connection, so Commit and Rollback close it only in
        /// that case.
        /// </summary>
        private bool fOpenConnectionInTransaction = false;
        private Tipos fTipo;

        public void Begin()
        {
            if (!this.inTransaction)
            {
                this.inTransaction = true;

                if (this.fConnection == null)
                {
                    // Opening here makes later execute calls see an open connection and leave it
                    // open until the transaction ends.
                    this.OpenConnection();
                    fOpenConnectionInTransaction = true;
                }
                else if (this.fConnection.State == ConnectionState.Closed)
                {
                    // An existing but closed connection is reopened directly, without
                    // OpenConnection's retries.
                    fOpenConnectionInTransaction = true;
                    this.fConnection.Open();
                }
                else
                {
                    fOpenConnectionInTransaction = false;
                }

                fTransaction = fConnection.BeginTransaction();
            }
        }

        public bool Commit()
        {
            var result = true;

            if (this.inTransaction)
            {
                // inTransaction is cleared first, so a failed commit still ends the transaction
                // state.
                this.inTransaction = false;

                try
                {
                    // Returns false when the commit throws; the transaction object is disposed
                    // either way.
                    fTransaction.Commit();
                }
                catch (Exception ex)
                {
                    result = false;
                }
                finally
                {
                    fTransaction.Dispose();
                    fTransaction = null;
                }

                if (fOpenConnectionInTransaction)
                {
                    CloseConnection();
                }
            }

            return result;
        }

        public void Rollback()
        {
            if (this.inTransaction)
            {
                this.inTransaction = false;

                try
                {
                    // Rollback errors are ignored; the transaction is disposed and the connection
                    // closed as in Commit.
                    fTransaction.Rollback();
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    fTransaction.Dispose();
                    fTransaction = null;
                }

                if (fOpenConnectionInTransaction)
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Cached result: true only for a file whose base name is GARLAVEL, in any case and with
        /// any extension, that has PDO.MDB in the same folder.
        /// </summary>
        public Boolean PossuiPDO()
        {
            if (fPossuiPDO == null)
            {
                // A GARLAVEL file without PDO.MDB leaves the cache null, so the file check repeats
                // on each call and returns false until the file appears.
                if (Path.GetFileNameWithoutExtension(this.DbArquivo).ToUpper() == "GARLAVEL")
                {
                    if (File.Exists(Path.Combine(Path.GetDirectoryName(this.DbArquivo), "PDO.MDB")))
                    {
                        fPossuiPDO = true;
                    }
                }
                else
                {
                    fPossuiPDO = false;
                }
            }

            return fPossuiPDO.GetValueOrDefault();
        }

        public string Con_Mid(string expressao, int start, int length)
        {
            if (this.Tipo == Tipos.Access)
            {
                // MID and SUBSTRING both count start from 1.
                return string.Format(" MID({0}, {1}, {2})", expressao, start, length);
            }
            else
            {
                return string.Format(" SUBSTRING({0}, {1}, {2})", expressao, start, length);
            }
        }
    }
}
