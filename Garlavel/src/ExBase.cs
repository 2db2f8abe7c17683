/*
 * Provides a base user control that is attached to a host control at run time and reaches the
 * host's data only through reflection. SetHost must run first: it stores the host, wraps that same
 * object in a DbConfig and then calls the OnSetHost hook. InitInterface and Inicializar simply
 * forward to their own overridable hooks. HostInfo gives lazily created, read-only access to
 * further host properties and falls back to defaults without notice. The two permission helpers
 * build one DbSeguranca from Config and share it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data;
using System.Reflection;

namespace Garlavel
{
    /// <summary>
    /// Hides this control from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ExBase : UserControl
    {
        #region Variaveis Locais

        private Control fHostContainer;
        private DbConfig fConfig;
        private HostInfo fHostInfo;
        private DbSeguranca fSeguranca;

        #endregion

        #region Construtor

        public ExBase()
            : base()
        {
        }

        #endregion

        #region Methods 

        protected override void OnPaint(PaintEventArgs e)
        {
            // This is set before base.OnPaint raises the Paint event, so text drawn by Paint
            // handlers on this Graphics is antialiased.
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            base.OnPaint(e);
        }

        public void SetHost(Control hostContainer)
        {
            this.fHostContainer = hostContainer;
            // The host control itself becomes the config object, so each DbConfig property reads
            // and writes the property of the same name on the host.
            this.fConfig = new DbConfig(hostContainer);
            // The hook runs after both fields are set, so overrides can already use HostContainer
            // and Config.
            OnSetHost();
        }

        public void InitInterface()
        {
            this.OnInitInterface();
        }

        public void Inicializar()
        {
            this.OnInicializar();
        }

        protected virtual void OnInicializar() { }

        protected virtual void OnSetHost() { }

        protected virtual void OnInitInterface() { }

        public Control HostContainer
        {
            get { return fHostContainer; }
        }

        public DbConfig Config
        {
            get { return fConfig; }
        }

        public void SetParametros(string parametros)
        {
            // Both branches write the same host property: first through DbConfig, whose setter
            // lets a missing property throw, then directly with errors ignored.
            if (this.fConfig != null)
            {
                this.fConfig.Parametros = parametros;
            }

            if (this.fHostContainer != null)
            {
                PropertyInfo p = this.fHostContainer.GetType().GetProperty("Parametros");
                if (p != null)
                {
                    try
                    {
                        p.SetValue(this.fHostContainer, parametros , null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public string GetParametros()
        {
            // SetHost must have run, because fConfig is used without a null check. If the host
            // lacks the property or its value is null, this read gives an empty string and shows a
            // message box.
            string parametros = this.fConfig.Parametros;
            if (this.fHostContainer != null)
            {
                PropertyInfo p = this.fHostContainer.GetType().GetProperty("Parametros");
                if (p != null)
                {
                    try
                    {
                        object value = p.GetValue(this.fHostContainer, null);
                        if (value != null)
                        {
                            // A non-null value read from the host replaces the DbConfig result. A
                            // null value or a getter that throws keeps the DbConfig result.
                            parametros = value.ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return parametros;
        }

        #endregion

        #region Propriedades 

        protected HostInfo HostInfo
        {
            get
            {
                // The HostInfo is built once on first read and then kept, so it wraps whichever
                // host was set at that moment. If it is read before SetHost it wraps null, and
                // every property returns its default.
                if (fHostInfo == null)
                    fHostInfo = new HostInfo(fHostContainer);
                return fHostInfo;
            }
        }
        #endregion

        #region Seguranca 

            public bool PermissoesV6(int codigo, int funcionario, bool escrita = false, bool defaultValue = false)
            {
                // One DbSeguranca is created from the current Config and reused by both methods. A
                // later SetHost does not replace it.
                if (fSeguranca == null)
                    fSeguranca = new DbSeguranca(this.Config); 
                return fSeguranca.PermissoesV6(codigo, funcionario, escrita, defaultValue);
            }

            public int OrdenacoesV6(int codigo, int funcionario, bool escrita = false, int defaultValue = 0)
            {
                if (fSeguranca == null)
                    fSeguranca = new DbSeguranca(this.Config);

                return fSeguranca.Ordenacao(codigo, funcionario, escrita, defaultValue);
            }
        #endregion 
    }

    public class HostInfo
    {
        private object fHostContainer;
        public object HostContainer { get { return fHostContainer; }}

        public HostInfo(object hostContainer)
        {
            this.fHostContainer = hostContainer;
        }

        public string ExVersao { get { return GetValueString("ExVersao", ""); } }
        public string LicFilial { get { return GetValueString("LicFilial", ""); } }
        public string LicNome { get { return GetValueString("LicNome", ""); } }
        public string LicEndereco { get { return GetValueString("LicEndereco", ""); } }
        public string LicBairro { get { return GetValueString("LicBairro", ""); } }
        public string LicCidade { get { return GetValueString("LicCidade", ""); } }
        public string LicCEP { get { return GetValueString("LicCEP", ""); } }
        public string LicUF { get { return GetValueString("LicUF", ""); } }
        public string LicTelefone { get { return GetValueString("LicTelefone", ""); } }
        public string LicCNPJ { get { return GetValueString("LicCNPJ", ""); } }
        public string LicIE { get { return GetValueString("LicIE", ""); } }
        public string LicVersao { get { return GetValueString("LicVersao", ""); } }
        public string LicMaquina { get { return GetValueString("LicMaquina", ""); } }

        public string LicNomeFilial
        {
            get
            {
                string result = GetValueString("LicNomeFilial", "");
                if (string.IsNullOrEmpty(result))
                    result = this.LicNome;
                return result;
            }
        }

        public string Parametros { get { return GetValueString("Parametros", ""); } }
        public string DbArquivo { get { return GetValueString("DbArquivo", ""); } }
        public string DbServidor { get { return GetValueString("DbServidor", ""); } }
        public string DbDatabase { get { return GetValueString("DbDatabase", ""); } }
        public string DbUsuario { get { return GetValueString("DbUsuario", ""); } }
        public string DbSenha { get { return GetValueString("DbSenha", ""); } }
        public int DbTipo { get { return GetValueInt("DbTipo", 0); } }
        public int IDUsuario { get { return GetValueInt("IDUsuario", 0); } }
        public int IDUnidade { get { return GetValueInt("IDUnidade", 0); } }
        public string Caption { get { return GetValueString("Caption", ""); } }
        public int TemaAtual { get { return GetValueInt("TemaAtual", 0); } }
        public bool UsaUN { get { return GetValueBoolean("UsaUN", false); } }

        #region Get Property Methods 


        private string GetValueString(string property, string valueDefault = "")
        {
            object value = GetValue(property);
            string result = valueDefault;
            try
            {
                // The value is null when there is no host, no such property, or a getter that
                // threw. ToString on null then throws, and the default is returned.
                result = value.ToString();
            }
            catch (Exception)
            {
                result = valueDefault;
            }
            return result;
        }

        private int GetValueInt(string property, int valueDefault = 0)
        {
            object value = GetValue(property);
            int result = valueDefault;
            try
            {
                // Convert.ToInt32(null) returns 0 without throwing, so a missing property gives 0
                // whatever valueDefault is. Only an unconvertible value such as "12a" reaches the
                // catch.
                result = Convert.ToInt32(value);
            }
            catch (Exception)
            {
                result = valueDefault;
            }
            return result;
        }

        private bool GetValueBoolean(string property, bool valueDefault = false)
        {
            object value = GetValue(property);
            bool result = valueDefault;
            try
            {
                // Convert.ToBoolean(null) likewise gives false, so a missing property yields false
                // rather than valueDefault.
                result = Convert.ToBoolean(value);
            }
            catch (Exception)
            {
                result = valueDefault;
            }
            return result;
        }

        private object GetValue(string property)
        {
            object result = null;
            if (this.fHostContainer != null)
            {
                try
                {
                    result = this.fHostContainer.GetType().InvokeMember(property, BindingFlags.GetProperty, null, this.fHostContainer, null);
                }
                catch (Exception)
                {
                    // A missing member and an exception from the host's getter both end up as
                    // null, so callers only ever deal with defaults.
                    result = null;
                }
            }
            return result;
        }
        #endregion
    }
}
