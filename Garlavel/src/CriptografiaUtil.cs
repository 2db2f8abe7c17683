using System;
using System.Linq;
using System.Security.Cryptography;

namespace Garlavel {
  /// <summary>
  /// Classe para criptografia de textos (cada caractere possui um caractere de criptografia)
  /// </summary>
  public class CriptografiaUtil {
    /// <summary>
    /// Retorna o texto criptografado, utilizando a chave informada.
    /// </summary>
    /// <param name="texto">Texto original</param>
    /// <param name="chave">Chave de criptografia</param>
    /// <returns>Texto criptografado</returns>
    public static string Criptografar(string texto, string chave) {
      return Criptografar(texto, chave, true);
    }
    /// <summary>
    /// Retorna o texto criptografado.
    /// </summary>
    /// <param name="texto">Texto original</param>
    /// <returns>Texto criptografado</returns>
    public static string Criptografar(string texto) {
      return Criptografar(texto, true);
    }
    /// <summary>
    /// Retorna o texto descriptografado, utilizando a chave informada.
    /// </summary>
    /// <param name="texto">Texto original</param>
    /// <param name="chave">Chave de criptografia</param>
    /// <returns>Texto descriptografado</returns>
    public static string Descriptografar(string texto, string chave) {
      return Criptografar(texto, chave, false);
    }
    /// <summary>
    /// Retorna o texto descriptografado.
    /// </summary>
    /// <param name="texto">Texto original</param>
    /// <returns>Texto descriptografado</returns>
    public static string Descriptografar(string texto) {
      return Criptografar(texto, false);
    }
    private static string Criptografar(string texto, bool criptografar) {
      if (string.IsNullOrEmpty(texto)) {
        return texto;
      }
      if (criptografar) texto = texto.ToUpper();
      char[] texto2 = texto.ToCharArray();
      for (int i = 0; i < texto2.Length; i++) {
        if ((i + 1) % 2 > 0) {
          texto2[i] = Convert.ToChar(Convert.ToInt32(texto2[i]) + (3 * (criptografar ? 1 : -1)));
        } else {
          texto2[i] = Convert.ToChar(Convert.ToInt32(texto2[i]) + (17 * (criptografar ? 1 : -1)));
        }
      }
      return new string(texto2);
    }

    /// <summary>
    /// Criptografa e descriptografa uma string baseada em uma chave informada.
    /// Um texto descriptografado guarda certos caracteres, característica que não ocorre quando usado a função Criptografar(texto).
    /// </summary>
    /// <param name="texto">Texto a criptografar</param>
    /// <param name="chave">Chave para criptografar</param>
    /// <param name="vCriptografar">Se a palavra deve ser criptografada ou descriptografada</param>
    private static string Criptografar(string texto, string chave, bool vCriptografar) {
      string r = string.Empty;

      // completa a chave de criptografia
      if (chave.Length < texto.Length) {
        string ch = chave;
        while (ch.Length < texto.Length) {
          ch += chave;
        }
        chave = ch;
      }

      if (!vCriptografar) {
        texto = Transforma(texto, true);
      }

      // criptografa
      string a;
      for (int i = 0; i < texto.Length; i++) {
        a = Convert.ToChar(Convert.ToInt32(texto[i]) ^ Convert.ToInt32(chave[i])).ToString();
        r += a;
      }

      if (vCriptografar) {
        r = Transforma(r, false);
      }

      return r;
    }
    /// <summary>
    /// Transforma os caracteres do texto, a fim de ficarem caracteres impossíveis de digitar
    /// </summary>
    /// <param name="texto">Texto a criptografar/descriptografar</param>
    /// <param name="abrir">Se está abrindo o texto (descriptografia)</param>
    /// <returns>Texto transformado</returns>
    private static string Transforma(string texto, bool abrir) {
      int i;
      string t;
      string r;
      char c9 = Convert.ToChar(57);
      char c7 = Convert.ToChar(55);
      char c0 = Convert.ToChar(48);
      char c16 = Convert.ToChar(16);
      char c15 = Convert.ToChar(15);
      Func<string, char> fp1 = (s) => s.First();
      Func<string, char> fpu = (s) => s.Last();
      r = "";
      if (abrir) {
        for (i = 1; i <= texto.Length; i += 2) {
          t = texto.Substring(i - 1, 2);
          r += ((char)((c16 * (fp1(t) > c9 ? fp1(t) - c7 : fp1(t) - c0)) + (fpu(t) > c9 ? fpu(t) - c7 : fpu(t) - c0))).ToString();
        }
      }
      else {
        for (i = 1; i <= texto.Length; i++) {
          t = texto.Substring(i - 1, 1);
          Char tChar = t[0];
          r += (tChar > c15 ? Convert.ToInt32(t[0]).ToString("X")[0].ToString() : "0") + Convert.ToInt32(t[0]).ToString("X").Last().ToString();
        }
      }
      return r;
    }
  }
}
