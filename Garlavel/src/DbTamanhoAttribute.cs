using System;
using System.Reflection;

namespace Garlavel {
  /// <summary>
  /// Atributo que define o tamanho da coluna da tabela
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbTamanhoAttribute : Attribute {
    /// <summary>
    /// Tamanho da coluna
    /// </summary>
    private int fTamanho;
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="tamanho">Tamanho da coluna</param>
    public DbTamanhoAttribute(int tamanho) {
      if (tamanho == 0) {
        tamanho = 50;
      }
      fTamanho = tamanho;
    }
    /// <summary>
    /// Construtor
    /// </summary>
    public DbTamanhoAttribute()
      : this(-2) {
    }
    /// <summary>
    /// Tamanho da coluna
    /// </summary>
    public int Tamanho {
      get { return fTamanho; }
    }
    /// <summary>
    /// Indica se o campo possui o atributo Tamanho
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>True caso possua</returns>
    public static bool IsDefined(PropertyInfo info) {
      return Attribute.IsDefined(info, typeof(DbTamanhoAttribute));
    }
    /// <summary>
    /// Indica se o tamanho deste campo foi definido como DbTamanhoAttribute.
    /// Se sim, retorna o tamanho deste atributo
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>Atributo tamanho caso exista</returns>
    public static int GetTamanho(PropertyInfo info) {
      int r = -1;
      DbTamanhoAttribute t = (DbTamanhoAttribute)Attribute.GetCustomAttribute(info, typeof(DbTamanhoAttribute));
      if (t != null) {
        r = t.Tamanho;
      }
      return r;
    }
  }
}
