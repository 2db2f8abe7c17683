/*
 * Declares two database-related enums, one hidden from COM, and a result contract with a code, a
 * message and a success flag.
 */
using System.Runtime.InteropServices;


namespace Garlavel
{
    #region Enums
    public enum Tipos { Access, SQLServer }
    [ComVisible(false)]
    public enum DbCampoChaves { Nenhuma, Simples, Calculada }
    #endregion

    #region Interfaces
    public interface IResult
    {
        string Codigo {get; set;}
        string Mensagem {get; set;}
        bool Sucesso { get; set; }
    }
    #endregion
}
