/*
 * Wraps an object and exposes a fixed set of its properties as typed members, reading and writing
 * each one by name through reflection at run time. Getters go through one of three converters that
 * catch failures and fall back to a default, while every setter goes through one writer that lets
 * reflection errors reach the caller.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace Garlavel
{
    /// <summary>
    /// Esta classe tem por objetivo servir de ponte de dados entre o modulo que abriga
    /// a book de email e o modulo DLL.
    /// Esta classe encapsula o DBConfig do modulo DLL para utilização no SoltaNex.
    /// </summary>
    public class DbConfig
    {
        /// <summary>
        /// The wrapped object's runtime type is inspected on every access; nothing is cached, so it
        /// can be any type that exposes the named properties.
        /// </summary>
        private object ConfigObject;

        public DbConfig(object config)
        {
            ConfigObject = config;
        }

        public string DbArquivo
        {
            get { return GetValueString("DbArquivo"); }
            set { SetValue("DbArquivo", value); }
        }

        public int DbTipo
        {
            get { return GetValueInt("DbTipo"); }
            set { SetValue("DbTipo", value); }
        }

        public int IdUnidade
        {
            // The reflected name is spelled "IDUnidade" and the lookup is case-sensitive, so this
            // string must match the wrapped type exactly.
            get { return GetValueInt("IDUnidade"); }
            set { SetValue("IDUnidade", value); }
        }

        public int IdUsuario
        {
            get { return GetValueInt("IDUsuario"); }
            set { SetValue("IDUsuario", value); }
        }

        public int TemaAtual
        {
            get { return GetValueInt("TemaAtual"); }
            set { SetValue("TemaAtual", value); }
        }

        public string DbServidor
        {
            get { return GetValueString("DbServidor"); }
            set { SetValue("DbServidor", value); }
        }

        public string DbDatabase
        {
            get { return GetValueString("DbDatabase"); }
            set { SetValue("DbDatabase", value); }
        }

        public string DbUsuario
        {
            get { return GetValueString("DbUsuario"); }
            set { SetValue("DbUsuario", value); }
        }

        public string DbSenha
        {
            get { return GetValueString("DbSenha"); }
            set { SetValue("DbSenha", value); }
        }

        public string Caption
        {
            get { return GetValueString("Caption"); }
            set { SetValue("Caption", value); }
        }

        public bool Alterado
        {
            get { return GetValueBoolean("Alterado"); }
            set { SetValue("Alterado", value); }
        }

        public bool MaxButton
        {
            get { return GetValueBoolean("MaxButton"); }
            set { SetValue("MaxButton", value); }
        }

        public bool MinButton
        {
            get { return GetValueBoolean("MinButton"); }
            set { SetValue("MinButton", value); }
        }

        public bool FixedSizeForm
        {
            get { return GetValueBoolean("FixedSizeForm"); }
            set { SetValue("FixedSizeForm", value); }
        }

        /// <summary>
        /// These three hold local values only and are not forwarded to the wrapped object, so each
        /// new wrapper starts with them false.
        /// </summary>
        public bool Pode { get; set; }
        public bool PodeQual { get; set; }
        public bool UsaUN { get; set; }

        public string Parametros
        {
            get { return GetValueString("Parametros"); }
            set { SetValue("Parametros", value); }
        }

        #region Get Property Methods 

        private string GetValueString(string name)
        {
            // A missing property, a getter that throws, a null value and a null wrapped object all
            // end in the catch. A null value ends there because ToString on null throws. Each of
            // these reads as an empty string and also shows a message box with the name and the
            // exception text.
            string result = null;
            try
            {
                result = ConfigObject.GetType().InvokeMember(
                    name, BindingFlags.GetProperty, null, ConfigObject, null).ToString();
            }
            catch (Exception ex)
            {
                result = string.Empty;
                MessageBox.Show(name + " -> " + ex.ToString());
            }
            return result;
        }

        private bool GetValueBoolean(string name)
        {
            bool result = false;
            try
            {
                // A bool, a number (nonzero is true) or the text "true" converts, and null gives
                // false. A value such as "sim" throws and returns false without notice.
                result = Convert.ToBoolean(ConfigObject.GetType().InvokeMember(
                    name, BindingFlags.GetProperty, null, ConfigObject, null));
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        private int GetValueInt(string name)
        {
            // There are two fallbacks: -1 means the wrapped type has no public property of that
            // name, and 0 means the lookup or the conversion threw, for example on a null wrapped
            // object or a value such as "abc".
            int result = -1;
            try
            {
                PropertyInfo p = ConfigObject.GetType().GetProperty(name);
                if (p != null)
                {
                    result = Convert.ToInt32(p.GetValue(ConfigObject, null));
                }
                
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Unlike the getters, nothing is caught here. A missing property or a value of the wrong
        /// type makes InvokeMember throw to whoever called the property setter.
        /// </summary>
        private void SetValue(string name, object value) {
            if (ConfigObject != null)
            {
                ConfigObject.GetType().InvokeMember(
                    name, BindingFlags.SetProperty, null, ConfigObject, new object[] { value });
            }
        }

        #endregion

    }
}
