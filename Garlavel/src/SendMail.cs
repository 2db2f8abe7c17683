/*
 * Sends one email through SmtpClient, built from settings held in public properties. A caller can
 * set the properties and call Send directly. It can also drive the class with text commands
 * through Executar, where "Name:value" assigns a property by reflection and "Send" triggers
 * delivery. Settings stay on the instance between calls, so a series of commands builds up a
 * single message. Send returns an empty string on success, or "Erro" after showing the exception
 * in a message box.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;

namespace Garlavel
{
    public class SendMail : ExBase
    {
        /// <summary>
        /// Host para Comunicação com SMTP
        /// </summary>
        public string SMTPHost { get; set; }
        /// <summary>
        /// Porta para Comunicação com SMTP
        /// </summary>
        public string SMTPPort { get; set; }
        /// <summary>
        /// Usar Usuário e Senha para Autenticação no SMTP
        /// </summary>
        public bool UseAuthentication { get; set; }
        /// <summary>
        /// Email de origem do Email. De
        /// </summary>
        public string From { get; set; }
        /// <summary>
        /// Usuário 
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Senha
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Recipiente. Para: 
        /// </summary>
        public string Recipient { get; set; }
        /// <summary>
        /// Assunto do Email
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// Como Formato HTML
        /// </summary>
        public bool AsHTML { get; set; }
        /// <summary>
        /// Mensagem do Email
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Lista de Anexo
        /// </summary>
        public string Attachment { get; set; }


        public string Send()
        {
            // Null settings are overwritten on the instance with empty strings, so the later Split
            // and TryParse calls receive a string; Subject is left as it is.
            if (SMTPHost == null)
                SMTPHost = string.Empty;
            if (SMTPPort == null)
                SMTPPort = string.Empty;
            if (From == null)
                From = string.Empty;
            if (UserName == null)
                UserName = string.Empty;
            if (Password == null)
                Password = string.Empty;
            if (Recipient == null)
                Recipient = string.Empty;
            if (Message == null)
                Message = string.Empty;
            if (Attachment == null)
                Attachment = string.Empty;

            int porta = 25;
            // TryParse sets porta to 0 when it fails, so 25 is assigned again: "587" gives 587,
            // while "" or "abc" gives 25.
            if (!int.TryParse(SMTPPort, out porta))
                porta = 25;
            SmtpClient client = new SmtpClient(SMTPHost, porta);

            if (UseAuthentication)
            {
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(UserName, Password);
            }
            else
            {
                client.UseDefaultCredentials = true;
            }

            // Create mail message
            MailMessage message = new MailMessage();
            string erro = "";
            try
            {
                // MailAddress throws on an empty or malformed From, and the catch below turns that
                // into a message box and the "Erro" result.
                message.From = new MailAddress(From);


                //Verifica se a lista de e-mail está no formato válido
                if (Recipient == null)
                    Recipient = string.Empty;
                // Separators ';' and ',' are both accepted and empty entries are dropped, so
                // "a@x;b@x," adds two recipients; with none, SmtpClient.Send throws and the catch
                // handles it.
                string[] listaEmail = Recipient.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string email in listaEmail)
                {
                    message.To.Add(email);
                }
                message.IsBodyHtml = AsHTML;
                message.Body = Message;
                message.Subject = Subject;

                //Verifica se existe anexos
                if (!string.IsNullOrEmpty(Attachment))
                {
                    // Attachment paths are split on ';' only, and each path is opened as a file,
                    // so a missing file throws inside the try.
                    string[] listaAnexo = Attachment.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string item in listaAnexo)
                    {
                        message.Attachments.Add(new Attachment(item));
                    }
                }

                // SSL is turned on for every send, whatever port was chosen.
                client.EnableSsl = true;
                client.Send(message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Não foi possível enviar o e-mail\nErro:{0}", ex.ToString()), "Garlavel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                erro = "Erro";
            }
            finally
            {
                // Disposing the attachments releases their open file streams on success and on
                // failure alike.
                foreach (Attachment anexo in message.Attachments) anexo.Dispose();
                client = null;
            }

            return erro;
        }

        public string Executar(string parametros)
        {
            if (parametros == null)
                parametros = string.Empty;
            // A limit of two keeps later colons in the value: "Subject:Re: hi" sets Subject to
            // "Re: hi". Text without a colon yields one element, and only "Send" triggers
            // delivery, compared without case after trimming; any other word does nothing.
            string[] property = parametros.Split(new char[] { ':' }, 2);
            if (property.Length == 2)
                SetProperty(property[0], property[1]);
            else if(property.Length == 1)
            {
                if (property[0].ToUpper().Trim() == "Send".ToUpper())
                {
                    return Send();
                }
            }            
            // Property assignments and unrecognised commands both return an empty string.
            return string.Empty;
        }

        private void SetProperty(string propertyName, string value)
        {
            // The lookup matches a public property name with case, so an unknown or miscased name
            // is ignored without any message.
            System.Reflection.PropertyInfo prop = this.GetType().GetProperty(propertyName);

            if (prop != null) 
            {
                try
                {
                    if (prop.PropertyType.Equals(typeof(System.Boolean)))
                    {
                        // Portuguese boolean words are mapped to "True" and "False" before
                        // Convert.ChangeType parses them; other text is passed on unchanged.
                        if (value == "Verdadeiro")
                            value = "True";
                        if (value == "Falso")
                            value = "False";
                    }
                    prop.SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                }
                catch (Exception)
                {
                    // When conversion fails, the property keeps its previous value and only this
                    // message box reports the problem.
                    MessageBox.Show(string.Format("Erro ao configurar a propriedade [{0}], para [{1}] do tipo [{2}]", propertyName, value, prop.PropertyType.Name), "Ex Controls", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }                
        }
    }
}
