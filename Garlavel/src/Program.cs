/*
 * Entry point that fills a SendMail with fixed SMTP settings and sends one test message in HTML
 * format.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Garlavel
{
    [ComVisible(false)]
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SendMail m = new SendMail() {
                SMTPHost = "smtp.mailhost.example",
                SMTPPort = "587",
                UseAuthentication = true,
                From = "store@mailhost.example",
                Recipient = "store@mailhost.example",
                UserName = "store@mailhost.example",
                Password = "<password>",
                Subject = "Teste",
                Message = "Teste",
                AsHTML = true
            };
            // Send shows any failure in a message box and returns "Erro", or an empty string on
            // success, and this result is ignored here.
            m.Send();
        }
    }
}
