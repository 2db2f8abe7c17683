/*
 * Drives SendMail through its single Executar entry point, which takes "Name:value" text to set a
 * property by name, or a bare command such as Send. The messages are checked against an SMTP
 * server that writes each message it receives to a mailbox directory. Fechando runs a call while a
 * one-second timer closes any message box it raises on this thread and reports the box's caption,
 * so error paths run without a user. Mailer sets the common server and account properties and
 * asserts that each returns "".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Garlavel.Tests
{
    // Against the SMTP stand-in of stubs/start, which keeps each message in /tmp/garlavel-mailbox/new.
    public class SendMailTests
    {
        // Runs f; a MessageBox it opens on this thread is closed after a second and its caption returned (null when none).
        internal static string Fechando(Func<string> f, out string caixa)
        {
            // c is written by the Tick handler, which runs while f waits inside a modal message
            // box, so it is read only after f returns.
            string c = null;
            using (var t = new Timer { Interval = 1000 })
            {
                // Only MessageBoxForm windows owned by this thread are closed; ToList copies the
                // list first because closing changes OpenForms.
                t.Tick += (s, e) => { foreach (var x in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && !x.InvokeRequired).ToList()) { c = x.Text; x.Close(); } };
                t.Start();
                string r = f();
                caixa = c;
                return r;
            }
        }

        static SendMail Mailer(params string[] props)
        {
            var m = new SendMail();
            // Each setting returns "" on success; booleans accept Verdadeiro here and True
            // elsewhere.
            foreach (var p in new[] { "SMTPHost:smtp.mailhost.example", "SMTPPort:587", "UseAuthentication:Verdadeiro", "From:store@mailhost.example", "UserName:store@mailhost.example", "Password:x" }.Concat(props))
                Assert.Equal("", m.Executar(p));
            return m;
        }

        [Theory]
        [InlineData("Verdadeiro", "Send", "text/html")]
        [InlineData("Falso", " send ", "text/plain")]
        public void EntregaDestinatariosAssuntoFormatoEAnexos(string html, string comando, string tipo)
        {
            string anexo = Path.Combine(Path.GetTempPath(), "garlavel-anexo.txt"), assunto = Guid.NewGuid().ToString("N");
            File.WriteAllText(anexo, "conteudo do anexo");
            // Recipients are split on ';' and ',' with the empty entries dropped, as the X-RcptTo
            // header of exactly three addresses shows. The trailing empty attachment entry is
            // skipped too, yet the same file listed twice is attached twice.
            var m = Mailer("AsHTML:" + html, "Recipient:a@mailhost.example; b@mailhost.example,,c@mailhost.example;", "Subject:" + assunto,
                "Message:<b>oi</b>", "Attachment:" + anexo + ";" + anexo + ";");
            // The command is recognised despite lower case and surrounding spaces, and a
            // successful send returns "" without any message box.
            Assert.Equal("", Fechando(() => m.Executar(comando), out string caixa));
            Assert.Null(caixa);
            // The unique subject picks this run's message out of the files in the mailbox.
            string msg = Directory.GetFiles("/tmp/garlavel-mailbox/new").Select(File.ReadAllText).Single(t => t.Contains("Subject: " + assunto));
            Assert.Contains("X-RcptTo: a@mailhost.example, b@mailhost.example, c@mailhost.example\n", msg);
            // AsHTML decides the content type; the body text is sent as given in both cases.
            Assert.Contains("content-type: " + tipo, msg, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("<b>oi</b>", msg);
            Assert.Equal(2, msg.Split(new[] { "filename=garlavel-anexo.txt" }, StringSplitOptions.None).Length - 1);
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("conteudo do anexo")), msg);
            File.WriteAllText(anexo, ""); // not left open by the sent message
        }

        [Fact]
        public void ExecutarDefinePropriedadesPeloNome()
        {
            var m = new SendMail();
            // The value is everything after the first colon, so Subject becomes a:b. None of the
            // lower-case subject:x, the unknown Nada:1, Send:, the empty string or null changes
            // the asserted values, and each of them still returns "".
            foreach (var p in new[] { "Subject:a:b", "AsHTML:Verdadeiro", "UseAuthentication:True", "SMTPPort:587", "subject:x", "Nada:1", "Send:", "", null })
                Assert.Equal("", m.Executar(p));
            Assert.Equal(("a:b", true, true, "587"), (m.Subject, m.AsHTML, m.UseAuthentication, m.SMTPPort));
            m.Executar("AsHTML:Falso");
            Assert.False(m.AsHTML);
        }

        [Fact]
        public void BooleanoInvalidoMostraErroEMantemValor()
        {
            var m = Mailer("AsHTML:Verdadeiro");
            // An unreadable boolean raises a box captioned Ex Controls, still returns "" and
            // leaves AsHTML as it was.
            Assert.Equal("", Fechando(() => m.Executar("AsHTML:Sim"), out string caixa));
            Assert.Equal("Ex Controls", caixa);
            Assert.True(m.AsHTML);
        }

        [Theory]
        [InlineData("SMTPPort:1")] // servidor inalcançável
        [InlineData("Attachment:/tmp/garlavel-anexo-que-nao-existe.txt")]
        public void FalhaNoEnvioDevolveErro(string propriedade)
        {
            var m = Mailer(propriedade, "Recipient:a@mailhost.example", "Subject:x");
            // A failed send, from the connection or from a missing attachment, returns "Erro"
            // after a box captioned Garlavel.
            Assert.Equal("Erro", Fechando(() => m.Executar("Send"), out string caixa));
            Assert.Equal("Garlavel", caixa);
        }
    }
}
