/*
 * Maps a subclass's public properties to a database table named after the subclass, using
 * reflection. The field list is built lazily the first time Campos or Infos is read. It reads the
 * key, auto-increment, not-persist, complementary and size attributes. The load methods build SQL
 * text, run it through DbSql.Fill and copy each result column whose name matches a property,
 * turning DBNull into null. Gravar trims strings, packs the persisted properties into a DbSqlRow,
 * passes it to DbSql.Update and then copies the key and complementary values back from that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace Garlavel {

  /// <summary>
  /// Subclasses declare their columns as public properties, and every generated statement uses
  /// GetNome, which is the class name unless overridden.
  /// </summary>
  public class DbTabelaDef {

    /// <summary>
    /// Filled once by atualizaCampos, and a non-empty list is the only sign that initialization has
    /// already run.
    /// </summary>
    private List<DbCampo> fCampos = new List<DbCampo>();
    /// <summary>
    /// Holds only the properties declared directly on the concrete type, so a property inherited
    /// from an intermediate base class is never mapped.
    /// </summary>
    private List<PropertyInfo> fInfos = new List<PropertyInfo>();
    /// <summary>
    /// Holds the last property found with a simple or calculated key attribute, and stays null
    /// until atualizaCampos runs or when no such property exists.
    /// </summary>
    private PropertyInfo fKeyInfo;
    /// <summary>
    /// Set by atualizaCampos but not read by any method here, since Gravar looks the complementary
    /// property up again for itself.
    /// </summary>
    private PropertyInfo fComplementarInfo;

    /// <summary>
    /// Construtor
    /// </summary>
    public DbTabelaDef() {
    }
    /// <summary>
    /// Retorna o nome da tabela
    /// </summary>
    /// <returns>Retorna o nome da tabela</returns>
    public virtual string GetNome() {
      // For example, a subclass Cliente maps to table Cliente.
      return GetType().Name;
    }
    /// <summary>
    /// Campos desta tabela
    /// </summary>
    public IEnumerable<DbCampo> Campos {
      get {
        atualizaCampos();
        return fCampos;
      }
    }
    /// <summary>
    /// Informação da propriedade desta tabela
    /// </summary>
    public IEnumerable<PropertyInfo> Infos {
      get {
        atualizaCampos();
        return fInfos;
      }
    }

    /// <summary>
    /// Gravar copies this value into DbSqlRow.Single before calling Update.
    /// </summary>
    public virtual bool Unico() {
      return false;
    }
    /// <summary>
    /// Campo da tabela
    /// </summary>
    /// <param name="name">Nome do campo</param>
    /// <returns>Retorna o campo da tabela</returns>
    public DbCampo this[string name] {
      // The match is exact and case-sensitive, and the result is null when no field has that name,
      // unlike GetTamanho, which ignores case.
      get { return Campos.FirstOrDefault(f => f.Nome == name); }
    }
    /// <summary>
    /// Inicializa os campos que estão disponíveis na classe
    /// </summary>
    private void atualizaCampos() {
      // If the type declares no public properties, the list stays empty and the scan repeats on
      // every access, though it adds nothing.
      if (fCampos.Count > 0)
        return;
      else {
        fInfos.AddRange(GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType.Equals(this.GetType())));
        bool ehAutocontador;
        DbCampoChaves chave;
        DbChaveSimplesAttribute da;
        foreach (PropertyInfo item in fInfos) {
          ehAutocontador = false;
          // When several properties carry key attributes, the last one in reflection order becomes
          // fKeyInfo.
          if (DbChaveSimplesAttribute.IsDefined(item) || DbChaveCalculadaAttribute.IsDefined(item)) {
            fKeyInfo = item;
          }
          if (DbComplementarAttribute.IsDefined(item)) {
            fComplementarInfo = item;
          }
          chave = DbCampoChaves.Nenhuma;
          // A property with both key attributes is classified as a simple key, because the
          // calculated check is only an else branch.
          if (DbChaveSimplesAttribute.IsDefined(item)) {
            da = item.GetCustomAttributes(typeof(DbChaveSimplesAttribute), true).FirstOrDefault() as DbChaveSimplesAttribute;
            if (da != null && da.AutoIncrement) {
              ehAutocontador = true;
            }
            chave = DbCampoChaves.Simples;
          }
          else if (DbChaveCalculadaAttribute.IsDefined(item)) {
            chave = DbCampoChaves.Calculada;
          }
          // Tamanho is used later by Gravar to cut long strings, and Persistir is false only when
          // DbNaoPersistirAttribute is present.
          fCampos.Add(new DbCampo() {
            Info = item,
            Nome = item.Name,
            Tipo = item.PropertyType,
            Chave = chave,
            Persistir = !DbNaoPersistirAttribute.IsDefined(item),
            Tamanho = DbTamanhoAttribute.GetTamanho(item),
            Autocontador = ehAutocontador
          });
        }
      }
    }
    /// <summary>
    /// Retorna o nome da tabela
    /// </summary>
    /// <returns>Nome da tabela</returns>
    public override string ToString() {
      return GetNome();
    }

    public bool CarregaPrimeiro(DbSql dbSql) {
      bool sucesso = false;
      // TOP 1 with no ORDER BY leaves the choice of row to the database.
      string sql = string.Format("SELECT TOP 1 * FROM {0}", this.ToString());
      using (DataTable results = dbSql.Fill(sql)) {
        if (results != null && results.Rows.Count > 0) {
          sucesso = true;
          foreach (PropertyInfo info in this.Infos) {
            // A property with no matching column keeps its current value, and a matching value is
            // assigned without conversion, unlike in CarregarSql.
            if (results.Columns.Contains(info.Name)) {
              object value = results.Rows[0][info.Name];
              if (value == DBNull.Value) {
                value = null;
              }
              info.SetValue(this, value, null);
            }
          }
        }
      }
      return sucesso;
    }

    /// <summary>
    /// For example, a sort of "Nome DESC" gives "SELECT * FROM Cliente ORDER BY Nome DESC". T needs
    /// a public parameterless constructor because Activator creates instances of it.
    /// </summary>
    public static List<T> CarregarTodos<T>(DbSql dbSql, string sort = "") where T : DbTabelaDef {
      List<T> r = new List<T>();
      if (!string.IsNullOrEmpty(sort)) {
        sort = " ORDER BY " + sort;
      }
      string sql = string.Format("SELECT * FROM {0}{1}", Activator.CreateInstance<T>().GetNome(), sort);
      using (DataTable results = dbSql.Fill(sql)) {
        if (results != null && results.Rows.Count > 0) {
          T item;
          foreach (DataRow row in results.Rows) {
            // Each row gets a fresh instance, and each instance runs its own reflection scan
            // because the field lists are per object.
            item = Activator.CreateInstance<T>();
            foreach (PropertyInfo info in item.Infos) {
              if (results.Columns.Contains(info.Name)) {
                object value = row[info.Name];
                if (value == DBNull.Value) {
                  value = null;
                }
                info.SetValue(item, value, null);
              }
            }
            r.Add(item);
          }
        }
      }
      return r;
    }

    /// <summary>
    /// An empty or null filter becomes "1 = 0", which matches no rows, so the result is an empty
    /// list rather than the whole table.
    /// </summary>
    public static List<T> Carregar<T>(DbSql dbSql, string where) where T : DbTabelaDef {
      List<T> r = new List<T>();
      if (string.IsNullOrEmpty(where)) {
        where = "1 = 0";
      }
      string sql = string.Format("SELECT * FROM {0} WHERE {1}", Activator.CreateInstance<T>().GetNome(), where);
      using (DataTable results = dbSql.Fill(sql)) {
        if (results != null && results.Rows.Count > 0) {
          T item;
          foreach (DataRow row in results.Rows) {
            item = Activator.CreateInstance<T>();
            foreach (PropertyInfo info in item.Infos) {
              if (results.Columns.Contains(info.Name)) {
                object value = row[info.Name];
                if (value == DBNull.Value) {
                  value = null;
                }
                info.SetValue(item, value, null);
              }
            }
            r.Add(item);
          }
        }
      }
      return r;
    }

    /// <summary>
    /// The caller supplies the whole statement, and T only decides which columns are copied, by
    /// property name.
    /// </summary>
    public static List<T> CarregarSql<T>(DbSql dbSql, string sql) where T : DbTabelaDef {
      List<T> r = new List<T>();
      using (DataTable results = dbSql.Fill(sql)) {
        if (results != null && results.Rows.Count > 0) {
          T item;
          foreach (DataRow row in results.Rows) {
            item = Activator.CreateInstance<T>();
            foreach (PropertyInfo info in item.Infos) {
              if (results.Columns.Contains(info.Name)) {
                object value = row[info.Name];
                if (value == DBNull.Value) {
                  value = null;
                }
                if (value == null) {
                  info.SetValue(item, value, null);
                }
                else {
                  Type t = info.PropertyType;
                  // Convert.ChangeType cannot target Nullable<T>, so an int? property converts to
                  // int, and the boxed int is then assigned to the nullable property.
                  if (Nullable.GetUnderlyingType(t) != null) {
                    t = Nullable.GetUnderlyingType(t);
                  }
                  info.SetValue(item, Convert.ChangeType(value, t), null);
                }
              }
            }
            r.Add(item);
          }
        }
      }
      return r;
    }

    /// <summary>
    /// The delete error is returned rather than thrown, and null means the statement ran without an
    /// exception.
    /// </summary>
    public static Exception Excluir<T>(DbSql dbSql, T registro) where T : DbTabelaDef {
      Exception r = null;
      // This call guarantees fKeyInfo has been looked up even if Campos was never read on this
      // object.
      registro.atualizaCampos();
      object chave = registro.fKeyInfo.GetValue(registro, null);
      // Strings and dates are formatted through dbSql.getValue, while other values such as numbers
      // are inserted with their ToString, so key 42 gives "DELETE FROM Cliente WHERE Id = 42".
      if (chave is string || chave is DateTime) {
        chave = dbSql.getValue(chave, chave.GetType());
      }
      string sql = string.Format("DELETE FROM {0} WHERE {1} = {2}", registro.GetNome(), registro.fKeyInfo.Name, chave);
      try {
        dbSql.ExecuteNonQuery(sql);
      }
      catch (Exception ex) {
        r = ex;
      }
      return r;
    }

    /// <summary>
    /// Always returns true, so failures reach the caller only as exceptions from Update or from the
    /// conversions after it.
    /// </summary>
    public bool Gravar(DbSql dbSql) {
      bool r = true;

      object value;
      foreach (DbCampo campo in this.Campos) {
        // The truncation changes the object itself: with Tamanho 10, a 12-character value keeps
        // its first 10 characters. A Tamanho of 0 or less means no limit.
        if (campo.Tipo.Equals(typeof(string)) && campo.Tamanho > 0) {
          value = campo.Info.GetValue(this, null);
          if (value != null && value.ToString().Length > campo.Tamanho) {
            campo.Info.SetValue(this, value.ToString().Substring(0, campo.Tamanho), null);
          }
        }
      }
      DbSqlRow dbSqlRow = new DbSqlRow(ToString());
      PropertyInfo infoComplementar = null;

      foreach (PropertyInfo info in Infos) {
        // The attributes are read again here rather than taken from the DbCampo list, and the last
        // complementary property is the one that gets written back.
        bool ehComplementar = DbComplementarAttribute.IsDefined(info);
        bool autoSequencial = false;
        if (ehComplementar) {
          infoComplementar = info;
        }
        DbCampoChaves chave = DbCampoChaves.Nenhuma;
        if (DbChaveSimplesAttribute.IsDefined(info)) {
          DbChaveSimplesAttribute da = info.GetCustomAttributes(typeof(DbChaveSimplesAttribute), true).FirstOrDefault() as DbChaveSimplesAttribute;
          if (da != null) {
            autoSequencial = da.AutoIncrement;
          }
          chave = DbCampoChaves.Simples;
        }
        else if (DbChaveCalculadaAttribute.IsDefined(info)) {
          chave = DbCampoChaves.Calculada;
        }
        // Properties marked not-persist are left out of the row entirely, so Update never sees
        // them and nothing is copied back to them.
        if (!DbNaoPersistirAttribute.IsDefined(info)) {
          DbSqlField field = new DbSqlField(info.Name, info.GetValue(this, null), info.PropertyType, ehComplementar);
          field.Chave = chave;
          field.AutoIncrement = autoSequencial;
          dbSqlRow.Add(field);
        }
      }
      dbSqlRow.Single = this.Unico();
      dbSql.Update(dbSqlRow, true);
      // After Update, the key is read from the row's field of the same name and converted to the
      // property's underlying type, which is how a value set in the row reaches the object.
      if (fKeyInfo != null) {
        Type t = fKeyInfo.PropertyType;
        if (Nullable.GetUnderlyingType(t) != null) {
          t = Nullable.GetUnderlyingType(fKeyInfo.PropertyType);
        }
        fKeyInfo.SetValue(this, Convert.ChangeType(dbSqlRow[fKeyInfo.Name].Value, t), null);
      }
      if (infoComplementar != null) {
        Type t = infoComplementar.PropertyType;
        if (Nullable.GetUnderlyingType(t) != null) {
          t = Nullable.GetUnderlyingType(infoComplementar.PropertyType);
        }
        infoComplementar.SetValue(this, Convert.ChangeType(dbSqlRow[infoComplementar.Name].Value, t), null);
      }
      return r;
    }

    /// <summary>
    /// The filter is inserted verbatim after WHERE, and the method returns false and leaves the
    /// object untouched when no row comes back.
    /// </summary>
    public bool Carregar(DbSql dbSql, string filtro) {
      bool sucesso = false;
      string sql = string.Format("SELECT TOP 1 * FROM {0} WHERE {1}", ToString(), filtro);
      using (DataTable results = dbSql.Fill(sql)) {
        if (results != null && results.Rows.Count > 0) {
          object value;
          foreach (PropertyInfo info in this.Infos) {
            // Missing columns yield null here, but the second Contains check keeps those
            // properties from being overwritten.
            value = results.Columns.Contains(info.Name) ? results.Rows[0][info.Name] : null;
            if (value == DBNull.Value) {
              value = null;
            }
            if (results.Columns.Contains(info.Name)) {
              info.SetValue(this, value, null);
            }
          }
          sucesso = true;
        }
      }
      return sucesso;
    }

    /// <summary>
    /// The name comparison ignores case, and the result is 0 when no field matches, because that is
    /// FirstOrDefault's default for int.
    /// </summary>
    public int GetTamanho(string campo) {
      return Campos.Where(item => string.Compare(item.Nome, campo, true) == 0).Select(item => item.Tamanho).FirstOrDefault();
    }

    public SqlINSERTResult INSERT(DbSql dbSql) {
      SqlINSERTResult r = new SqlINSERTResult() {
        Sucesso = false
      };
      return r;
    }

    public SqlUPDATEResult UPDATE(DbSql dbSql) {
      SqlUPDATEResult r = new SqlUPDATEResult() {
        Sucesso = false
      };
      return r;
    }
  }
  /// <summary>
  /// Definição de uma coluna da tabela
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbCampo {
    /// <summary>
    /// Indica se este campo é autoincremento
    /// </summary>
    public bool Autocontador { get; set; }
    /// <summary>
    /// Indica se este campo pode ser atualizado na tabela
    /// </summary>
    public bool Persistir { get; set; }
    /// <summary>
    /// Informações da propriedade
    /// </summary>
    public PropertyInfo Info { get; set; }
    /// <summary>
    /// Indica tipo de chave deste campo
    /// </summary>
    public DbCampoChaves Chave { get; set; }
    /// <summary>
    /// Nome do campo
    /// </summary>
    public string Nome { get; set; }
    /// <summary>
    /// Tipo do campo
    /// </summary>
    public Type Tipo { get; set; }
    /// <summary>
    /// Tamanho do campo
    /// </summary>
    public int Tamanho { get; set; }
  }
}
