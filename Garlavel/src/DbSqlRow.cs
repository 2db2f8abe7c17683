using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Garlavel {
  /// <summary>
  /// Classe de apoio a instrução SQL (usada para INSERT/UPDATE)
  /// </summary>
  public class DbSqlRow {
    /// <summary>
    /// Nome da tabela
    /// </summary>
    private string fTableName;
    /// <summary>
    /// Registro único
    /// </summary>
    private bool fSingle;
    /// <summary>
    /// Campos
    /// </summary>
    private Dictionary<string, DbSqlField> fFields = new Dictionary<string, DbSqlField>();
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="tableName">Nome da tabela</param>
    public DbSqlRow(string tableName) {
      fTableName = tableName;
    }
    /// <summary>
    /// Nome da tabela
    /// </summary>
    public string TableName {
      get { return fTableName; }
    }
    /// <summary>
    /// Se deve ou não gerar um código de registro único
    /// </summary>
    public bool Single {
      get { return fSingle; }
      set { fSingle = value; }
    }
    /// <summary>
    /// Campos e valores
    /// </summary>
    public IEnumerable<DbSqlField> Fields {
      get { return fFields.Values; }
    }
    /// <summary>
    /// Adiciona manualmente um campo
    /// </summary>
    /// <param name="field">Campo</param>
    /// <returns>Retorna o campo inserido</returns>
    public DbSqlField Add(DbSqlField field) {
      fFields.Add(field.FieldName.ToUpper(), field);
      return field;
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <typeparam name="T">Tipo do campo</typeparam>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    private DbSqlField Add<T>(string fieldName, T value, bool complementar) {
      DbSqlField fld = null;
      fieldName = fieldName.ToUpper();
      if (fFields.ContainsKey(fieldName)) {
        fld = fFields[fieldName];
        fFields[fieldName].Value = value;
      }
      else {
        fld = new DbSqlField(fieldName, value, typeof(T), complementar);
        fFields.Add(fieldName, fld);
      }
      return fld;
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, int value, bool complementar = false) {
      return Add<int>(fieldName, value, complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, string value, bool complementar = false) {
      return Add<string>(fieldName, value, complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, bool value, bool complementar = false) {
      return Add<bool>(fieldName, value, complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, DateTime value, bool complementar = false) {
      return Add<DateTime>(fieldName, value, complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, DateTime? value, bool complementar = false) {
      return Add<DateTime?>(fieldName, value, complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, Enum value, bool complementar = false) {
      return Add<int>(fieldName, Convert.ToInt32(value), complementar);
    }
    /// <summary>
    /// Adiciona um campo
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    /// <returns>Campo inserido</returns>
    public DbSqlField Add(string fieldName, decimal value, bool complementar = false) {
      return Add<decimal>(fieldName, value, complementar);
    }
    /// <summary>
    /// Campo do registro
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <returns>Campo do registro</returns>
    public DbSqlField this[string fieldName] {
      get {
        fieldName = fieldName.ToUpper();
        if (fFields.ContainsKey(fieldName)) {
          return fFields[fieldName];
        }
        return null;
      }
    }
  }
  /// <summary>
  /// Campo de tabela
  /// </summary>
  public class DbSqlField {
    /// <summary>
    /// Indica se o campo é complementar (não utilizado em data-access-layers mais recentes)
    /// </summary>
    private bool fComplementar;
    /// <summary>
    /// Tipo de dados do campo
    /// </summary>
    private Type fDataType;
    /// <summary>
    /// Nome do campo
    /// </summary>
    private string fFieldName;
    /// <summary>
    /// Valor do campo
    /// </summary>
    private object fValue;
    /// <summary>
    /// Indica se o campo é chave e se possui autoincremento
    /// </summary>
    private bool fAutoIncrement;
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="fieldName">Nome do campo</param>
    /// <param name="value">Valor</param>
    /// <param name="dataType">Tipo de dados</param>
    /// <param name="complementar">Indica se campo é complementar (não utilizado em data-access-layers mais recentes)</param>
    public DbSqlField(string fieldName, object value, Type dataType, bool complementar) {
      if (value == DBNull.Value) {
        value = null;
      }
      fFieldName = fieldName;
      fValue = value;
      fDataType = dataType;
      fComplementar = complementar;
    }
    /// <summary>
    /// Tipo de chave deste campo
    /// </summary>
    public DbCampoChaves Chave { get; set; }
    /// <summary>
    /// Indica se o campo é complementar (não utilizado em data-access-layers mais recentes)
    /// </summary>
    public bool Complementar {
      get { return fComplementar; }
    }
    /// <summary>
    /// Tipo de dados que esta coluna pode receber
    /// </summary>
    public Type DataType {
      get { return fDataType; }
    }
    /// <summary>
    /// Nome deste campo
    /// </summary>
    public string FieldName {
      get { return fFieldName; }
      set { fFieldName = value; }
    }
    /// <summary>
    /// Valor deste campo
    /// </summary>
    public object Value {
      get { return fValue; }
      set { fValue = value; }
    }
    /// <summary>
    /// Indica se a chave possui auto-incremento
    /// </summary>
    public bool AutoIncrement {
      get { return fAutoIncrement; }
      set { fAutoIncrement = value; }
    }
    /// <summary>
    /// Indica se valor da coluna não é vazio ou nulo
    /// </summary>
    /// <returns>Verdadeiro se coluna possuir valor não nulo ou vazio</returns>
    public bool HasValue() {
      if (fDataType.Equals(typeof(int)) || fDataType.Equals(typeof(long))) {
        if (Value == null || Value == DBNull.Value) {
          return false;
        }
        else {
          return Convert.ToInt64(Value) > 0;
        }
      }
      else {
        return !string.IsNullOrEmpty(string.Format("{0}", Value));
      }
    }
    /// <summary>
    /// Retorna o valor em inteiro da coluna
    /// </summary>
    /// <returns>Retorna o valor em int</returns>
    public int GetIntValue() {
      int r = 0;
      if (DataType == typeof(short) || DataType == typeof(int) || DataType == typeof(uint) || DataType == typeof(long) || DataType == typeof(ulong)) {
        if (Value != null && Value != DBNull.Value) {
          Int32.TryParse(Value.ToString(), out r);
        }
      }
      return r;
    }

  }
  /// <summary>
  /// Colunas únicas de tabela
  /// </summary>
  public class DbUniqueFields {
    /// <summary>
    /// Campos
    /// </summary>
    private List<DbSqlField> fFields;
    /// <summary>
    /// Campos
    /// </summary>
    public List<DbSqlField> Fields {
      get {
        if (fFields == null) {
          fFields = new List<DbSqlField>();
        }
        return fFields;
      }
    }
    /// <summary>
    /// Vetor de nomes de campos
    /// </summary>
    private string[] fArrayFieldName;
    /// <summary>
    /// Vetor de nomes de campos
    /// </summary>
    public string[] ArrayFieldName {
      get {
        if (fArrayFieldName == null) {
          fArrayFieldName = new string[0];
        }
        return fArrayFieldName;
      }
    }
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="row">Linha importada</param>
    /// <param name="model">Modelo da tabela armazenda em memória</param>
    public DbUniqueFields(DbSqlRow row, DataTable model) {
      this.Fields.AddRange(model.PrimaryKey.Where(item => row[item.ColumnName] != null).Select(item => row[item.ColumnName]));
      fArrayFieldName = Fields.Select(item => item.FieldName).ToArray();
    }
    /// <summary>
    /// Indica se existe campo que possua autoincremento
    /// </summary>
    public bool AutoIncrement {
      get {
        return Fields.FirstOrDefault(f => f.AutoIncrement) != null;
      }
    }
    /// <summary>
    /// Indica se possui valor válido (todos os campos não nulos e não vazio)
    /// </summary>
    /// <returns>Verdadeiro se todos os campos não nulos e não vazios</returns>
    public bool HasValue() {
      bool r = Fields.Count > 0;
      foreach (DbSqlField f in Fields) {
        r = r && f.HasValue();
      }
      return r;
    }
  }
}
