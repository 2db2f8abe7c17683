namespace Garlavel
{
    /// <summary>
    /// Permissões consultadas em DbSeguranca.PermissoesV6.
    /// </summary>
    public enum Permissao
    {
        IMPRIMIR_EM_PDF
    }
}
