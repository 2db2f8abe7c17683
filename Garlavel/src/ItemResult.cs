using System;

namespace Garlavel {
  /// <summary>
  /// Item de retorno de resultado de operação de gravação que inclui os parâmetros de retorno da gravação e o item de tipo T envolvido na operação
  /// </summary>
  /// <typeparam name="T">Tipo do item de retorno</typeparam>
  public class ItemResult<T>:IDisposable, IResult {
    /// <summary>
    /// Indica se operação foi sucedida
    /// </summary>
    public bool Sucesso { get; set; }
    /// <summary>
    /// Nome do método ou código de retorno do resultado
    /// </summary>
    public string Codigo { get; set; }
    /// <summary>
    /// Mensagem de retorno
    /// </summary>
    public string Mensagem { get; set; }
    /// <summary>
    /// Objeto encapsulado
    /// </summary>
    public T Dados { get; set; }
    /// <summary>
    /// Destrói todos os objetos presentes neste retorno
    /// </summary>
    public void Dispose() {
      if (Dados != null && Dados is IDisposable) {
        ((IDisposable)Dados).Dispose();
      }
      Dados = default(T);
      GC.Collect();
    }

    public InfoResult ToInfoResult() {
      return new InfoResult {
        Sucesso = this.Sucesso,
        Codigo = this.Codigo,
        Mensagem = this.Mensagem
      };
    }

    public void From(IResult info) {
      Codigo = info.Codigo;
      Mensagem = info.Mensagem;
      Sucesso = info.Sucesso;
    }

    public override string ToString() {
      if (string.IsNullOrEmpty(Codigo)) {
        return Mensagem;
      }
      return string.Format("({0}) {1}", Codigo, Mensagem);
    }
  }
}
