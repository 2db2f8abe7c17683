using System;
using System.Reflection;

namespace Garlavel {
  /// <summary>
  /// Atributo preenchido quando um campo de tabela não é persistido na atualização.
  /// Usado quando coluna da tabela possuir uma Trigger.
  /// No GED o campo FL_INGRESSA tem um valor default definido em programação e, se for atualizado sem valor, ficará null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbNaoPersistirAttribute : Attribute {
    /// <summary>
    /// Construtor
    /// </summary>
    public DbNaoPersistirAttribute() {
    }
    /// <summary>
    /// Indica se o campo possui o atributo NaoPersistir
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>True caso possua</returns>
    public static bool IsDefined(PropertyInfo info) {
      return Attribute.IsDefined(info, typeof(DbNaoPersistirAttribute));
    }
  }
}
