/*
 * Holds a result code, message and success flag; SetMensagem ties success to the message, and
 * ToString puts the code in parentheses before the message when one is set.
 */
namespace Garlavel {
  public class InfoResult:IResult {
    public InfoResult() {
      Sucesso = true;
    }
    public string Codigo { get; set; }
    public string Mensagem { get; set; }
    public bool Sucesso { get; set; }
    public void SetMensagem(string value) {
      Mensagem = value;
      // A null or empty message counts as success, so SetMensagem("falha") sets Sucesso to false.
      Sucesso = string.IsNullOrEmpty(value);
    }
    public override string ToString() {
      if (string.IsNullOrEmpty(Codigo)) {
        return Mensagem;
      }
      // For example, Codigo "E1" with Mensagem "falha" gives "(E1) falha".
      return string.Format("({0}) {1}", Codigo, Mensagem);
    }
  }

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class SqlUPDATEResult:InfoResult {
    public SqlUPDATEResult() {
    }
  }

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class SqlINSERTResult:InfoResult {
    public SqlINSERTResult() {
    }
  }
}
