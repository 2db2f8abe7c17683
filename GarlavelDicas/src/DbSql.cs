/*
 * Opens a connection to either a Jet/Access file or SQL Server, then builds and runs SQL text so
 * that it suits the engine in use. The constructors decide the engine first. When an Access table
 * named Tabela_Config is linked elsewhere, its DAO Connect string is turned into a SqlClient
 * connection string; otherwise the Access file itself is used. That choice, held in fTipo, steers
 * every other method: schema lookups, type names, literal formatting, identity reads and the Con_
 * expression helpers. Most data methods open the connection only when it is closed and close it
 * again afterwards, so calls made inside Begin/Commit stay on the same connection and transaction.
 * Update combines the cached table schema, key detection and per-unit numbering to pick between
 * INSERT and UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Runtime.InteropServices;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.IO;

namespace Garlavel
{
    /// <summary>
    /// Holds one ADO.NET connection and at most one transaction at a time. The static default
    /// connection settings are shared by every instance in the process, so building one instance
    /// can change how later default-constructed instances connect.
    /// </summary>
    public class DbSql : IDisposable
    {
        #region Contadores
        /// <summary>
        /// Size value passed to GetTypeName that asks for the largest text type. It gives LONGTEXT
        /// on Access and NVARCHAR(MAX) on SQL Server.
        /// </summary>
        public const int TEXTO_MAXIMO = -2;
        /// <summary>
        /// Size value meaning "no size given"; GetTypeNameOleDb turns it, like 0, into VARCHAR(50).
        /// </summary>
        public const int TEXTO_VAZIO = -1;

        /// <summary>
        /// Width of each business unit's number block. GetContadorComplementar and GetProximoID
        /// compute unit * 1000000 + id, so unit 2 with id 15 gives 2000015.
        /// </summary>
        public const int CONTADOR_COMPLEMENTAR = 1000000;
        #endregion

        #region Constructors
        /// <summary>
        /// Uses the static ArquivoPadrao and SenhaPadrao with padrao = true. The connection
        /// settings worked out from that file are stored in the static defaults and reused by later
        /// default-constructed instances.
        /// </summary>
        public DbSql()
            : base()
        {
            Interno_DbSql(ArquivoPadrao, SenhaPadrao, true);
        }

        public DbSql(string arquivo)
            : base()
        {
            Interno_DbSql(arquivo, SenhaPadrao);
        }

        /// <summary>
        /// The buffer is stored before Interno_DbSql runs because Interno_DbSql writes it to disk
        /// when the file does not exist.
        /// </summary>
        public DbSql(string arquivo, string senha, byte[] arquivoPadraoBuffer)
            : base()
        {
            this.fArquivoPadraoBuffer = arquivoPadraoBuffer;
            Interno_DbSql(arquivo, senha);
        }

        public DbSql(string arquivo, string senha) : base()
        {
            Interno_DbSql(arquivo, senha);
        }

        /// <summary>
        /// A null config falls back to the default file path. Otherwise the settings come straight
        /// from DbConfig and the Access file is never checked for existence.
        /// </summary>
        public DbSql(DbConfig configObject) : base()
        {
            if (configObject == null)
            {
                Interno_DbSql(ArquivoPadrao, SenhaPadrao, true);
            }
            else
            {
                fIdUnidadeAtual = configObject.IdUnidade;
                this.fDbArquivo = configObject.DbArquivo;

                // The engine type is an int in DbConfig and is compared with the enum's numeric
                // value. Any value other than SQLServer means Access.
                if (configObject.DbTipo == Convert.ToInt32(Tipos.SQLServer))
                {
                    // SqlServer_ConnectionString puts the password at {2} and the user at {3}, so
                    // DbSenha is passed before DbUsuario.
                    DefaultConnectionString = string.Format(SqlServer_ConnectionString, configObject.DbServidor, configObject.DbDatabase, configObject.DbSenha, configObject.DbUsuario);
                    defaultConnectionType = typeof(System.Data.SqlClient.SqlConnection);
                    defaultTipo = Tipos.SQLServer;
                }
                else
                {
                    DefaultConnectionString = string.Format(DbSql.Access_ConnectionString_Senha, configObject.DbArquivo, configObject.DbSenha);
                    defaultConnectionType = typeof(System.Data.OleDb.OleDbConnection);
                    defaultTipo = Tipos.Access;
                }
                fConnectionString = DefaultConnectionString;
                fConnectionType = defaultConnectionType;
                fTipo = defaultTipo;
                // Parses the string just built back into SqlServerName, SqlDatabase, SqlPassword
                // and SqlUserName so that those properties match the live connection.
                if (this.fTipo == Tipos.SQLServer) LoadFromConnectionString(fConnectionString);
            }
        }

        /// <summary>
        /// Resolves the file, picks the engine and fills fConnectionString, fConnectionType and
        /// fTipo. With padrao it reads or fills the static defaults; without it the instance is set
        /// up on its own. A missing file that cannot be created from ArquivoPadraoBuffer ends the
        /// process.
        /// </summary>
        private void Interno_DbSql(string arquivo, string senha, bool padrao = false)
        {
            // A name with no backslash is treated as relative to the current working directory.
            // For example, a file named Garlavel.mdb becomes <current dir>\Garlavel.mdb.
            if (!arquivo.Contains("\\")) arquivo = Path.Combine(new DirectoryInfo(@".\").FullName, arquivo);
            if (!System.IO.File.Exists(arquivo))
            {
                var arquivoCriado = false;
                // A missing database is rebuilt from the byte buffer passed to the constructor.
                // Write errors are swallowed, which leaves arquivoCriado false.
                if (ArquivoPadraoBuffer != null && ArquivoPadraoBuffer.Length > 0)
                {
                    try
                    {
                        File.WriteAllBytes(arquivo, ArquivoPadraoBuffer);
                        arquivoCriado = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Without the file nothing else can work, so the user is told and Environment.Exit
                // ends the process. Code after this call does not run.
                if (!arquivoCriado)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Não foi possível encontrar o arquivo {0}", arquivo), "Garlavel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    Environment.Exit(0);
                }
            }
            fDbArquivo = arquivo;
            fDbSenha = senha;

            if (padrao)
            {
                // Only the first default-constructed instance does the DAO lookup. After that the
                // static DefaultConnectionString is non-empty and the else branch copies it.
                if (string.IsNullOrEmpty(DbSql.DefaultConnectionString))
                {
                    try
                    {
                        // Returns the Connect string of Tabela_Config. It is empty when the table
                        // is local or DAO is unavailable. COM errors from opening the file come
                        // out of this call as exceptions.
                        DefaultConnectionString = GetTableConfigConnect(arquivo, senha);
                    }
                    catch (Exception e)
                    {
                        if (e.InnerException != null && e.InnerException is System.Runtime.InteropServices.COMException)
                        {
                            // A COMException with this one error code is shown as a
                            // database-version message, and the process is killed right away. Any
                            // other failure shows the full exception text and then continues with
                            // the Access fallback below.
                            if (((COMException)e.InnerException).ErrorCode == -2146825257)
                            {
                                System.Windows.Forms.MessageBox.Show("A base de dados do Garlavel não se encontra na versão 9!", "Garlavel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                        }
                        System.Windows.Forms.MessageBox.Show("Problema ao abrir o mdb com DAO. \n" + e.ToString());
                    }
                    
                    //Se o Sql não estiver colocado no arquivo de configurações, vai tentar conectar no Access.
                    if (string.IsNullOrEmpty(DefaultConnectionString))
                    {
                        // An empty Connect string means Tabela_Config is a plain local table, so
                        // the Access file itself is the database.
                        DefaultConnectionString = string.Format(DbSql.Access_ConnectionString_Senha, arquivo, senha);
                        defaultConnectionType = typeof(System.Data.OleDb.OleDbConnection);
                        defaultTipo = Tipos.Access;
                    }
                    else
                    {
                        //Caso contrário tenta abrir e verificar se é o tipo SQLServer
                        LoadFromConnectionString(DefaultConnectionString);
                        // The linked-table Connect string is not in SqlClient syntax. Only its
                        // server, database, user and password are extracted and re-emitted through
                        // SqlServer_ConnectionString.
                        DefaultConnectionString = string.Format(DbSql.SqlServer_ConnectionString, this.SqlServerName, this.SqlDatabase, this.SqlPassword, this.SqlUserName);
                        defaultConnectionType = typeof(System.Data.SqlClient.SqlConnection);
                        defaultTipo = Tipos.SQLServer;
                    }
                    // The instance fields are copied from the static defaults so that this
                    // instance and later ones share the same target.
                    fConnectionString = DbSql.DefaultConnectionString;
                    fConnectionType = defaultConnectionType;
                    fTipo = defaultTipo;
                    if (this.fTipo == Tipos.SQLServer) LoadFromConnectionString(DefaultConnectionString);
                }
                else
                {
                    fConnectionString = DbSql.DefaultConnectionString;
                    fConnectionType = defaultConnectionType;
                    fTipo = defaultTipo;
                    if (this.fTipo == Tipos.SQLServer) LoadFromConnectionString(fConnectionString);
                }
            }
            else
            {
                try{
                    // The DAO lookup runs only when no password is given. With a password,
                    // fConnectionString stays null at this point and the Access branch below is
                    // always taken.
                    if (string.IsNullOrEmpty(senha)) fConnectionString = GetTableConfigConnect(arquivo, senha);
                }catch(Exception e){
                    System.Windows.Forms.MessageBox.Show("Problema ao abrir o mdb com DAO. \n" + e.ToString());
                }
                
                if (string.IsNullOrEmpty(fConnectionString))
                {
                    // An empty password uses the User Id/Password form. A non-empty one uses the
                    // Jet database-password form, which matches files protected by a database
                    // password.
                    if (string.IsNullOrEmpty(senha)) fConnectionString = string.Format(DbSql.Access_ConnectionString, arquivo, senha);
                    else fConnectionString = string.Format(DbSql.Access_ConnectionString_Senha, arquivo, senha);
                    fConnectionType = typeof(System.Data.OleDb.OleDbConnection);
                    fTipo = Tipos.Access;
                }
                else
                {
                    // Same conversion as the default path: the Connect string is parsed for its
                    // parts and rebuilt as a SqlClient string, but here only on this instance.
                    LoadFromConnectionString(fConnectionString);
                    fConnectionString = string.Format(DbSql.SqlServer_ConnectionString, this.SqlServerName, this.SqlDatabase, this.SqlPassword, this.SqlUserName);
                    fConnectionType = typeof(System.Data.SqlClient.SqlConnection);
                    fTipo = Tipos.SQLServer;
                }
            }
        }

        /// <summary>
        /// Splits on ';' and takes the text after the first '=' of the first segment whose
        /// upper-cased start matches a known key. For example,
        /// "ODBC;SERVER=srv;DATABASE=db;UID=u;PWD=p" gives srv, db, p and u. A key that is not
        /// found leaves its property null, and a value that itself contains '=' keeps only its
        /// first piece.
        /// </summary>
        private void LoadFromConnectionString(string connectionString)
        {
            string[] parts = connectionString.Split(';');
            SqlServerName = parts.Where(item => item.ToUpper().StartsWith("SERVER") ||
                item.ToUpper().StartsWith("DATA SOURCE")).Select(item => item.Split('=')[1]).FirstOrDefault();
            SqlDatabase = parts.Where(item => item.ToUpper().StartsWith("DATABASE") ||
                item.ToUpper().StartsWith("INITIAL CATALOG")).Select(item => item.Split('=')[1]).FirstOrDefault();
            SqlPassword = parts.Where(item => item.ToUpper().StartsWith("PWD") ||
                item.ToUpper().StartsWith("PASSWORD")).Select(item => item.Split('=')[1]).FirstOrDefault();
            SqlUserName = parts.Where(item => item.ToUpper().StartsWith("UID") ||
                item.ToUpper().StartsWith("USER ID")).Select(item => item.Split('=')[1]).FirstOrDefault();
        }

        private const string Access_ConnectionString_Senha = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1};OLE DB Services=-4;";
        private const string Access_ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id=admin;Password={1};OLE DB Services=-4;";
        /// <summary>
        /// Placeholders are {0} server, {1} database, {2} password and {3} user. Every caller
        /// passes arguments in that order.
        /// </summary>
        private const string SqlServer_ConnectionString = "Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={3};Password={2}";

        /// <summary>
        /// Password used by the parameterless constructor and by the null-config path of the
        /// DbConfig constructor. Being public static, it is shared process-wide.
        /// </summary>
        public static string SenhaPadrao = "CHANGE_ME";
        public static string ArquivoPadrao = "Garlavel.mdb";
        /// <summary>
        /// Process-wide connection string reused by every instance built with padrao = true. It is
        /// also overwritten by the DbConfig constructor.
        /// </summary>
        internal static string DefaultConnectionString { get; set; }
        internal static Type defaultConnectionType;
        internal static Tipos defaultTipo;
        private Type fConnectionType;
        private Tipos fTipo = Tipos.Access;

        #endregion

        #region Properties

        /// <summary>
        /// Read by OpenConnection only when it creates the connection object. Changing it after the
        /// first open has no effect until CloseConnection discards that object.
        /// </summary>
        private string fConnectionString = null;
        /// <summary>
        /// String de conexão do banco de dados. Se null, será utilizada a chave base encontrada em DbConfig.
        /// </summary>
        public string ConnectionString
        {
            get { return fConnectionString; }
            set { fConnectionString = value; }
        }

        private string fSqlServerName;
        public string SqlServerName
        {
            get { return fSqlServerName; }
            set { fSqlServerName = value; }
        }

        private string fSqlDatabase;
        public string SqlDatabase
        {
            get { return fSqlDatabase; }
            set { fSqlDatabase = value; }
        }

        private string fSqlPassword;
        public string SqlPassword
        {
            get { return fSqlPassword; }
            set { fSqlPassword = value; }
        }

        private string fSqlUserName;
        public string SqlUserName
        {
            get { return fSqlUserName; }
            set { fSqlUserName = value; }
        }

        /// <summary>
        /// Propriedade que informa se a conexão com o Banco de Dados está aberta (Valor = True)
        /// </summary>
        public Boolean IsConnectionOpen
        {
            get { if (fConnection != null && fConnection.State == ConnectionState.Open) return true; else return false; }
        }
        
        /// <summary>
        /// One connection per instance. It is created lazily by OpenConnection and set to null
        /// again by CloseConnection.
        /// </summary>
        private IDbConnection fConnection = null;

        private Int32 fIdUnidadeAtual = 0;
        /// <summary>
        /// Loaded once from Tabela_Config.Minha_UN; 0 means "not loaded yet". A missing table, a
        /// query failure or a NULL value yields 1, because ExecuteScalar returns DBNull on error.
        /// </summary>
        public Int32 IdUnidadeAtual
        {
            get
            {
                if (fIdUnidadeAtual == 0)
                {
                    Object obj = ExecuteScalar("SELECT Minha_UN FROM Tabela_Config");
                    if (obj == null || obj == System.DBNull.Value) obj = 1;
                    fIdUnidadeAtual = Convert.ToInt32(obj);
                }
                return fIdUnidadeAtual;
            }
        }

        public string DbArquivo
        {
            get
            {
                return fDbArquivo;
            }
        }

        public string DbSenha
        {
            get
            {
                return fDbSenha;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Abre uma conexão com o banco de dados.
        /// </summary>
       
        public Boolean OpenConnection()
        {
            // Returns true as soon as the connection is open. It returns false, with no exception,
            // when all five attempts fail.
            Boolean Result = false;

            // The connection object is built from fConnectionType through reflection, so the same
            // code creates an OleDbConnection or a SqlConnection.
            if (fConnection == null)
                fConnection = (IDbConnection)Activator.CreateInstance(fConnectionType, fConnectionString);
            Exception ex = null;
            // Up to five attempts are made. Exceptions are kept only to decide whether to retry.
            for (Int32 i = 0; i < 5; i++)
            {
                ex = null;
                try
                {
                    if (fConnection.State != ConnectionState.Open)
                        fConnection.Open();
                }
                catch (Exception e)
                { ex = e; }

                if (ex == null)
                {
                    Result = true;
                    break;
                }
                else
                {
                    // Between attempts it waits about 300 ms (30 × 10 ms) while pumping Windows
                    // Forms messages, so the UI stays responsive during the retries.
                    for (Int32 j = 0; j < 30; j++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            return Result;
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
        /// Fecha a conexão com o banco de dados.
        /// </summary>
        public void CloseConnection()
        {
            // Disposes and forgets the connection. The next OpenConnection therefore creates a new
            // object from the current fConnectionString.
            if (fConnection != null)
            {
                if (fConnection.State == ConnectionState.Open)
                    fConnection.Close();
                fConnection.Dispose();
                fConnection = null;
            }
        }
        /// <summary>
        /// Exeute scalar...
        /// </summary>
        public ItemResult<Object> ExecuteScalarResult(String commandText)
        {
            // Dados starts as DBNull, so a failed query and a query that returns no row look the
            // same to callers that only read Dados.
            ItemResult<Object> Result = new ItemResult<object> { Sucesso = true, Dados = System.DBNull.Value };

            var trouxe = false;
            try
            {
                // trouxe records that this call opened the connection, so the finally block closes
                // only what this call opened. A connection already open, for example inside Begin,
                // is left open.
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                IDbCommand Command = fConnection.CreateCommand();
                // Every command takes the current transaction, which is null outside Begin/Commit.
                // SqlClient requires this whenever a transaction is active on the connection.
                Command.Transaction = this.fTransaction;
                Command.CommandText = commandText;
                Result.Dados = Command.ExecuteScalar();
            }
            catch (Exception e)
            {
                Result.Sucesso = false;
                Result.Mensagem = e.Message;
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
            return Result;
        }

        public Object ExecuteScalar(String sql)
        {
            // Drops the error details. Callers see DBNull both on failure and on an empty result.
            return ExecuteScalarResult(sql).Dados;
        }

        public ItemResult<Int32> ExecuteNonQueryResult(String commandText)
        {
            // Dados starts at -1 and is only replaced on success, so -1 is the failure value
            // returned by ExecuteNonQuery.
            var Result = new ItemResult<Int32> { Sucesso = true, Dados = -1 };

            bool trouxe = false;
            try
            {
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                IDbCommand Command = fConnection.CreateCommand();
                Command.Transaction = this.fTransaction;
                Command.CommandText = commandText;
                Result.Dados = Command.ExecuteNonQuery();
                Command.Dispose();
            }
            catch (Exception e)
            {
                Result.Sucesso = false;
                Result.Mensagem = e.Message;
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
            return Result;
        }

        public Int32 ExecuteNonQuery(String commandText)
        {
            return ExecuteNonQueryResult(commandText).Dados;
        }

        public bool TabelaExiste(string tabela)
        {
            var Result = false;
            DataTable tbTable = null;
            try
            {
                // The restriction array is catalog, schema, table name, table type. Only the name
                // is fixed, so tables and views of that name both count. Schema errors become an
                // empty table, and so a result of false.
                tbTable = GetSchema("Tables", new string[] { null, null, tabela, null });
                Result = tbTable != null && tbTable.Rows.Count > 0;
            }
            finally
            {
                if (tbTable != null) tbTable.Dispose();
            }
            return Result;
        }

        public bool CampoExiste(string tabela, string campo)
        {
            bool Result = false;
            DataTable tbTable = null;
            try
            {
                tbTable = GetSchema("columns", new string[] { null, null, tabela, null });
                // Loads every column of the table and filters by name with a DataTable expression.
                // The name is placed inside quotes as given.
                Result = tbTable != null && tbTable.Rows.Count > 0 && tbTable.Select("COLUMN_NAME = '" + campo + "'").Length > 0;
            }
            finally
            {
                if (tbTable != null) tbTable.Dispose();
            }
            return Result;
        }

        public bool ExisteRegistros(string tabela)
        {
            // TOP 1 1 yields 1 when the table has any row and no value when it is empty. A failed
            // query also gives DBNull and so false.
            var Result = this.ExecuteScalar(string.Format("SELECT TOP 1 1 FROM {0}", tabela));
            if (Result == null || Result == System.DBNull.Value) return false;
            else return Convert.ToInt32(Result) > 0;
        }

        public void Excluir(string tabela, string campo, object valor)
        {
            // Only the value is sent as a parameter. The table and column names are put into the
            // SQL text directly. All exceptions are swallowed, so a failed delete gives no signal.
            string cmd = string.Format("DELETE FROM {0} WHERE {1} = @valor", tabela, campo);
            bool trouxe = false;
            try
            {
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                using (IDbCommand Command = fConnection.CreateCommand())
                {
                    Command.Transaction = this.fTransaction;
                    Command.CommandText = cmd;
                    IDbDataParameter parametro = Command.CreateParameter();
                    parametro.ParameterName = "@valor";
                    // A null value is sent as DBNull, so the WHERE compares the column with NULL.
                    parametro.Value = valor ?? DBNull.Value;
                    Command.Parameters.Add(parametro);
                    Command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
        }

        public int UpdateDatabaseAdicionaCampo<T>(string tabela, string campo, int tamanho)
        {
            return UpdateDatabaseAdicionaCampo(tabela, campo, tamanho, typeof(T), false, null);
        }

        public int UpdateDatabaseAdicionaCampo<T>(string tabela, string campo)
        {
            return UpdateDatabaseAdicionaCampo<T>(tabela, campo, 0);
        }

        /// <summary>
        /// Returns -1 without doing anything when the column already exists. Otherwise it returns
        /// the ExecuteNonQuery count of the ADD statement.
        /// </summary>
        public int UpdateDatabaseAdicionaCampo(string tabela, string campo, int tamanho, Type tipo, bool autocontador, string nomeIndice = null)
        {
            int Result = -1;

            DataTable tbTable = null;
            try
            {
                tbTable = this.GetSchema("Columns", new string[] { null, null, tabela, campo });
                // The column restriction array is catalog, schema, table, column, so any row means
                // the column is already there.
                if (tbTable.Rows.Count > 0) return Result;
            
                if (autocontador)
                {
                    // An auto-counter column is added with the engine's auto-increment definition
                    // from GetPrimaryKey, and then a primary-key constraint is added. The
                    // constraint's result is not checked.
                    Result = this.ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1}", tabela, GetPrimaryKey(campo, DbCampoChaves.Simples, typeof(int), -1)));
                    if (string.IsNullOrEmpty(nomeIndice))
                    {
                        // The index name comes from the second '_'-separated part of the table
                        // name. For example, table Tabela_Obras gives Id_Obras and
                        // Tabela_Nota_Item gives Id_Nota. A table name without '_' uses the column
                        // instead, so Obras with campo Codigo gives Id_Codigo.
                        if (tabela.Contains("_"))
                            nomeIndice = string.Format("Id_{0}", tabela.Split('_')[1]);
                        else
                            nomeIndice = string.Format("Id_{0}", campo);
                    }
                    this.ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD CONSTRAINT {1} PRIMARY KEY ({2})", tabela, nomeIndice, campo));
                }
                else
                {
                    Result = this.ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1} {2}", tabela, campo, GetTypeName(tipo, tamanho)));
                }
            }
            finally
            {
                if (tbTable != null) tbTable.Dispose();
            }
            return Result;
        }

        public bool UpdateDatabaseAumentaCampoTexto(string tabela, string campo, int tamanho)
        {
            // Reports false only when ExecuteNonQuery returns -1, which is its failure value.
            return this.ExecuteNonQuery(string.Format("ALTER TABLE {0} ALTER COLUMN {1} {2}", tabela, campo, GetTypeName(typeof(string), tamanho))) != -1;
        }

        public string GetTypeName<T>(Int32 tamanho)
        {
            return GetTypeName(typeof(T), tamanho);
        }

        public string GetTypeName(Type tipo, Int32 tamanho)
        {
            // The engine chosen at construction decides the dialect. Anything that is not Access
            // uses the SQL Server mapping.
            if (this.Tipo == Tipos.Access)
                return GetTypeNameOleDb(tipo, tamanho);
            else
                return GetTypeNameSql(tipo, tamanho);
        }

        private string GetTypeNameOleDb(Type tipo, Int32 tamanho)
        {
            string Result = null;
            // Nullable<T> is mapped as T, so int? gives INT.
            if (Nullable.GetUnderlyingType(tipo) != null)
                tipo = Nullable.GetUnderlyingType(tipo);
            if (tipo.Equals(typeof(Boolean))) Result = " BIT ";
            else if (tipo.Equals(typeof(Int32)) || tipo.Equals(typeof(Enum)) || tipo.IsSubclassOf(typeof(Enum))) Result = " INT ";
            else if (tipo.Equals(typeof(Int64))) Result = " LONG ";
            else if (tipo.Equals(typeof(DateTime))) Result = tamanho == 0 ? " DATETIME " : " DATE ";
            else if (tipo.Equals(typeof(Decimal))) Result = " NUMERIC ";
            else if (tipo.Equals(typeof(Double))) Result = " DOUBLE ";
            else if (tipo.Equals(typeof(String)))
            {
                // TEXTO_MAXIMO returns LONGTEXT with no surrounding spaces. TEXTO_VAZIO and 0
                // default to 50, so size 0 gives " VARCHAR(50) ". Types not listed here give null.
                if (tamanho == TEXTO_MAXIMO) return "LONGTEXT";
                else
                    if (tamanho == TEXTO_VAZIO || tamanho == 0) tamanho = 50;
                Result = string.Format(" VARCHAR({0}) ", tamanho);
            }
            return Result;
        }

        public string GetPrimaryKey(string campo, DbCampoChaves tipo, Type type = null, Int32 tamanho = -1)
        {
            string Result = null;
            if (this.Tipo == Tipos.Access)
            {
                // String keys only get their column type and no key clause. For example,
                // ("Codigo", Simples, typeof(string), 10) gives "Codigo VARCHAR(10)" on Access.
                if (type != null && type == typeof(string))
                {
                    Result = string.Format("{0} {1}", campo, GetTypeNameOleDb(type, tamanho));
                }
                else
                {
                    // Simples relies on the engine to number rows. Calculada is a plain INT whose
                    // value getInsertCommand fills from GetProximoID. Any other key kind returns
                    // null.
                    if (tipo == DbCampoChaves.Simples) Result = string.Format("{0} AUTOINCREMENT(1, 1)", campo);
                    else if (tipo == DbCampoChaves.Calculada) Result = string.Format("{0} INT", campo);
                }
            }
            else
            {
                if (type != null && type == typeof(string))
                {
                    Result = string.Format("{0} {1}", campo, GetTypeNameSql(type, tamanho));
                }
                else
                {
                    // On SQL Server the key clause is part of the column definition. For example,
                    // Simples on Id gives "Id INT IDENTITY(1, 1) PRIMARY KEY".
                    if (tipo == DbCampoChaves.Simples) Result = string.Format("{0} INT IDENTITY(1, 1) PRIMARY KEY", campo);
                    else if (tipo == DbCampoChaves.Calculada) Result = string.Format("{0} INT PRIMARY KEY", campo);
                }
            }

            return Result;
        }

        private string GetTypeNameSql(Type tipo, Int32 tamanho)
        {
            // Every string, whatever its size, becomes NVARCHAR(MAX), and so does any type when
            // the size is TEXTO_MAXIMO. Other types use the Access mapping (SQL Server has no LONG/DOUBLE).
            if (tipo.Equals(typeof(String)) || tamanho == DbSql.TEXTO_MAXIMO) return "NVARCHAR(MAX)";
            else return this.GetTypeNameOleDb(tipo, tamanho)?.Replace(" LONG ", " BIGINT ").Replace(" DOUBLE ", " FLOAT ");
        }


        public DataTable GetSchema(String tableName)
        {
            Boolean trouxe = false;
            DataTable table = null;
            try
            {
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                table = new DataTable(tableName);
              
                // The condition 1 = 2 returns no rows, but FillSchema still reads the column
                // types, primary key, uniqueness and auto-increment flags that Update needs.
                String sqlCommand = string.Format("SELECT * FROM {0} WHERE 1 = 2", tableName);
                IDbCommand Command = fConnection.CreateCommand();
                Command.Transaction = this.fTransaction;
                Command.CommandText = sqlCommand;
                if (fConnection is OleDbConnection)
                {
                    using (OleDbDataAdapter adapt = new OleDbDataAdapter((OleDbCommand)Command))
                    {
                        adapt.FillSchema(table, SchemaType.Mapped);
                    }
                }
                else
                { 
                    using (SqlDataAdapter adapt = new SqlDataAdapter((SqlCommand)Command))
                    {
                        adapt.FillSchema(table, SchemaType.Mapped);
                    }
                }
                    
                    
            }
            catch (Exception)
            {
                // On any error an empty table named after the request is returned. GetModel caches
                // it, so Update then sees no columns and no keys for that table.
                table = new DataTable(tableName);
            }
            finally
            {
                if (trouxe)
                     this.CloseConnection();
            }
            return table;
        }

        private DataTable GetSchema(String collectionName, String[] restrictionValue)
        {
            var trouxe = false;
            DataTable table = null;
            try
            {
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                // Both providers expose GetSchema with restriction arrays, but the calls go
                // through the concrete connection types. Any error yields an empty DataTable, so
                // callers get zero rows instead of an exception.
                if (fConnection is OleDbConnection) 
                    table = ((OleDbConnection)fConnection).GetSchema(collectionName, restrictionValue);
                else 
                    table = ((SqlConnection)fConnection).GetSchema(collectionName, restrictionValue);
            }
            catch (Exception)
            {
                table = new DataTable();
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
            return table;
        }

        public string[] GetListaTables()
        {
            // The fourth restriction limits the list to base tables. Names are upper-cased, so
            // callers must compare in upper case.
            var table = GetSchema("Tables", new string[] { null, null, null, "Table" });
            List<string> Result = new List<string>();
            foreach (DataRow row in table.Rows)
                Result.Add(row["TABLE_NAME"].ToString().ToUpper());
            return Result.ToArray();
        }

        public string[] GetListaIndices(String tableName, string campo)
        {
            List<string> Result = new List<string>();
            // Filters the INDEXES collection to rows whose COLUMN_NAME equals campo. An index
            // covering several columns therefore appears once for each matching column.
            foreach (var ch in GetListaIndices(tableName).Select(string.Format("COLUMN_NAME = '{0}'", campo)))
                Result.Add(ch["INDEX_NAME"].ToString());
            return Result.ToArray();
        }

        public DataTable GetListaIndices(String tableName)
        {
            bool trouxe = false;
            DataTable table = null;
            try
            {
                if (!this.IsConnectionOpen) { trouxe = true; this.OpenConnection(); }
                if (fConnection is OleDbConnection)
                    table = ((OleDbConnection)fConnection).GetSchema("INDEXES", new string[] { null, null, null, null, tableName });
                else
                    table = ((SqlConnection)fConnection).GetSchema("INDEXES", new string[] { null, null, null, null, tableName });
            }
            catch (Exception ve)
            {
                var str = ve.ToString();
                table = new DataTable(tableName);
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
            return table;
        }


        /// <summary>
        /// Needs an already open connection. FillResult calls it only after opening one.
        /// </summary>
        private IDbDataAdapter GetDataAdapter(String sql)
        {
            IDbCommand Command = fConnection.CreateCommand();
            Command.Transaction = this.fTransaction;
            Command.CommandText = sql;

            if (fConnection is OleDbConnection)
                return new OleDbDataAdapter((OleDbCommand)Command);
            else
                return new SqlDataAdapter((SqlCommand)Command);
        }

        public ItemResult<DataTable> FillResult(String commandText, DataTable table = null)
        {
            var Result = new ItemResult<DataTable>()
            {
                Sucesso = true
            };

            bool trouxe = false;
            DataSet dataset = null;
            try
            {
                if (!IsConnectionOpen) { trouxe = true; OpenConnection(); }
                if (table == null)
                {
                    // The adapter path fills a new DataSet, and the first result table becomes
                    // Dados after the finally block.
                    IDbDataAdapter adapter = GetDataAdapter(commandText);
                    
                    //adds the same transaction to invoked commands
                    if (adapter.SelectCommand != null) adapter.SelectCommand.Transaction = this.fTransaction;
                    if (adapter.InsertCommand != null) adapter.InsertCommand.Transaction = this.fTransaction;
                    if (adapter.UpdateCommand != null) adapter.UpdateCommand.Transaction = this.fTransaction;

                    if (adapter.SelectCommand != null) {
                        //multiple times the commands execution timeout
                        adapter.SelectCommand.CommandTimeout = adapter.SelectCommand.CommandTimeout * 5;
                    }

                    dataset = new DataSet();
                    adapter.Fill(dataset);
                }
                else
                {
                    // When the caller supplies a table, rows are streamed into it with a reader.
                    // Load merges them into whatever the table already holds.
                    IDbCommand Command = fConnection.CreateCommand();
                    Command.Transaction = this.fTransaction;
                    Command.CommandText = commandText;
                    //multiple times the commands execution timeout
                    Command.CommandTimeout = Command.CommandTimeout * 5;
                    Result.Dados = table;
                    using (IDataReader de = Command.ExecuteReader()) 
                    {
                        Result.Dados.Load(de);
                    }  
                    
                }
            }
            catch (Exception e)
            {
                Result.Sucesso = false;
                Result.Codigo = "ERRO-FillResult";
                Result.Mensagem = e.ToString();
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
            // On failure Dados is left as is: null on the adapter path, and the caller's possibly
            // partly filled table on the reader path.
            if (Result.Sucesso)
            {
                if (table == null)
                {
                    if (dataset.Tables.Count > 0) Result.Dados = dataset.Tables[0];
                    else Result.Dados = new DataTable();
                }
            }
            return Result;
        }

        /// <summary>
        /// A call with a single argument resolves to this overload, not to the one with the
        /// optional table.
        /// </summary>
        public DataTable Fill(string commandText)
        {
            return FillResult(commandText).Dados;
        }

        /// <summary>
        /// Unlike FillResult, the table path here keeps the default timeout and swallows errors.
        /// A failed load returns null.
        /// </summary>
        public DataTable Fill(string commandText, DataTable table = null)
        {
            if (table == null) return Fill(commandText);
            else
            {
                bool trouxe = false;
                try
                {

                    if (!IsConnectionOpen) { trouxe = true; OpenConnection(); }
                    IDbCommand Command = fConnection.CreateCommand();
                    Command.Transaction = this.fTransaction;
                    Command.CommandText = commandText;
                    using (IDataReader de = Command.ExecuteReader()) { table.Load(de); }
                }
                catch (Exception e)
                {
                    e.ToString();
                    table = null;
                }
                finally
                {
                    if (trouxe) CloseConnection();
                }
                return table;
            }
        }

        public void DeleteAllFrom(String tableName)
        {
            bool trouxe = false;
            try
            {
                if (!IsConnectionOpen) { trouxe = true; OpenConnection(); }
                // The connection is opened here first so that ExecuteNonQuery reuses it. Access
                // uses the DELETE * form. Failures are silent.
                this.ExecuteNonQuery(getDeleteAllFrom(tableName));
            }
            catch (Exception)
            {
            }
            finally
            {
                if (trouxe) CloseConnection();
            }
        }


        /// <summary>
        /// Armazena temporariamente o Schema de tabelas do banco de dados para otimizar a realização de várias operações na mesma tabela.
        /// </summary>
        private Dictionary<String, DataTable> fModels = new Dictionary<string, DataTable>();
        /// <summary>
        /// Retorna o modelo de tabela. Armazena o Schema em memória da tabela para utilização ao longo do aplicativo.
        /// </summary>
        private DataTable GetModel(String tableName)
        {
            // Schemas are cached per instance, keyed by the lower-cased table name, and never
            // refreshed. Columns added after the first use of a table are not seen until the
            // instance is disposed.
            if (!fModels.ContainsKey(tableName.ToLower())) fModels.Add(tableName.ToLower(), GetSchema(tableName));
            return fModels[tableName.ToLower()];
        }

        /// <summary>
        /// Realiza um Insert ou Update na tabela. É necessário que o objeto DbSqlRow contenha a definição de chaves primarias da tabela.
        /// </summary>
        /// <param name="row">Objeto contendo as chaves e valores dos campos que serão inseridos.</param>
        /// <param name="insert">When True and information already exist, it's UPDATEd. Use this parameter to turn on or off database overwriting.</param>
        public void Update(DbSqlRow row, Boolean insert = true)
        {
            // The cached schema supplies the primary key and unique columns that decide whether
            // the row is inserted or updated.
            DataTable table = GetModel(row.TableName);
            DataColumn toUpdID = null;
            // Names of all primary-key columns. They become the WHERE filter when insert is false
            // and no unique value is known.
            var fieldKeyIDs = Array.ConvertAll(table.PrimaryKey, new Converter<DataColumn, string>(f => f.ColumnName));
            if (table.PrimaryKey.Length > 0)
            {
                // An auto-increment key column is preferred. A composite key otherwise uses its
                // first column, and a table without a primary key uses its first unique column.
                toUpdID = table.PrimaryKey.FirstOrDefault(f => f.AutoIncrement);
                if (toUpdID == null) toUpdID = table.PrimaryKey[0];
            }
            else
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.Unique)
                    {
                        toUpdID = column;
                        break;
                    }
                }
            }

            // The first field marked Complementar receives the unit-based number after an identity
            // insert.
            DbSqlField complementarField = row.Fields.Where(field => field.Complementar).FirstOrDefault();

            // The unique-field set is built from the row and the schema. Its Fields, HasValue,
            // AutoIncrement and ArrayFieldName drive the branches below.
            DbUniqueFields unique = new DbUniqueFields(row, table);
            string sqlCommand = null;
            var uniqueInsert = false;
            if (unique.Fields.Count > 0)
            {
                if (unique.HasValue())
                {
                    // With a known key value, existence is checked with all unique values joined
                    // by AND. A match gives an UPDATE filtered by those fields; no match gives an
                    // INSERT.
                    if (unique.AutoIncrement) //Se o ID Único for autoincremental, responsabilidade de gerar o código será do Banco de dados
                    {
                        if (!ExisteValor(row.TableName, unique))
                        {
                            sqlCommand = this.getInsertCommand(row);
                            uniqueInsert = true;
                        }
                        else
                        {
                            sqlCommand = getUpdateCommand(row, unique.ArrayFieldName);
                            uniqueInsert = false;
                        }
                    }
                    else //Se o ID Único for fornecido pelo Usuário ou pelo Aplicativo, então o Update será baseado no ID
                    {
                        // For a Single row, an UPDATE with no WHERE changes every existing row.
                        // The INSERT is used only when the table is empty.
                        if (row.Single)
                        {
                            if (ExisteRegistros(row.TableName))
                            {
                                sqlCommand = this.getUpdateCommand(row);
                                uniqueInsert = false;
                            }
                            else
                            {
                                sqlCommand = this.getInsertCommand(row);
                                uniqueInsert = true;
                            }
                        }
                        else if (!ExisteValor(row.TableName, unique))
                        {
                            sqlCommand = this.getInsertCommand(row);
                            uniqueInsert = true;
                        }
                        else
                        {
                            sqlCommand = this.getUpdateCommand(row, unique.ArrayFieldName);
                            uniqueInsert = false;
                        }
                    }
                }
                else if (toUpdID.AutoIncrement)
                {
                    // No key value yet and an auto-increment key: the key column is left out of
                    // the INSERT so the engine generates it. The value is read back after
                    // execution.
                    sqlCommand = this.getInsertCommand(row, toUpdID.ColumnName);
                    uniqueInsert = true;
                }
                else
                {
                    // Here the insert flag alone decides. false gives an UPDATE filtered by every
                    // primary-key column.
                    if (insert)
                    {
                        sqlCommand = this.getInsertCommand(row);
                    }
                    else
                    {
                        sqlCommand = this.getUpdateCommand(row, fieldKeyIDs);
                    }
                }
            }
            else
            {
                // A table with a primary or unique column but no unique fields in the row always
                // gets an INSERT.
                if (toUpdID != null)
                {
                    sqlCommand = this.getInsertCommand(row);
                    uniqueInsert = true;
                }
                else
                {
                    // With no key information, Single rows act as a one-row table: INSERT when it
                    // is empty, otherwise UPDATE everything.
                    if (row.Single)
                    {
                        if (!ExisteRegistros(row.TableName))
                        {
                            sqlCommand = this.getInsertCommand(row);
                            uniqueInsert = true;
                        }
                        else
                        {
                            sqlCommand = this.getUpdateCommand(row);
                            uniqueInsert = false;
                        }
                    }
                    else
                    {
                        if (insert)
                        {
                            sqlCommand = this.getInsertCommand(row);
                            uniqueInsert = true;
                        }
                        else
                        {
                            sqlCommand = this.getUpdateCommand(row);
                            uniqueInsert = false;
                        }
                    }
                }
            }

            if (sqlCommand != null)
            {
                bool trouxe = false;
                try
                {
                    // The connection is held open across the INSERT and the identity query. On
                    // Access, @@identity only reports the last value generated on the same
                    // connection.
                    if (!IsConnectionOpen) { trouxe = true; OpenConnection(); }
                    var resultadoGravacao = ExecuteNonQueryResult(sqlCommand);
                    if (!resultadoGravacao.Sucesso) throw new InvalidOperationException(resultadoGravacao.Mensagem);
                    foreach (DbSqlField field in unique.Fields)
                    {
                        // Only auto-increment unique fields that had no value before the INSERT
                        // are read back. Fields given by the caller keep their value.
                        if (!field.HasValue() && field.AutoIncrement)
                        {
                            Object res = ExecuteScalar(getCurrentIdentity(row.TableName));
                            // The identity is stored back into the caller's field as UInt32, so
                            // callers can read the new key from the row.
                            if (res != null && res != System.DBNull.Value) field.Value = Convert.ToUInt32(res);

                            if (uniqueInsert && complementarField != null)
                            {
                                // The complementary number is the unit block plus the new id. For
                                // example, unit 2 and identity 37 give 2000037, written by a
                                // second UPDATE on that row. A failed save raises an exception.
                                complementarField.Value = GetContadorComplementar(Convert.ToInt32(field.Value));
                                sqlCommand = string.Format("UPDATE {0} SET {1} = {2} WHERE {3} = {4}",
                                    row.TableName, complementarField.FieldName, complementarField.Value, field.FieldName, field.Value);
                                var resultadoComplementar = ExecuteNonQueryResult(sqlCommand);
                                if (!resultadoComplementar.Sucesso) throw new InvalidOperationException(resultadoComplementar.Mensagem);
                            }

                        }
                    }
                }
                finally
                {
                    if (trouxe) CloseConnection();
                }
            }
        }

        private bool ExisteValor(String tableName, DbSqlField uniqueField)
        {
            // The value is formatted as a literal by getValue. A NULL value produces "= NULL",
            // which matches no row.
            string sqlSelect = string.Format("SELECT 1 FROM {0} WHERE {1} = {2}", tableName, uniqueField.FieldName, getValue(uniqueField.Value, uniqueField.DataType));
            Object obj = ExecuteScalar(sqlSelect);
            return obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0;
        }

        private bool ExisteValor(String tableName, DbUniqueFields unique)
        {
            List<string> values = new List<string>();

            foreach (var uField in unique.Fields)
                values.Add(string.Format("{0} = {1}", uField.FieldName, getValue(uField.Value, uField.DataType)));

            // Builds one AND-ed equality per unique field. For example, Id = 5 AND Serie = 'A'
            // gives SELECT 1 FROM T WHERE Id = 5 AND Serie = 'A'.
            string sqlSelect = string.Format("SELECT 1 FROM {0} WHERE {1}", tableName, string.Join(" AND ", values.ToArray()));
            Object obj = ExecuteScalar(sqlSelect);
            return obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0;
        }

        private string getInsertCommand(DbSqlRow row, String excludeID = null)
        {
            // Produces one statement with literal values. For example, Nome 'A' and Valor 1.5 on
            // Obras give INSERT INTO Obras (Nome, Valor) VALUES ('A', 1.5);
            string Result = "INSERT INTO {0} ({1}) VALUES ({2});";

            List<string> fields = new List<string>();
            List<string> values = new List<string>();

            foreach (DbSqlField dField in row.Fields)
            {
                // The excluded column is matched case-insensitively. A null excludeID excludes
                // nothing.
                if (string.Compare(dField.FieldName, excludeID, true) != 0)
                {
                    // Calculada keys get the next per-unit number here, and the row's field is
                    // overwritten, so the caller sees the generated value.
                    if (dField.Chave == DbCampoChaves.Calculada)
                        dField.Value = this.GetProximoID(row.TableName, dField.FieldName, true);
                    fields.Add(dField.FieldName);
                    values.Add(getValue(dField.Value, dField.DataType));
                }
            }

            Result = string.Format(Result, row.TableName, string.Join(", ", fields.ToArray()), 
                string.Join(", ", values.ToArray()));

            return Result;
        }

        private string getUpdateCommand(DbSqlRow row, String fieldKeyID = null)
        {
            // A null or empty key produces an UPDATE with no WHERE, which changes every row of the
            // table.
            if (string.IsNullOrEmpty(fieldKeyID))
                return getUpdateCommand(row, new string[]{ });
            else
                return getUpdateCommand(row, new string[] { fieldKeyID });
        }

        private string getUpdateCommand(DbSqlRow row, String[] fieldKeyIDs)
        {
            string Result = "UPDATE {0} SET {1}";
            string FilterID = string.Empty;

            List<string> fields = new List<string>();

            if (fieldKeyIDs == null) fieldKeyIDs = new string[0];
            // Key names are upper-cased. Both the row lookup and the exclusion from SET then
            // depend on upper-case matching.
            fieldKeyIDs = Array.ConvertAll(fieldKeyIDs, new Converter<string, string>(f => f.ToUpper()));

            if (fieldKeyIDs != null && fieldKeyIDs.Length > 0)
            {
                List<string> filtros = new List<string>();
                // Each key contributes Name = literal. Keys {"Id"} with Id = 5 and Nome = 'X' give
                // UPDATE T SET Nome = 'X' WHERE ID = 5.
                foreach (var fieldKeyID in fieldKeyIDs)
                    filtros.Add(string.Format("{0} = {1}", fieldKeyID, this.getValue(row[fieldKeyID].Value, row[fieldKeyID].DataType)));
                FilterID = string.Format(" WHERE {0} ", string.Join(" AND ", filtros.ToArray()));
            }

            foreach (DbSqlField dField in row.Fields)
            {
                // Key columns are left out of SET, so the filter values themselves are never
                // rewritten.
                if (!fieldKeyIDs.Contains(dField.FieldName.ToUpper()))
                    fields.Add(string.Format("{0} = {1}", dField.FieldName, getValue(dField.Value, dField.DataType)));
            }

            Result = string.Format(Result, row.TableName, string.Join(", ", fields.ToArray())) + FilterID;

            return Result;
        }

        private string getCurrentIdentity(String tableName)
        {
            // Access reads @@identity on the current connection. SQL Server reads IDENT_CURRENT
            // for the named table.
            if (this.Tipo == Tipos.Access) return string.Format("SELECT @@identity FROM {0}", tableName);
            else
                return string.Format("SELECT IDENT_CURRENT('{0}')", tableName);
        }

        internal string getValue(Object value, Type dataType)
        {
            // Nullable types are formatted as their underlying type.
            Type nullableType = Nullable.GetUnderlyingType(dataType);
            if (nullableType != null) dataType = nullableType;

            string Result = "NULL";
            // null and DBNull both become the literal NULL.
            if (value == null || value == DBNull.Value)
            {
                Result = "NULL";
            }
            else
            {
                // Enums are written as their integer value, matching the INT columns that
                // GetTypeNameOleDb creates for enums.
                if (dataType.IsSubclassOf(typeof(Enum)))
                {
                    Result = Convert.ToInt32(value).ToString();
                }
                else if (dataType == typeof(Int16) || dataType == typeof(Int32) || dataType == typeof(Int64) ||
                    dataType == typeof(UInt32) || dataType == typeof(UInt64))
                {
                    Result = value.ToString();
                }
                else if (dataType == typeof(Decimal) || dataType == typeof(Single) ||
                    dataType == typeof(Double) || dataType == typeof(float))
                {
                    // Replaces a comma decimal separator with a dot, so a value shown as 12,5 in a
                    // comma culture is written as 12.5.
                    Result = value.ToString().Replace(",", ".");
                }
                else if (dataType == typeof(String))
                {
                    // Single quotes are doubled, so O'Neil is written as 'O''Neil'.
                    Result = string.Format("'{0}'", value.ToString().Replace("'", "''"));
                }
                else if (dataType == typeof(DateTime))
                {
                    string strFormatDate;
                    string strFormatDateTime;
                    // Access date literals are wrapped in # and SQL Server ones in quotes with the
                    // yyyyMMdd form.
                    if (this.Tipo == Tipos.Access)
                    {
                        strFormatDate = "{0:#yyyy/MM/dd#}";
                        strFormatDateTime = "{0:#yyyy/MM/dd HH:mm:ss#}";
                    }
                    else
                    {
                        strFormatDate = "'{0:yyyyMMdd}'";
                        strFormatDateTime = "'{0:yyyyMMdd HH:mm:ss}'";
                    }

                    if (value is DateTime)
                    {
                        // A time of exactly midnight is written as a date only. For example,
                        // 2020-03-05 00:00 gives #2020/03/05# on Access, while 14:30 adds the time
                        // part.
                        if (((DateTime)value).TimeOfDay.Ticks == 0)
                            Result = string.Format(strFormatDate, (DateTime)value);
                        else
                            Result = string.Format(strFormatDateTime, (DateTime)value);
                    }
                    else
                    {
                        // Non-DateTime values are parsed with the current culture. Text that does
                        // not parse becomes NULL.
                        DateTime dtParse = new DateTime(0);
                        if (DateTime.TryParse(value.ToString(), out dtParse))
                            if (dtParse.TimeOfDay.Ticks == 0)
                                Result = string.Format(strFormatDate, dtParse);
                            else
                                Result = string.Format(strFormatDateTime, dtParse);
                        else
                            Result = "NULL";
                    }
                        
                }
                else if (value is Boolean)
                {
                    // The branch tests the runtime value, not dataType. Access gets True/False and
                    // SQL Server gets 1/0.
                    if (this.Tipo == Tipos.Access)
                        Result = ((Boolean)value) ? "True" : "False";
                    else
                        Result = ((Boolean)value) ? "1" : "0";
                }
                else
                {
                    // Any other type, for example Guid or byte[], is written as NULL.
                    Result = "NULL";
                }
            }
            return Result;
        }

        public Tipos Tipo
        {
            get { return fTipo; }
        }

        private string getDeleteAllFrom(String tableName)
        {
            if (this.Tipo == Tipos.Access) return string.Format("DELETE * FROM {0}", tableName);
            else
                return string.Format("DELETE FROM {0}", tableName);
        }

        #endregion

        #region SQLCON
        /// <summary>
        /// naoFinalizar leaves out the closing ")" on Access, or " END)" on SQL Server, so the
        /// caller must append it. With the default, ("a &gt; 0", "1", "0") gives CASE WHEN a &gt; 0
        /// THEN 1 ELSE 0 END on SQL Server.
        /// </summary>
        public string Con_IIf(string expressao, string parteVerdadeira, string parteFalsa, bool naoFinalizar = false)
        {
            var Result = string.Empty;
            if (this.Tipo == Tipos.Access)
                Result = " IIF({0}, {1}, {2} {3} ";
            else
                Result = " (CASE WHEN {0} THEN {1} ELSE {2}{3}";

            return string.Format(Result, expressao, parteVerdadeira, parteFalsa, naoFinalizar ? "" : this.Tipo == Tipos.Access ? ")" : " END)");
        }

        public string Con_Now()
        {
            // Current date and time function of each engine.
            if (this.Tipo == Tipos.Access) return " Now() ";
            else return " GetDate() ";
        }

        public string Con_Texto(string texto)
        {
            if (texto == null) texto = string.Empty;
            // Unlike getValue, single quotes are removed rather than doubled: O'Neil becomes
            // 'ONeil'. null becomes ''.
            return string.Format("'{0}'", texto.Replace("'", ""));
        }

        public string Con_Valor(decimal valor)
        {
            // Same comma-to-dot conversion as getValue, for building numeric literals by hand.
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

        public string Con_Valor(Int32 valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Valor(Int64 valor)
        {
            return valor.ToString().Replace(",", ".");
        }

        public string Con_Trim(string texto)
        {
            // SQL Server gets LTrim(RTrim(x)) in place of Trim(x).
            if (this.Tipo == Tipos.Access) return string.Format(" Trim({0})", texto);
            else return string.Format(" LTrim(RTrim({0}))", texto);
        }

        public string Con_IsNull(string expressao, bool opNot = false)
        {
            // Access uses the ISNULL function, optionally preceded by NOT. SQL Server uses the IS
            // NULL predicate.
            if (this.Tipo == Tipos.Access) return string.Format(" {0}ISNULL({1})", opNot ? " NOT " : "", expressao);
            else return string.Format(" {0} {1} IS NULL", opNot ? " NOT " : "", expressao);
        }

        public string Con_Boolean(Boolean value)
        {
            // The trailing space lets callers concatenate the next token directly.
            if (this.Tipo == Tipos.Access) return (value ? "TRUE" : "FALSE") + " ";
            else return (value ? "1" : "0") + " ";
        }

        public string Con_COALESCE(string valorExpressao, string nullExpressao, string alias = null)
        {
            // Access NZ and SQL Server COALESCE both replace NULL with the second expression. A
            // non-empty alias appends AS alias.
            if (this.Tipo == Tipos.Access) return string.Format("NZ({0}, {1})", valorExpressao, nullExpressao) + (string.IsNullOrEmpty(alias) ? string.Empty : " AS " + alias);
            else return string.Format("COALESCE({0}, {1})", valorExpressao, nullExpressao) + (string.IsNullOrEmpty(alias) ? string.Empty : " AS " + alias);
        }

        public string Con_DataHora(DateTime date, bool comHora = false, bool f59 = false)
        {
            // f59 moves the time to 23:59:59 so that an end-of-day bound includes the whole day.
            if (f59) date = date.Date.Add(new TimeSpan(23, 59, 59));
            string format;
            if (this.Tipo == Tipos.Access)
            {
                // On Access the date is converted to a double with CDBL(CVDATE(...)), so
                // comparisons are numeric. On SQL Server a yyyyMMdd string literal is used.
                if (comHora) format = "CDBL(CVDATE('{0:dd/MM/yyyy HH:mm:ss}'))";
                else format = "CDBL(CVDATE('{0:dd/MM/yyyy}'))";
            }
            else
            {
                if (comHora) format = "'{0:yyyyMMdd HH:mm:ss}'";
                else format = "'{0:yyyyMMdd}'";
            }
            return string.Format(format, date);
        }

        public string Con_DataHora(string expressao)
        {
            // The Access form matches the numeric comparison made by the DateTime overload. SQL
            // Server leaves the expression unchanged.
            if (this.Tipo == Tipos.Access)
                return string.Format("CDBL(CVDATE({0}))", expressao);
            else
                return string.Format(" {0} ", expressao);
        }

        public string Con_CaracterEspecial(string expressao)
        {
            if (expressao == null) expressao = string.Empty;
            if (this.Tipo == Tipos.Access) return expressao;
            else
                return expressao.Replace("*", "%").Replace("?", "_");
        }

        public string Con_FormatZero(string expressao, int zeros)
        {
            if (this.Tipo == Tipos.Access)
            {
                return " FORMAT(" + expressao + ",'" + new string('0', zeros) + "') ";
            }
            else
            {
                // Pads by adding to a 1 followed by the zeros and dropping the leading 1. With
                // zeros = 3 and an expression of 7, SQL Server computes 1000 + 7 = 1007, and
                // SUBSTRING from position 2 gives 007.
                return " SUBSTRING(CONVERT(VARCHAR,'1" + new string('0', zeros) + "' + " + expressao + "),2," + zeros + ") ";
            }
        }

        public string Con_Mid(string expressao, int start, int length)
        {
            // Both functions use a 1-based start position.
            if (this.Tipo == Tipos.Access)
                return string.Format(" MID({0}, {1}, {2})", expressao, start, length);
            else
                return string.Format(" SUBSTRING({0}, {1}, {2})", expressao, start, length);
        }

        #endregion

        #region Unidade

        public int GetContadorComplementar(int id)
        {
            // Unit 3 and id 42 give 3000042. A unit above 2147 pushes the product past the Int32
            // range.
            return IdUnidadeAtual * CONTADOR_COMPLEMENTAR + id;
        }
        /// <summary>
        /// Retorna o próximo código disponível em uma tabela, para um determinado campo, caso haja mais de 1 unidade, considera o código da unidade + 1.
        /// </summary>
        public int GetProximoID(string tabela, string campo, bool usaUN = false)
        {
            // Starting value when the table has no match: the first number of the unit's block
            // when usaUN is set, otherwise 1.
            int Result = usaUN ? CONTADOR_COMPLEMENTAR * IdUnidadeAtual + 1 : 1;

            // {3}{4} puts the unit and 999999 side by side as text. For unit 1 the filter is
            // BETWEEN 1000000 AND 1999999, and a maximum of 1000041 gives 1000042.
            string sql = string.Format("SELECT MAX({0}.{1}) AS Proximo FROM {0} WHERE {1} BETWEEN {2} AND {3}{4}", tabela, campo,
                DbSql.CONTADOR_COMPLEMENTAR * IdUnidadeAtual, IdUnidadeAtual, DbSql.CONTADOR_COMPLEMENTAR - 1);

            Object per = this.ExecuteScalar(sql);
            if (per != null && per != System.DBNull.Value) Result = Convert.ToInt32(per) + 1;

            return Result;
        }
        #endregion

        #region CopiarValores
        public void CopiarValores(DbTabelaDef origem, object destino)
        {
            // Copies each origem property into the destino property with the same name and exactly
            // the same type. Others are skipped, and setter errors are ignored.
            if (origem == null | destino == null) return;
            var infosDestino = destino.GetType().GetProperties();
            PropertyInfo infoDestino;
            foreach (var info in origem.Infos)
            {
                infoDestino = infosDestino.FirstOrDefault(f => f.Name == info.Name && f.PropertyType.Equals(info.PropertyType));
                if (infoDestino != null)
                {
                    try
                    {
                        infoDestino.SetValue(destino, info.GetValue(origem, null), null);
                    }
                    catch (Exception) { }
                }
            }
        }

        public void CopiarValores(object origem, DbTabelaDef destino)
        {
            if (origem == null | destino == null) return;
            var infosOrigem = origem.GetType().GetProperties();
            PropertyInfo infoOrigem;
            foreach (var infoDestino in destino.Infos)
            {
                // Reverse direction: fills the properties listed in destino.Infos from matching
                // properties of any object.
                infoOrigem = infosOrigem.FirstOrDefault(f => f.Name == infoDestino.Name && f.PropertyType.Equals(infoDestino.PropertyType));
                if (infoOrigem != null)
                {
                    try
                    {
                        infoDestino.SetValue(destino, infoOrigem.GetValue(origem, null), null);
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
        #region Version
        /// <summary>
        /// Retorna a versão atualmente compilada do banco de dados.
        /// </summary>
        public string GetVersao()
        {
            // A failed query gives DBNull, whose ToString is empty, so the result is an empty
            // string both on error and when there is no row.
            object resExec = this.ExecuteScalar("SELECT Versao FROM Tabela_Config");
            if (resExec == null) resExec = string.Empty;
            return resExec.ToString();
        }
        #endregion

        #region OpenMDB
        private string fDbArquivo;
        private string fDbSenha;
        private bool fUsaUN = false;
        private byte[] fArquivoPadraoBuffer;
        /// <summary>
        /// Late-bound DAO through COM: it opens the file, reads the Connect property of the
        /// Tabela_Config table definition, and returns it. The result is empty when DAO is not
        /// registered or the table is missing. Errors from OpenDatabase itself are not caught here.
        /// </summary>
        private string GetTableConfigConnect(string arquivo, string senha)
        {
            string Result = string.Empty;
            // DAO takes the password inside a connect string, so it is prefixed with ;pwd=.
            if (!string.IsNullOrEmpty(senha))
                senha = ";pwd=" + senha;

            Type DAODBEngine = null; 
            try
            {
                // The newer DAO engine ProgID is tried first, then the older one. If neither is
                // registered, the lookup is skipped and an empty string is returned.
                DAODBEngine = Type.GetTypeFromProgID("DAO.DBEngine.36");
                if (DAODBEngine == null)
                    DAODBEngine = Type.GetTypeFromProgID("DAO.DBEngine.35");
            }
            catch (Exception)
            {
                DAODBEngine = null;
            }
            if (DAODBEngine != null)
            {
                var obj = Activator.CreateInstance(DAODBEngine);
                // Opens the file non-exclusive and read-write, with the password connect string as
                // the last argument.
                object DaoDB = DAODBEngine.InvokeMember("OpenDatabase", BindingFlags.InvokeMethod, null, obj, new object[] { arquivo, false, false, senha });
                object tDefs = null;
                object conx = null;
                try
                {
                    try
                    {
                        // A missing Tabela_Config is not an error. tDefs stays null and the result
                        // stays empty.
                        tDefs = DaoDB.GetType().InvokeMember("TableDefs", BindingFlags.GetProperty, null, DaoDB, new object[] { "Tabela_Config" });
                    }
                    catch (Exception)
                    {
                        tDefs = null;
                    }
                    if (tDefs != null)
                    {
                        // Connect is empty for a local table and holds the external source
                        // settings for a linked one.
                        conx = tDefs.GetType().InvokeMember("Connect", BindingFlags.GetProperty, null, tDefs, null);
                        Result = conx.ToString();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (tDefs != null && Marshal.IsComObject(tDefs)) Marshal.ReleaseComObject(tDefs);
                    if (DaoDB != null)
                    {
                        try
                        {
                            DaoDB.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, DaoDB, null);
                        }
                        catch (Exception)
                        {
                        }
                        if (Marshal.IsComObject(DaoDB)) Marshal.ReleaseComObject(DaoDB);
                    }
                    if (obj != null && Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
                    obj = null;
                    DaoDB = null;
                    tDefs = null;
                    conx = null;
                    DAODBEngine = null;
                }
            }
            return Result;
        }

        #endregion

        #region IDisposable Members
        /// <summary>
        /// Closes the connection and releases the cached schemas. It can run more than once,
        /// because both steps accept an already-empty state.
        /// </summary>
        public void Dispose()
        {
            CloseConnection();
            foreach (DataTable table in fModels.Values)
            {
                table.Dispose();
            }
            fModels.Clear();
        }
        #endregion

        #region Trasactions Operation

        /// <summary>
        /// Transactions do not nest. A second Begin before Commit or Rollback is ignored, and the
        /// first transaction continues.
        /// </summary>
        bool inTransaction = false;
        IDbTransaction fTransaction = null;
        /// <summary>
        /// Remembers whether Begin opened the connection, so that Commit closes only a connection
        /// it opened.
        /// </summary>
        Boolean fOpenConnectionInTransaction = false;

        public void Begin()
        {
            if (!inTransaction)
            {
                inTransaction = true;
                // The connection is opened before BeginTransaction, and while the transaction
                // lasts it stays open. The open-if-closed pattern in the data methods therefore
                // never closes it mid-transaction.
                if (this.fConnection == null)
                {
                    this.OpenConnection();
                    this.fOpenConnectionInTransaction = true;
                }
                else
                {
                    if (this.fConnection.State == ConnectionState.Closed)
                    {
                        this.fOpenConnectionInTransaction = true;
                        this.fConnection.Open();
                    }
                    else
                    {
                        this.fOpenConnectionInTransaction = false;    
                    }
                }
                // Every command created afterwards picks up this transaction through fTransaction.
                this.fTransaction = this.fConnection.BeginTransaction();
            }
        }

        public bool Commit()
        {
            bool Result = true;
            // The flag is cleared before committing. A failed commit returns false, and the
            // transaction is still disposed and forgotten.
            if (inTransaction)
            {
                inTransaction = false;
                try
                {
                    this.fTransaction.Commit();
                }
                catch (Exception)
                {
                    Result = false;
                }
                finally
                {
                    this.fTransaction.Dispose();
                    this.fTransaction = null;
                }
                if (this.fOpenConnectionInTransaction)
                    this.CloseConnection();
            }
            return Result;                
        }

        public void Rollback()
        {
            if (inTransaction)
            {
                // After Rollback the transaction is disposed, and the connection is closed only
                // when Begin opened it.
                inTransaction = false;
                try
                {
                    this.fTransaction.Rollback();
                }
                catch (Exception)
                {
                }
                finally
                {
                    this.fTransaction.Dispose();
                    this.fTransaction = null;
                }
                if (this.fOpenConnectionInTransaction)
                    this.CloseConnection();
            }
        }
        #endregion

        public bool PossuiPDO()
        {
            if (!fPossuiPDO.HasValue)
            {
                // The check needs the database file name to equal GARLAVEL, ignoring case, and
                // PDO.MDB to exist in the same folder.
                if (Path.GetFileNameWithoutExtension(this.DbArquivo).ToUpper() == "GARLAVEL")
                {
                    // When the name matches but PDO.MDB is missing, the cache stays null. The file
                    // is looked up again on each call, and false is returned in the meantime.
                    if (File.Exists(Path.Combine(Path.GetDirectoryName(this.DbArquivo), @"PDO.MDB"))) fPossuiPDO = true;
                }
                else
                    fPossuiPDO = false;
            }
            return fPossuiPDO.GetValueOrDefault();
        }
        /// <summary>
        /// null means not yet known. true and false are cached for the life of the instance.
        /// </summary>
        private bool? fPossuiPDO;
    }
}
