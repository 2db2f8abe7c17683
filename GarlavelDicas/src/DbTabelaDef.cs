/*
 * Maps the public properties of subclasses to the columns of a database table by reflection, and
 * builds SQL text for reading, deleting and saving rows through DbSql. DbTabelaDef scans its own
 * runtime type once and caches a DbCampo per property, reading the key, complementar, size and
 * do-not-persist attributes declared below. The load methods fill new or existing instances column
 * by column, matching property names to column names. Gravar truncates strings to their declared
 * size, sends a DbSqlRow to DbSql.Update, then copies the key and complementar values back from
 * that row. InfoResult and its two subclasses carry a success flag with an optional code and
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Garlavel
{
    /// <summary>
    /// Base for table records. The table name comes from GetNome, and each persisted column is a
    /// public property declared directly on the subclass.
    /// </summary>
    public class DbTabelaDef
    {
        /// <summary>
        /// Filled once by atualizaCampos. An empty list means the scan has not run yet.
        /// </summary>
        private List<DbCampo> fCampos = new List<DbCampo>();
        /// <summary>
        /// Holds the same properties as fCampos, in the same order.
        /// </summary>
        private List<PropertyInfo> fInfos = new List<PropertyInfo>();
        /// <summary>
        /// Last property scanned that carries either key attribute. It stays null until
        /// atualizaCampos runs.
        /// </summary>
        private PropertyInfo fKeyInfo;
        private PropertyInfo fComplementarInfo;

        /// <summary>
        /// Used as the table name in every SQL statement built here. By default it is the class
        /// name, so a class Cliente reads table Cliente.
        /// </summary>
        public virtual String GetNome()
        {
            return GetType().Name;
        }

        public IEnumerable<DbCampo> Campos
        {
            get
            {
                // Campos, Infos and the indexer all trigger the scan lazily, so the first access
                // on any of them fills both lists.
                atualizaCampos();
                return fCampos;
            }
        }

        public IEnumerable<PropertyInfo> Infos
        {
            get
            {
                atualizaCampos();
                return fInfos;
            }
        }

        /// <summary>
        /// Subclasses override this to set DbSqlRow.Single in Gravar.
        /// </summary>
        public virtual Boolean Unico()
        {
            return false;
        }

        /// <summary>
        /// The name match is exact and case-sensitive, and the indexer returns null when no field
        /// matches. GetTamanho, by contrast, ignores case.
        /// </summary>
        public DbCampo this[string name]
        {
            get
            {
                return Campos.FirstOrDefault(campo => campo.Nome == name);
            }
        }

        private void atualizaCampos()
        {
            // If the type declares no public properties, the lists stay empty and the scan simply
            // repeats on each access.
            if (fCampos.Count > 0)
                return;
            // The DeclaringType filter keeps only properties declared on the concrete subclass
            // itself. Properties inherited from an intermediate class are not mapped.
            fInfos.AddRange(GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
							.Where(f => f.DeclaringType.Equals(GetType())));
            foreach (PropertyInfo info in fInfos)
            {
                Boolean autoincrement = false;
                // When several properties carry key attributes, each later one overwrites
                // fKeyInfo, so the last in reflection order wins.
                if (DbChaveSimplesAttribute.IsDefined(info) || DbChaveCalculadaAttribute.IsDefined(info))
                    fKeyInfo = info;
                if (DbComplementarAttribute.IsDefined(info))
                    fComplementarInfo = info;
                var fChaves = DbCampoChaves.Nenhuma;
                if (DbChaveSimplesAttribute.IsDefined(info))
                {
                    // A key declared with the parameterless or the name constructor reports
                    // AutoIncrement true. Only DbChaveSimples(false) turns it off.
                    var attr = info.GetCustomAttributes(typeof(DbChaveSimplesAttribute), true).FirstOrDefault() as DbChaveSimplesAttribute;
                    if (attr != null && attr.AutoIncrement)
                        autoincrement = true;
                    fChaves = DbCampoChaves.Simples;
                }
                else
                    if (DbChaveCalculadaAttribute.IsDefined(info))
                    {
                        fChaves = DbCampoChaves.Calculada;
                    }

                fCampos.Add(new DbCampo
                {
                    Info = info,
                    Nome = info.Name,
					Tipo = info.PropertyType,
                    Chave = fChaves,
                    Persistir = !DbNaoPersistirAttribute.IsDefined(info),
                    Tamanho = DbTamanhoAttribute.GetTamanho(info),
                    Autocontador = autoincrement
                });
            }
        }

        public override string ToString()
        {
            return GetNome();
        }

        /// <summary>
        /// Loads the first row the table returns into this instance with SQL Server TOP 1 syntax
        /// and no ORDER BY. It returns false when nothing comes back, leaving the properties
        /// untouched.
        /// </summary>
        public bool CarregaPrimeiro(DbSql dbSql)
        {
            bool result = false; 
            string Sql = string.Format("SELECT TOP 1 * FROM {0}", ToString());
            using (DataTable dt = dbSql.Fill(Sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    result = true;
                    foreach (PropertyInfo p in Infos)
                    {
                        // Properties with no matching column keep their current values.
                        if (dt.Columns.Contains(p.Name))
                        {
                            object dbValue = dt.Rows[0][p.Name];
                            // DBNull becomes null before assignment. Non-null values are assigned
                            // as returned, so their runtime type must be assignable to the
                            // property type.
                            if (dbValue == DBNull.Value)
                                dbValue = null;
                            p.SetValue(this, dbValue, null);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Example: with sort "Nome DESC" and T Cliente, the query is SELECT * FROM Cliente ORDER
        /// BY Nome DESC. An empty sort adds no clause.
        /// </summary>
        public static List<T> CarregarTodos<T>(DbSql dbSql, string sort = "") where T : DbTabelaDef
        {
            List<T> result = new List<T>();
            if (!String.IsNullOrEmpty(sort))
                sort = " ORDER BY " + sort;
            // A throwaway instance of T is created only to read its table name, so T needs a
            // public parameterless constructor.
            string Sql = string.Format("SELECT * FROM {0}{1}", Activator.CreateInstance<T>().GetNome(), sort);
            using (DataTable dt = dbSql.Fill(Sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each row gets a fresh instance, which runs its own property scan through
                        // Infos.
                        var registro = Activator.CreateInstance<T>();
                        foreach (PropertyInfo p in registro.Infos)
                        {
                            if (dt.Columns.Contains(p.Name))
                            {
                                object dbValue = dr[p.Name];
                                if (dbValue == DBNull.Value)
                                    dbValue = null;
                                p.SetValue(registro, dbValue, null);
                            }
                        }
                        result.Add(registro);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The where text is inserted into the SQL unchanged.
        /// </summary>
        public static List<T> Carregar<T>(DbSql dbSql, string where) where T : DbTabelaDef
        {
            List<T> result = new List<T>();
            // An empty filter becomes an always-false condition, so the method returns an empty
            // list instead of the whole table.
            if (string.IsNullOrEmpty(where))
				where = "1 = 0";
            string Sql = string.Format("SELECT * FROM {0} WHERE {1}", Activator.CreateInstance<T>().GetNome(), where);
            using (DataTable dt = dbSql.Fill(Sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var registro = Activator.CreateInstance<T>();
                        foreach (PropertyInfo p in registro.Infos)
                        {
                            if (dt.Columns.Contains(p.Name))
                            {
                                object dbValue = dr[p.Name];
                                if (dbValue == DBNull.Value)
                                    dbValue = null;
                                p.SetValue(registro, dbValue, null);
                            }
                        }
                        result.Add(registro);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs caller-supplied SQL, so the columns only need names matching properties, not the
        /// table from GetNome.
        /// </summary>
        public static List<T> CarregarSql<T>(DbSql dbSql, string sql) where T : DbTabelaDef
        {
            List<T> result = new List<T>();
			using (DataTable dt = dbSql.Fill(sql))
			{
	            if (dt != null && dt.Rows.Count > 0)
	            {
	                foreach (DataRow dr in dt.Rows)
	                {
	                    var registro = Activator.CreateInstance<T>();
	                    foreach (PropertyInfo p in registro.Infos)
						{
							if (dt.Columns.Contains(p.Name))
							{
	                            object dbValue = dr[p.Name];
	                            if (dbValue == DBNull.Value)
	                                dbValue = null;
								if (dbValue == null)
								{
									p.SetValue(registro, dbValue, null);
								}
								else
	                            {
	                                // Unlike the other loaders, non-null values are converted to
	                                // the property type here. For int? the conversion goes to int,
	                                // so a decimal column value 5 is stored as 5 in an int?
	                                // property.
	                                Type t = p.PropertyType;
	                                if ((Nullable.GetUnderlyingType(t) != null))
	                                    t = Nullable.GetUnderlyingType(t);
	                                p.SetValue(registro, Convert.ChangeType(dbValue, t), null);
	                            }
							}
	                    }
	                    result.Add(registro);
	                }
	            }
			}

            return result;
        }

        /// <summary>
        /// Deletes the row whose key column equals the record's key value. A null return means the
        /// statement ran without throwing. Only exceptions from ExecuteNonQuery are captured and
        /// returned.
        /// </summary>
        public static Exception Excluir<T>(DbSql dbSql, T registro) where T : DbTabelaDef
        {
            Exception erro = null;
            // The scan must run first so that fKeyInfo is set on this instance.
            registro.atualizaCampos();
            object chave = registro.fKeyInfo.GetValue(registro, null);
            // Strings and dates pass through dbSql.getValue with their runtime type. Other values,
            // such as an int key 42, enter the text through their ToString, giving ... WHERE Id =
            // 42.
            if (chave is string || chave is DateTime)
                chave = dbSql.getValue(chave, chave.GetType());
            string Sql = string.Format("DELETE FROM {0} WHERE {1} = {2}", registro.GetNome(), registro.fKeyInfo.Name, chave);
            try
            {
                dbSql.ExecuteNonQuery(Sql);
            }
            catch (Exception e)
            {
                erro = e;
            }
            return erro;
        }

        /// <summary>
        /// Saves this instance through DbSql.Update and copies the key and complementar values back
        /// from the row afterwards. Every path shown returns true.
        /// </summary>
        public Boolean Gravar(DbSql dbSql)
        {
            bool bSistema = true;

            // Truncation changes the object itself. With Tamanho 10, "ABCDEFGHIJKL" becomes
            // "ABCDEFGHIJ" in the property. Sizes of zero or less (the -1 and -2 defaults) skip
            // this.
            foreach (DbCampo cmp in Campos) 
            {
                if (cmp.Tipo.Equals(typeof(string)) && cmp.Tamanho > 0)
                {
                    object VALUE = cmp.Info.GetValue(this, null);
                    if (VALUE != null && VALUE.ToString().Length > cmp.Tamanho)
                        cmp.Info.SetValue(this, VALUE.ToString().Substring(0, cmp.Tamanho), null);
                }
            }

            DbSqlRow row = new DbSqlRow(this.ToString());
            PropertyInfo pComplementar = null;
            // Key kind and auto-increment are re-read from the attributes here rather than taken
            // from Campos, with the same Simples-over-Calculada precedence.
            foreach (PropertyInfo prop in Infos)
            {
                Boolean bComplementar = DbComplementarAttribute.IsDefined(prop);
                Boolean bAutocontador = false;
                // Recorded before the do-not-persist check, so the last complementar property is
                // remembered even if it is not persisted.
                if (bComplementar)
                    pComplementar = prop;
                DbCampoChaves c = DbCampoChaves.Nenhuma;
                if (DbChaveSimplesAttribute.IsDefined(prop))
                {
                    var attr = prop.GetCustomAttributes(typeof(DbChaveSimplesAttribute), true).FirstOrDefault() as DbChaveSimplesAttribute;
                    if (attr != null)
                        bAutocontador = attr.AutoIncrement;
                    c = DbCampoChaves.Simples;
                }
                else
                    if (DbChaveCalculadaAttribute.IsDefined(prop))
                        c = DbCampoChaves.Calculada;

                if (DbNaoPersistirAttribute.IsDefined(prop))
                    continue;

                // The value is read at this point, after truncation, so the row carries the
                // shortened strings.
                var f = new DbSqlField(prop.Name, prop.GetValue(this, null), prop.PropertyType, bComplementar);
                f.Chave = c;
                f.AutoIncrement = bAutocontador;
                row.Add(f);
            }
            row.Single = Unico();
            dbSql.Update(row, true);
            // Whatever Update left in the key field of the row is converted to the property's
            // underlying type and written back, e.g. an int? key receives an int.
            if (fKeyInfo != null)
            {
                Type t = fKeyInfo.PropertyType;
                if ((Nullable.GetUnderlyingType(t) != null))
                    t = Nullable.GetUnderlyingType(fKeyInfo.PropertyType);
                fKeyInfo.SetValue(this, Convert.ChangeType(row[fKeyInfo.Name].Value, t), null);
            }
            // The complementar property is written back the same way as the key.
            if (pComplementar != null)
            {
                Type t = pComplementar.PropertyType;
                if ((Nullable.GetUnderlyingType(t) != null))
                    t = Nullable.GetUnderlyingType(pComplementar.PropertyType);
                pComplementar.SetValue(this, Convert.ChangeType(row[pComplementar.Name].Value, t), null);
            }
            return bSistema;
        }

        /// <summary>
        /// Loads into this instance the first row that matches filtro, e.g. "Codigo = 7". The
        /// filter is inserted unquoted, and the method returns false when no row matches.
        /// </summary>
        public Boolean Carregar(DbSql dbSql, String filtro)
        {
            bool result = false;
            string Sql = string.Format("SELECT TOP 1 * FROM {0} WHERE {1}", ToString(), filtro);
            using (DataTable dt = dbSql.Fill(Sql))
            {
				if (dt != null && dt.Rows.Count > 0)
				{
                    // colocando valor do db na propriedade apropriada
                    foreach (PropertyInfo p in Infos)
                    {
                        // Columns absent from the result leave their properties as they were.
                        if (!dt.Columns.Contains(p.Name))
                            continue;
                        object dbValue = dt.Rows[0][p.Name];
                        if (dbValue == DBNull.Value)
                            dbValue = null;
                        p.SetValue(this, dbValue, null);
                    }
				    result = true;
				}
			}
            return result;
        }

        /// <summary>
        /// Looks up a field's declared size, ignoring case. An unknown name yields 0 (the int
        /// default), and a field without DbTamanho yields -1.
        /// </summary>
        public int GetTamanho(string campo)
        {
            return this.Campos.Where(item => String.Compare(item.Nome, campo, true) == 0).Select(item => item.Tamanho).FirstOrDefault();
        }

        /// <summary>
        /// Returns a result with Sucesso false and runs no SQL.
        /// </summary>
        public SqlINSERTResult INSERT(DbSql dbSql)
        {
            var r = new SqlINSERTResult();
            r.Sucesso = false;
            return r;
        }

        /// <summary>
        /// Returns a result with Sucesso false and runs no SQL.
        /// </summary>
        public SqlUPDATEResult UPDATE(DbSql dbSql)
        {
            var r = new SqlUPDATEResult();
            r.Sucesso = false;
            return r;
        }

    }

    /// <summary>
    /// Marks the property that holds a simple key. AutoIncrement defaults to true for the
    /// parameterless and name constructors.
    /// </summary>
    [ComVisible(false)]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DbChaveSimplesAttribute : Attribute
    {
        private Boolean fAutoIncrement;
        private String fName;

        public DbChaveSimplesAttribute() : this(true) { }

        /// <summary>
        /// Sets Name and also sets AutoIncrement true through the boolean constructor.
        /// </summary>
        public DbChaveSimplesAttribute(string name) : this(true)
        {
            this.fName = name;
        }

        public DbChaveSimplesAttribute(Boolean autoIncrement)
        {
            fAutoIncrement = autoIncrement;
        }

        public Boolean AutoIncrement
        {
            get { return this.fAutoIncrement; }
        }

        public String Name
        {
            get { return this.fName; }
        }

        public static Boolean IsDefined(PropertyInfo info)
        {
            return Attribute.IsDefined(info, typeof(DbChaveSimplesAttribute));
        }
    }

    /// <summary>
    /// Marks a calculated key. Its AutoIncrement and Name are stored, but the scan and Gravar only
    /// test whether the attribute is present.
    /// </summary>
    [ComVisible(false)]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DbChaveCalculadaAttribute : Attribute
    {
        private Boolean fAutoIncrement;
        private String fName;

        public DbChaveCalculadaAttribute() : this(true) { }

        public DbChaveCalculadaAttribute(string name)
            : this(true)
        {
            this.fName = name;
        }

        public DbChaveCalculadaAttribute(Boolean autoIncrement)
        {
            fAutoIncrement = autoIncrement;
        }

        public Boolean AutoIncrement
        {
            get { return this.fAutoIncrement; }
        }

        public String Name
        {
            get { return this.fName; }
        }

        public static Boolean IsDefined(PropertyInfo info)
        {
            return Attribute.IsDefined(info, typeof(DbChaveCalculadaAttribute));
        }
    }

    /// <summary>
    /// Marks the property that Gravar refreshes from the saved row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [ComVisible(false)]
    public class DbComplementarAttribute : Attribute
    {
        /// <summary>
        /// Fixed at construction; there is no constructor argument or setter to change it.
        /// </summary>
        private Int32 fComplementar = 1000000;

        public DbComplementarAttribute()
        {
        }

        public Int32 Complementar
        {
            get { return this.fComplementar; }
        }

        public static Boolean IsDefined(PropertyInfo info)
        {
            return Attribute.IsDefined(info, typeof(DbComplementarAttribute));
        }
    }

    /// <summary>
    /// Declares the maximum string length that Gravar enforces by truncation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [ComVisible(false)]
    public class DbTamanhoAttribute : Attribute
    {
        private int fTamanho;
        public DbTamanhoAttribute(int tamanho)
        {
            // An explicit zero is replaced by 50, so [DbTamanho(0)] behaves like [DbTamanho(50)].
            if (tamanho == 0)
                tamanho = 50;
            fTamanho = tamanho;
        }

        /// <summary>
        /// The parameterless form stores -2, which Gravar treats as no limit because only sizes
        /// above zero truncate.
        /// </summary>
        public DbTamanhoAttribute()
            : this(-2)
        {
        }

        public int Tamanho
        {
            get { return fTamanho; }
        }

        public static Boolean IsDefined(PropertyInfo info)
        {
            return Attribute.IsDefined(info, typeof(DbTamanhoAttribute));
        }

        /// <summary>
        /// Returns -1 when the attribute is absent, which keeps it apart from the -2 of the
        /// parameterless form.
        /// </summary>
        public static int GetTamanho(PropertyInfo info)
        {
            int tamanho = -1;
            var attr = (DbTamanhoAttribute)Attribute.GetCustomAttribute(info, typeof(DbTamanhoAttribute));
            if (attr != null)
                tamanho = attr.Tamanho;
            return tamanho;
        }
    }

    [ComVisible(false)]
    [AttributeUsage(AttributeTargets.Property)]
    public class DbNaoPersistirAttribute : Attribute
    {
        public DbNaoPersistirAttribute()
        {
        }

        public static Boolean IsDefined(PropertyInfo info)
        {
            return Attribute.IsDefined(info, typeof(DbNaoPersistirAttribute));
        }
    }

	/// <summary>
	/// Starts as a success, and SetMensagem or direct assignment can mark a failure.
	/// </summary>
	public class InfoResult : IResult
	{
		public InfoResult()
		{
			Sucesso = true;
		}

		private System.String Codigo_Field;

		public string Codigo
		{
			get { return Codigo_Field; }
			set { Codigo_Field = value; }
		}

		private string Mensagem_Field;

		public string Mensagem
		{
			get { return Mensagem_Field; }
			set { Mensagem_Field = value; }
		}

		private System.Boolean Sucesso_Field;

		public bool Sucesso
		{
			get { return Sucesso_Field; }
			set { Sucesso_Field = value; }
		}
		
		/// <summary>
		/// A non-empty message marks failure and an empty or null one marks success.
		/// SetMensagem("Erro") sets Sucesso false, and SetMensagem("") sets it back to true.
		/// </summary>
		public void SetMensagem(string value)
		{
			Mensagem = value;
			Sucesso = String.IsNullOrEmpty(value);
		}

		/// <summary>
		/// Example: Codigo "E01" with Mensagem "Falha" gives "(E01) Falha". With no code, only the
		/// message is returned, which may be null.
		/// </summary>
		public override string ToString()
		{
			if (String.IsNullOrEmpty(Codigo))
				return Mensagem;
			else
				return String.Format("({0}) {1}", Codigo  , Mensagem);
		}
	}

	[ComVisible(false)]
	public class SqlUPDATEResult : InfoResult
	{
		public SqlUPDATEResult()
		{
		}
	}

	[ComVisible(false)]
	public class SqlINSERTResult : InfoResult
	{
		public SqlINSERTResult()
		{
		}
	}
}
