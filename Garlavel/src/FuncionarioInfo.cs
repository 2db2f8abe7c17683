namespace Garlavel {
  /// <summary>
  /// Gerencia auxiliar de dados do funcionarios
  /// </summary>
  public class FuncionarioInfo {
    /// <summary>
    /// Código de cadastro
    /// </summary>
    public int Codigo { get; set; }
    /// <summary>
    /// Nome de funcionário
    /// </summary>
    public string Nome { get; set; }
    /// <summary>
    /// Senha válida (não criptografada)
    /// </summary>
    public string Senha { get; set; }
    /// <summary>
    /// Se senha foi validada
    /// </summary>
    public bool SenhaOk { get; set; }
    /// <summary>
    /// Campo validado
    /// </summary>
    public bool Flag { get; set; }
    /// <summary>
    /// Indica se funcionário possui poderes gerenciais (configurado no GARLAVEL)
    /// </summary>
    public bool Gerencia { get; set; }
    /// <summary>
    /// Indica se funcionário é um vendedor (configurado no GARLAVEL)
    /// </summary>
    public bool Vendedor { get; set; }
    /// <summary>
    /// Indica se funcionário pode ver menos informações em certas telas (configurado no GARLAVEL)
    /// </summary>
    public bool Menos { get; set; }
    /// <summary>
    /// Tema GARLAVEL que funcionário deve usar pelo Desktop e pela WEB
    /// </summary>
    public int TemaGarlavel { get; set; }
  }
}
