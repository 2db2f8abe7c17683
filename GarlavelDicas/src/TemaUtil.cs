/*
 * Holds one visual theme's settings and, through static members, the fixed list of themes and the
 * theme in effect. SetTema picks a theme by object, ID or type. It falls back to the built-in
 * default when no skin DLL is found, loads the skin into both Codejock global settings, restyles
 * the given command bars, and warns the user on fallback. The current theme (fAtual) and the
 * remembered command bars (fCommandBars) are shared static state that Show, ShowDialog and the
 * layout methods read, so SetTema or Configurar should run before forms are shown. Restyling walks
 * every control tree and sets tab, button, group and background looks by control type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using XtremeSuiteControls;
using XtremeCommandBars;
using AxXtremeSuiteControls;
using AxXtremeCommandBars;
using System.Reflection;
using System.Drawing;
using XTPTabAppearanceStyle = XtremeSuiteControls.XTPTabAppearanceStyle;
using XTPTabColorStyle = XtremeSuiteControls.XTPTabColorStyle;

namespace Garlavel
{
    /// <summary>
    /// Subclasses fill the protected f* fields in their constructors. The base exposes them
    /// read-only and does all loading and styling.
    /// </summary>
    public class TemaUtil
    {
        #region Members

        /// <summary>
        /// Alternate grid row colours that the theme constructors copy into
        /// fAlternativeGridRowBackColor. Black and Silver hold the same value. These are public
        /// mutable statics, so a change reaches only themes constructed afterwards.
        /// </summary>
        public static Color AlternativeRowBlueBackColor = System.Drawing.Color.FromArgb(220, 234, 252);
        public static Color AlternativeRowBlackBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
        public static Color AlternativeRowAquaBackColor = System.Drawing.Color.FromArgb(234, 236, 238);
        public static Color AlternativeRowSilverBackColor = System.Drawing.Color.FromArgb(229, 229, 229);

        /// <summary>
        /// Name of the .ini resource inside the skin DLL, passed together with the DLL path to
        /// ResourceImages.LoadFromFile.
        /// </summary>
        protected string fArquivoIni = String.Empty;
        /// <summary>
        /// Skin DLL path relative to the application folder, such as Dlls\Office2007.dll. It stays
        /// empty for built-in themes.
        /// </summary>
        protected string fArquivoDll = String.Empty;
        protected Color fAlternativeGridRowBackColor;
        protected string fNome = String.Empty;
        protected int fID;

        /// <summary>
        /// True for a theme that needs no skin DLL. SetTema then skips ExisteDll and skin loading,
        /// and such a theme never triggers a fallback.
        /// </summary>
        protected bool fInterno = false;

        protected XTPVisualTheme fVisualTheme;
        protected XTPButtonStyle fButtonStyle;
        /// <summary>
        /// Defaults used when a subclass doesn't set these. TemaOffice2003 keeps the property-page
        /// tab appearance.
        /// </summary>
        protected XTPTabAppearanceStyle fTabAppearance = XTPTabAppearanceStyle.xtpTabAppearancePropertyPage;
        protected AppearanceStyle fAppearance = AppearanceStyle.xtpAppearanceStandard;
        protected XTPTabColorStyle fTabColor = XTPTabColorStyle.xtpTabColorDefault;

        /// <summary>
        /// Cache for ArquivoDllCompleto, null until the first read.
        /// </summary>
        private string fArquivoDllCompleto = null;
        #endregion

        #region Properties

        public Color AlternativeGridRowBackColor
        {
            get
            {
                return fAlternativeGridRowBackColor;
            }
        }

        public int ID
        {
            get
            {
                return fID;
            }
        }

        public string Nome
        {
            get
            {
                return fNome;
            }
        }

        public override string ToString()
        {
            return Nome;
        }

        public bool Interno
        {
            get
            {
                return fInterno;
            }
        }

        public XTPVisualTheme VisualTheme
        {
            get
            {
                return fVisualTheme;
            }
        }

        public XTPButtonStyle ButtonStyle
        {
            get
            {
                return fButtonStyle;
            }
        }

        public XTPTabAppearanceStyle TabAppearance
        {
            get
            {
                return fTabAppearance;
            }
        }

        public AppearanceStyle Appearance
        {
            get
            {
                return fAppearance;
            }
        }

        public XTPTabColorStyle TabColor
        {
            get
            {
                return fTabColor;
            }
        }

        /// <summary>
        /// Folder of the executing assembly unless set, read lazily on first get. Setting it
        /// affects only themes whose ArquivoDllCompleto hasn't been read yet, because that value is
        /// cached per instance.
        /// </summary>
        public static string BasePath
        {
            get
            {
                if (fBasePath == null)
                {
                    fBasePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }
                return fBasePath;
            }
            set
            {
                fBasePath = value;
            }
        }

        protected string ArquivoDllCompleto
        {
            get
            {
                if (fArquivoDllCompleto == null)
                {
                    string path = BasePath;

                    // fArquivoDll already begins with Dlls\, so when the assembly sits in a DLLs
                    // folder (compared case-insensitively) the parent folder is used to avoid
                    // doubling it. Example: base App\DLLs becomes App, giving
                    // App\Dlls\Office2007.dll.
                    if (System.IO.Path.GetFileName(path).ToUpper() == "DLLs".ToUpper())
                        path = System.IO.Path.GetDirectoryName(path);

                    // For a built-in theme fArquivoDll is empty, and Combine returns just the
                    // folder.
                    fArquivoDllCompleto = System.IO.Path.Combine(path, fArquivoDll);
                }
                return fArquivoDllCompleto;
            }
        }

        /// <summary>
        /// Before SetTema runs, this returns the list entry of TemaPadrao's type. Because
        /// TemaPadrao is first in Lista, that is the same instance. Reading it neither loads skins
        /// nor restyles anything.
        /// </summary>
        public static TemaUtil Atual
        {
            get
            {
                if (fAtual == null)
                    fAtual = Lista.Where(item => item.GetType().Equals(TemaPadrao.GetType())).FirstOrDefault();
                return fAtual;
            }
        }

        public static int[] ListaIDs
        {
            get
            {
                // Reading Lista fills fListaIDs as a side effect. ToString is called only to force
                // that getter.
                if (fListaIDs == null)
                    Lista.ToString();

                return fListaIDs;
            }
        }

        /// <summary>
        /// Built once on first read. The order fixes the order of ListaIDs and decides the first
        /// match in ID lookups. The default entry is the shared TemaPadrao object; the others are
        /// fresh instances.
        /// </summary>
        public static TemaUtil[] Lista
        {
            get
            {
                if (fLista == null)
                {
                    fLista = (new List<TemaUtil>()
                    {
                        TemaPadrao,
                        new TemaOffice2007Aqua(),
                        new TemaOffice2007Blak(),
                        new TemaOffice2007Blue(),
                        new TemaOffice2007Silver(),
                        new TemaOffice2010Blak(),
                        new TemaOffice2010Blue(),
                        new TemaOffice2010Silver(),
                        new TemaOffice2013()
                    }).ToArray();

                    // The IDs come out in list order: 2903, 2893, 2892, 2890, 2891, 2897, 2895,
                    // 2896, 2899.
                    fListaIDs = Array.ConvertAll<TemaUtil, int>(fLista, f => f.ID);
                }

                return fLista;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// True if the skin DLL is found by any of three paths: fArquivoDll resolved against the
        /// current working directory (once through GetFullPath and once as given), or
        /// ArquivoDllCompleto under BasePath. Path.GetFullPath rejects an empty string, so this
        /// suits non-built-in themes only, and SetTema calls it only when Interno is false.
        /// </summary>
        public bool ExisteDll()
        {
            if (System.IO.File.Exists(Path.GetFullPath(fArquivoDll)))
                return true;
            else
            if (System.IO.File.Exists(fArquivoDll))
                return true;

            return System.IO.File.Exists(ArquivoDllCompleto);
        }

        /// <summary>
        /// Static initializers run in textual order, so this runs after the colour fields above and
        /// TemaOffice2003's constructor already sees AlternativeRowBlueBackColor. Moving this line
        /// above them would give the default theme an empty row colour.
        /// </summary>
        protected static TemaUtil TemaPadrao = new TemaOffice2003();
        private static string fBasePath = null;
        /// <summary>
        /// Theme in effect. Only SetTema and the Atual getter write it.
        /// </summary>
        private static TemaUtil fAtual = null;
        private static int[] fListaIDs = null;
        private static TemaUtil[] fLista = null;
        /// <summary>
        /// Command bars remembered from SetTema or Configurar. ShowDialog, Show and later SetTema
        /// calls without command bars use them.
        /// </summary>
        private static AxCommandBars fCommandBars = null;

        /// <summary>
        /// An ID not in Lista gives null, which SetTema(TemaUtil) replaces with the default theme
        /// without a warning.
        /// </summary>
        public static bool SetTema(int TemaAtual)
        {
            return SetTema(Lista.Where(item => item.ID == TemaAtual).FirstOrDefault(), null);
        }

        public static bool SetTema(int TemaAtual, AxCommandBars commandBars = null)
        {
            return SetTema(Lista.Where(item => item.ID == TemaAtual).FirstOrDefault(), commandBars);
        }

        /// <summary>
        /// Builds a new instance instead of taking the one in Lista. The type must derive from
        /// TemaUtil and have a public parameterless constructor, or Activator or the cast throws.
        /// </summary>
        public static bool SetTema(Type temaType, AxCommandBars commandBars = null)
        {
            TemaUtil temaAlvo = (TemaUtil)Activator.CreateInstance(temaType);
            return SetTema(temaAlvo, commandBars);
        }

        /// <summary>
        /// Always returns true. A missing skin is handled by falling back and showing a message
        /// box, not by the return value.
        /// </summary>
        public static bool SetTema(TemaUtil tema, AxCommandBars commandBars = null)
        {
            // Only a non-null argument replaces the stored command bars, so passing null keeps the
            // earlier ones.
            if (commandBars != null)
                fCommandBars = commandBars;

            if (tema == null) 
                tema = TemaPadrao;

            // Example: SetTema(2899) when Office2013.dll is found on none of ExisteDll's paths
            // sets fAtual to the default 2903. Because 2899 differs from 2903, the warning at the
            // end is then shown.
            if (!tema.Interno && !tema.ExisteDll())
                fAtual = TemaPadrao;
            else
                fAtual = tema;

            // Skin images are loaded into both the CommandBars and the SuiteControls global
            // settings, since each library keeps its own. The .ini name picks the colour variant
            // inside a DLL shared by several themes.
            if (!fAtual.Interno)
            {
                CommandBarsGlobalSettings settingsBars = new CommandBarsGlobalSettingsClass();
                
                // If the combined path doesn't exist as given, it is passed through GetFullPath.
                // That matters only when BasePath was set to a relative folder.
                if (System.IO.File.Exists(fAtual.ArquivoDllCompleto))
                    settingsBars.ResourceImages.LoadFromFile(fAtual.ArquivoDllCompleto, fAtual.fArquivoIni);
                else
                    settingsBars.ResourceImages.LoadFromFile(System.IO.Path.GetFullPath(fAtual.ArquivoDllCompleto), fAtual.fArquivoIni);

                SuiteControlsGlobalSettings settingsSuiteControls = new SuiteControlsGlobalSettingsClass();

                if (System.IO.File.Exists(fAtual.ArquivoDllCompleto))
                    settingsSuiteControls.ResourceImages.LoadFromFile(fAtual.ArquivoDllCompleto, fAtual.fArquivoIni);
                else
                    settingsSuiteControls.ResourceImages.LoadFromFile(System.IO.Path.GetFullPath(Atual.ArquivoDllCompleto), fAtual.fArquivoIni);
            }

            // With explicit command bars, the frame is switched off while the theme changes.
            // Metrics and layout are then recalculated so the new theme is drawn, and the Office
            // frame is turned back on for skin themes only.
            if (commandBars != null)
            {
                commandBars.EnableOffice2007Frame(false);
                commandBars.VisualTheme = fAtual.VisualTheme;
                commandBars.PaintManager.RefreshMetrics();
                commandBars.RecalcLayout();

                // The system button exists only on a ribbon, so other menu bars are left
                // unchanged.
                if (commandBars.ActiveMenuBar is RibbonBar)
                    (commandBars.ActiveMenuBar as RibbonBar).SystemButton.Style = fAtual.ButtonStyle;

                commandBars.AllowFrameTransparency(false);
                commandBars.EnableOffice2007Frame(!fAtual.Interno);
            }
            else 
            if (fCommandBars != null)
            {
                fCommandBars.VisualTheme = fAtual.VisualTheme;
            }

            // The IDs differ only after a fallback. A null theme was already replaced by the
            // default above, so it is never reported.
            if (tema.ID != fAtual.ID)
                MessageBox.Show("Não foi possível carregar o tema [" + tema.ToString() + "], não foi encontrado o aquivo [" +
                    tema.ArquivoDllCompleto + "], foi carregado o tema [" + fAtual.ToString() + "] que estava disponível.", "Garlavel",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        /// <summary>
        /// Themes and shows a modal form. When the stored command bars live on another form, the
        /// Office frame is attached to this dialog's window by disabling and re-enabling it for
        /// that handle. Reading Handle creates the window if it doesn't exist yet. A null owner
        /// shows the dialog without an owner.
        /// </summary>
        public static DialogResult ShowDialog(Form form, IWin32Window owner)
        {
            if (fCommandBars != null)
            {
                Form fw = fCommandBars.FindForm();

                if (fw == null || fw.Handle.ToInt32() != form.Handle.ToInt32())
                {
                    fCommandBars.DisableOffice2007FrameHandle(form.Handle.ToInt32());
                    fCommandBars.EnableOffice2007FrameHandle(form.Handle.ToInt32());
                }
            }
            
            // Restyled before showing, so the dialog's first paint already uses the current theme.
            UpdateControlsLayout(form);

            try
            {
                if (owner == null)
                    return form.ShowDialog();
                else
                    return form.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Modeless counterpart of ShowDialog. The frame is enabled only after Show, when the
        /// window exists, and borderless forms are skipped.
        /// </summary>
        public static void Show(Form form)
        {
            UpdateControlsLayout(form);

            form.Show();

            if (fCommandBars != null)
            {
                if (form.FormBorderStyle != FormBorderStyle.None)
                    fCommandBars.EnableOffice2007FrameHandle(form.Handle.ToInt32());
            }
        }

        /// <summary>
        /// Remembers the command bars without changing the theme. SetTema with explicit command
        /// bars also remembers them and restyles them as well.
        /// </summary>
        public static void Configurar(AxCommandBars commandBars)
        {
            fCommandBars = commandBars;
        }

        public static bool IsNullCommandBars
        {
            get
            {
                return fCommandBars == null;
            }
        }

        /// <summary>
        /// Depth-first search that returns the first AxCommandBars found. Types are matched by name
        /// rather than by type, and the search descends only into IContainerControl children.
        /// </summary>
        private static AxCommandBars FindCommandBars(Control.ControlCollection controls)
        {
            AxCommandBars lRet = null;

            foreach (Control c in controls)
            {
                if (c.GetType().Name == typeof(AxCommandBars).Name)
                {
                    lRet = c as AxCommandBars;
                    break;
                }
                else if (c is IContainerControl)
                {
                    lRet = FindCommandBars(c.Controls);

                    if (lRet != null)
                        break;
                }
            }

            return lRet;
        }

        /// <summary>
        /// The form background is white under the 2013 theme and the system control colour
        /// otherwise. If no theme is set yet, the colour is left alone but the children are still
        /// restyled.
        /// </summary>
        public static void UpdateControlsLayout(Form form)
        {
            if (form != null)
                if (fAtual != null)
                {
                    if (fAtual is TemaOffice2013)
                        form.BackColor = System.Drawing.Color.White;
                    else
                        form.BackColor = System.Drawing.SystemColors.Control;
                }

            if (form != null)
                UpdateControlsLayout(form.Controls);
        }

        /// <summary>
        /// Same as the Form overload, for a user control's own background and children.
        /// </summary>
        public static void UpdateControlsLayout(UserControl control)
        {
            if (control != null)
                if (fAtual != null)
                {
                    if (fAtual is TemaOffice2013)
                        control.BackColor = System.Drawing.Color.White;
                    else
                        control.BackColor = System.Drawing.SystemColors.Control;
                }

            if (control != null)
                UpdateControlsLayout(control.Controls);
        }

        /// <summary>
        /// Only the first type branch that matches is applied, so the order of the checks decides
        /// how a control that fits several types is styled. This reads fAtual directly, after
        /// reading Atual so that the default theme is in place when SetTema hasn't run. Controls of
        /// other types are left unchanged.
        /// </summary>
        public static void UpdateControlLayout(Control control)
        {
            if (Atual == null)
                return;

            if (control is AxTabControl)
            {
                AxTabControl tab = control as AxTabControl;

                tab.Appearance = fAtual.TabAppearance;
                tab.Color = fAtual.TabColor;
                tab.PaintManager.DisableLunaColors = true;
            }
            else if (control is Garlavel.Controls.LabelEdit)
            {
                // Transparent, so the label shows whatever background its parent gets.
                control.BackColor = Color.Transparent;
            }
            else
            if (
                (control is System.Windows.Forms.Panel) || 
                (control is System.Windows.Forms.GroupBox) ||
                (control is Garlavel.Controls.FiltroPeriodo)
               )
            {
                if (fAtual is TemaOffice2013)
                    control.BackColor = System.Drawing.Color.White;
                else
                    control.BackColor = System.Drawing.SystemColors.Control;
            }
            else if (control is Garlavel.Controls.DataGridViewEdit)
            {
                // This sets a static property, so every DataGridViewEdit gets this row colour, not
                // only this control. The value comes from the theme constructor; for example, the
                // 2013 theme gives AlternativeRowAquaBackColor.
                Garlavel.Controls.DataGridViewEdit.AlternatingRowBackColor = fAtual.fAlternativeGridRowBackColor;
            }
            else if (control is AxPushButton)
            {
                AxPushButton push = control as AxPushButton;
                push.Appearance = fAtual.Appearance;
            }
            else if (control is AxRadioButton)
            {
                AxRadioButton radio = control as AxRadioButton;
                radio.Appearance = fAtual.Appearance;
            }
            else if (control is AxGroupBox)
            {
                // Unlike push and radio buttons, a group box gets both the suite appearance and
                // the background colour.
                AxGroupBox group = control as AxGroupBox;
                group.Appearance = fAtual.Appearance;

                if (fAtual is TemaOffice2013)
                    group.BackColor = System.Drawing.Color.White;
                else
                    group.BackColor = System.Drawing.SystemColors.Control;
            }
            else if(control is AxTabControlPage)
            {
                if (fAtual is TemaOffice2013)
                    control.BackColor = System.Drawing.Color.White;
                else
                    control.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Post-order walk over every descendant, whatever its type. Children are styled before
        /// their parent, so the parent's settings are applied last.
        /// </summary>
        private static void UpdateControlsLayout(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                UpdateControlsLayout(c.Controls);
                UpdateControlLayout(c);
            }
        }
        #endregion
    }
}
