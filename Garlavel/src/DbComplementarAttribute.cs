using System;
using System.Reflection;

namespace Garlavel {
  /// <summary>
  /// Atributo preenchido quando um campo é complementar (não utilizado em data-access-layers mais recentes)
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DbComplementarAttribute : Attribute {
    /// <summary>
    /// Valor do campo
    /// </summary>
    private int fComplementar = 1000000;
    /// <summary>
    /// Construtor
    /// </summary>
    public DbComplementarAttribute() {
    }
    /// <summary>
    /// Valor do campo
    /// </summary>
    public int Complementar {
      get { return fComplementar; }
    }
    /// <summary>
    /// Indica se o campo possui o atributo Complementar
    /// </summary>
    /// <param name="info">Informações da propriedade</param>
    /// <returns>True caso possua</returns>
    public static bool IsDefined(PropertyInfo info) {
      return Attribute.IsDefined(info, typeof(DbComplementarAttribute));
    }
  }
}
