using System;
using System.Reflection;

namespace Garlavel {
  /// <summary>
  /// Atributo para definir uma coluna que sequencial da tabela definida no Name do atributo (para popular chave primária)
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbChaveAttribute : Attribute {
    /// <summary>
    /// Nome da tabela com campo de autoincremento
    /// </summary>
    private string fName;
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="name">Nome da tabela de autoincremento. O campo de nome é "SEQ_(name sem os _ iniciais)"</param>
    public DbChaveAttribute(string name) {
      fName=name;
    }
    /// <summary>
    /// Nome da tabela que guarda o autoincremento
    /// </summary>
    public string Name {
      get {return fName; }
    }
    /// <summary>
    /// Indica se o campo possui o atributo Chave
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>True caso possua</returns>
    public static bool IsDefined(PropertyInfo info) {
      return Attribute.IsDefined(info, typeof(DbChaveAttribute));
    }
  }
}
