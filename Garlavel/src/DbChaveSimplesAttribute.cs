using System;
using System.Reflection;

namespace Garlavel {
  /// <summary>
  /// Atributo para definir uma coluna chave
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbChaveSimplesAttribute : Attribute {
    /// <summary>
    /// Indica se é autoincremento
    /// </summary>
    private bool fAutoIncrement;
    /// <summary>
    /// Nome da tabela com campo de autoincremento
    /// </summary>
    private string fName;
    /// <summary>
    /// Construtor
    /// </summary>
    public DbChaveSimplesAttribute()
      : this(true) {
    }
    /// <summary>
    /// Construtor informando nome da tabela com campo de autoincremento
    /// </summary>
    /// <param name="name">Nome da tabela com autoincremento</param>
    public DbChaveSimplesAttribute(string name)
      : this(true) {
      fName = name;
    }
    /// <summary>
    /// Construtor informando se o campo de chave será autoincremento
    /// </summary>
    /// <param name="autoIncrement">True para ser autoincremento</param>
    public DbChaveSimplesAttribute(bool autoIncrement) {
      fAutoIncrement = autoIncrement;
    }
    /// <summary>
    /// Indica se campo de chave tem autoincremwento
    /// </summary>
    public bool AutoIncrement {
      get { return fAutoIncrement; }
    }
    /// <summary>
    /// Nome da tabela que guarda o autoincremento
    /// </summary>
    public string Name {
      get { return fName; }
    }
    /// <summary>
    /// Indica se o campo possui o atributo Chave
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>True caso possua</returns>
    public static bool IsDefined(PropertyInfo info) {
      return Attribute.IsDefined(info, typeof(DbChaveSimplesAttribute));
    }
  }
}
