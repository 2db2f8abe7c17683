/*
 * Main window of the tip viewer. It loads the whole tip index once into TableConsulta and builds a
 * two-level tree of categories and tips from it. Opening a tip uses the file name kept in the
 * node's Tag and shows the page in the embedded browser. Three stacked panels share the client
 * area that the command bar reports, and HabilitarInterface decides which panel is visible and
 * which menu items are shown or enabled. Menu clicks, shortcut keys, Enter and double-click all
 * lead into menuInfo_Execute or treeLista_DblClick. The acessandoPeloMenu and carregouDica flags
 * carry state between the tree, the browser events and the menu, and criarMenu must run before
 * anything touches menuInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AxXtremeCommandBars;
using AxXtremeSuiteControls;
using XtremeCommandBars;
using XtremeSuiteControls;
using System.Drawing.Printing;
using System.Management;

namespace Garlavel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Views the form switches between: Selecao shows the tip tree and Resultado shows the
        /// browser with the loaded tip. Resumo has no behaviour in HabilitarInterface.
        /// </summary>
        private enum Abas
        {
            Selecao,
            Resultado,
            Resumo
        }

        /// <summary>
        /// Sort order for tips within a category: newest date first, with ties broken by ascending
        /// ordena. Every DataTable.Select below uses it.
        /// </summary>
        private const string ORDEM_TITULO = "data DESC, ordena ASC";
        /// <summary>
        /// Command IDs registered with menuInfo in criarMenu and matched against IconeID in
        /// menuInfo_Execute. Alongside these, 70 and 71 act as the tree and tip tabs, and 74
        /// prints.
        /// </summary>
        private const int SETA_DIREITA = 711;
        private const int SETA_ESQUERDA = 712;
        private const int ATUALIZAR = 713;
        private const int RECARREGAR = 800;

        /// <summary>
        /// Built by criarMenu during OnLoad; any Set or Get call on it before that would hit null.
        /// </summary>
        private MenuInfo menuInfo = null;

        /// <summary>
        /// Full tip index held in memory. Searches and rebuilds only filter it, and only
        /// carregarTreeViewDados reloads it. After the first load it is never null, because a
        /// failed fill is replaced by an empty table with the same columns.
        /// </summary>
        private DataTable TableConsulta = null;
        /// <summary>
        /// True only while the form itself is navigating the browser. webBrowser_Navigating cancels
        /// any other navigation, and webBrowser_Navigated clears the flag again.
        /// </summary>
        private bool acessandoPeloMenu = false;
        /// <summary>
        /// Set by treeLista_DblClick when the last requested tip was found. While it is true, the
        /// tip menu items stay visible on the tree view.
        /// </summary>
        private bool carregouDica = false;
        /// <summary>
        /// Default printer captured before printing so it can be restored afterwards.
        /// </summary>
        private PrinterSettings oldDefaultPrinter = null;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shrinking the window by one pixel on each side and growing it back, with a repaint and a
        /// message pump after each step, forces two extra resize and layout passes once the window
        /// is on screen. Anything laid out from resize events therefore runs again at the shown
        /// size.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.Top += 1;
            this.Left += 1;
            this.Width -= 2;
            this.Height -= 2;
            this.Refresh();
            Application.DoEvents();
            this.Top -= 1;
            this.Left -= 1;
            this.Width += 2;
            this.Height += 2;
            this.Refresh();
            Application.DoEvents();
            base.OnShown(e);
        }

        /// <summary>
        /// Cuts value to precision decimals toward zero rather than rounding. For example, 1.846
        /// with precision 1 gives step 10, 18.46 truncates to 18, and 18 / 10 = 1.8. The scaled
        /// value passes through int, so step * value must stay within int range.
        /// </summary>
        private decimal TruncateDecimal(decimal value, int precision)
        {
            decimal step = (decimal)Math.Pow(10, precision);
            int tmp = (int)Math.Truncate(step * value);
            return tmp / step;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Mostra a versão do programa
            Text = "Garlavel Dicas";
            // Shows the major number, a two-digit minor and a three-digit build: version 2.5.31 is
            // shown as "Versão 2.05.031".
            Version tempVersion = Assembly.GetExecutingAssembly().GetName().Version;
            labelVersao.Text = String.Format("Versão {0:0}.{1:00}.{2:000}", tempVersion.Major, tempVersion.Minor, tempVersion.Build);

            // Desabilita o menu da janela Browser
            webBrowser.IsWebBrowserContextMenuEnabled = false;

            treeLista.Icons = Repositorio.Current.Icons as XtremeSuiteControls.ImageManagerIcons;
            // criarMenu has to come before HabilitarInterface, which reads and writes menuInfo.
            criarMenu();

            // Desativa as abas
            HabilitarInterface(Abas.Selecao);

            carregarTreeViewDados();

            // Aspect ratio of the working area, truncated to one decimal. A 1920x1040 area gives
            // 1.846, truncated to 1.8, so the window takes 40% of the width. A 1280x984 area gives
            // 1.30, which is not above 1.4, so the window takes 66%.
            decimal relAspecto = (decimal)Screen.PrimaryScreen.WorkingArea.Width / (decimal)Screen.PrimaryScreen.WorkingArea.Height;
            relAspecto = TruncateDecimal(relAspecto, 1);

            Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.8f);
            if (relAspecto > 1.4m)
                Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.4f);
            else
                Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.66f);
            
            // The window is centred vertically, with its right edge at 98% of the working-area
            // width. For a 1920-wide area and a 768-wide window, Left = 1881 - 768 = 1113.
            Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
            Left = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.98f) - Width;

        }

        /// <summary>
        /// Registers entries 70 and 71 with their command buttons and hooks menuInfo_Execute for
        /// every click. It then applies the current theme to the command bar and the form's
        /// controls.
        /// </summary>
        private void criarMenu()
        {
            // Cria a info das ferramentas das abas e botões
            menuInfo = new MenuInfo(axCommandBars, Repositorio.Current.Icons, true, XTPBarPosition.xtpBarTop, true);

            // Cria a Barra
            menuInfo.AdicionarControle(70, "&Lista de dicas", "", true, false, false);
            // Reload fetches the index again and is enabled only while the tree view is shown.
            menuInfo.AdicionarControle(RECARREGAR, "Recarregar", "", true, true, false);

            menuInfo.AdicionarControle(71, "&Dica", "", false, true, false);
            menuInfo.AdicionarControle(SETA_ESQUERDA, "Anterior", "Mostra a dica anterior", false, true, false);
            menuInfo.AdicionarControle(SETA_DIREITA, "Próximo", "Mostra a próxima dica", false, true, false);
            menuInfo.AdicionarControle(ATUALIZAR, "Atualizar", "Atualizar a dica", false, true, false);
            menuInfo.AdicionarControle(74, "&Imprimir", "", false, false, false);

            menuInfo.Execute += new EventHandler<MenuInfoEventArgs>(menuInfo_Execute);
            axCommandBars.ShowTabWorkspace(true);
            TemaUtil.SetTema(Program.TemaAtual, axCommandBars);
            TemaUtil.UpdateControlsLayout(this);
        }

        /// <summary>
        /// Single dispatcher for menu commands. FormMain_KeyDown also calls it directly with a
        /// MenuInfoEventArgs it builds, and IDs whose case is empty do nothing.
        /// </summary>
        private void menuInfo_Execute(object sender, MenuInfoEventArgs e)
        {
            switch (e.IconeID)
            {
                case 70:
                    HabilitarInterface(Abas.Selecao);
                    break;
                case 71:
                    HabilitarInterface(Abas.Resultado);
                    break;
                case 73:
                    HabilitarInterface(Abas.Resumo);
                    break;

                // WebBrowser.Print prints to the system default printer without a dialog. The
                // chosen printer is therefore made the default for the duration of the print, and
                // the finally block puts the previous default back even if printing throws.
                case 74:
                    using (var f = new FormImpressao())
                    {
                        // Obtem a impressora default
                        oldDefaultPrinter = GetDefaultPrinter();
                        // Static settings on FormImpressao, set before the dialog is shown.
                        // Because they are static, they stay in effect for any later FormImpressao
                        // as well.
                        FormImpressao.MostrarOrientacao = false;
                        FormImpressao.MostrarLinhas = false;
                        // Mostra o form de impressão
                        if (TemaUtil.ShowDialog(f, this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Configura a impressora escolhida como default
                            if (oldDefaultPrinter.PrinterName != f.PrinterName)
                                SetDefaultPrinter(f.PrinterName);
                            try
                            {
                                // Imprime
                                webBrowser.Print();
                                
                            }
                            catch (Exception)
                            {
                                
                            }
                            finally
                            {
                                // Retorna a impressora default original
                                if (oldDefaultPrinter.PrinterName != f.PrinterName)
                                    SetDefaultPrinter(oldDefaultPrinter.PrinterName);
                            }
                        }
                    }
                    break;
                case SETA_ESQUERDA:
                    moveDicaAnterior();
                    break;
                case SETA_DIREITA:
                    moveDicaProxima();
                    break;
                case ATUALIZAR:
                    // Completely asks the server for the page again instead of taking it from the
                    // cache.
                    webBrowser.Refresh(WebBrowserRefreshOption.Completely);
                    break;
                case RECARREGAR:
                    // Rebuilds the tree from a fresh fetch; the text in the search box is not
                    // reapplied.
                    carregarTreeViewDados();
                    break;

                case 77:

                    break;

                case 72:

                    break;
                case 75:
                    break;

                case 76:

                    break;

            }
        }

        /// <summary>
        /// Reuses one PrinterSettings object, pointing it at each installed printer in turn until
        /// IsDefaultPrinter is true, and returns that object. If no installed printer is the
        /// default, it returns null.
        /// </summary>
        private PrinterSettings GetDefaultPrinter()
        {
            var settings = new PrinterSettings();
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printerName;
                if (settings.IsDefaultPrinter)
                    return settings;
            }
            return null;
        }

        /// <summary>
        /// Same scan as GetDefaultPrinter, but matches the name case-insensitively through ToLower.
        /// It returns null when no installed printer matches.
        /// </summary>
        private PrinterSettings GetPrinter(string name)
        {
            var settings = new PrinterSettings();
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printerName;
                if (settings.PrinterName.ToLower() == name.ToLower())
                    return settings;
            }
            return null;
        }

        /// <summary>
        /// Lists every Win32_Printer through WMI, compares each Name case-insensitively with the
        /// requested name, and calls the SetDefaultPrinter method on the first match only. If no
        /// name matches, the default printer is left unchanged.
        /// </summary>
        private bool SetDefaultPrinter(string defaultPrinter)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer"))
            using (ManagementObjectCollection coll = searcher.Get())
            {
                foreach (ManagementObject printer in coll)
                {
                    if (String.Compare(printer["Name"].ToString(), defaultPrinter, true) == 0)
                    {
                        printer.InvokeMethod("SetDefaultPrinter", null, null);
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the visibility and menu state for one view. On the tree view, reload is on, and
        /// the tip commands are hidden if no tip has loaded or shown but disabled if one has. On
        /// the tip view, reload is off and previous, next, refresh and print are all enabled.
        /// </summary>
        void HabilitarInterface(Abas aba)
        {
            if (aba == Abas.Selecao)
            {
                panelFiltros.Visible = true;
                panelResultado.Visible = false;
                panelResumo.Visible = false;
                menuInfo.SetChecked(70, true);
                menuInfo.SetChecked(71, false);
                menuInfo.SetEnabled(RECARREGAR, true);

                // Keeps the tip tab reachable once a tip has been opened, so the user can return
                // to it without reopening it.
                if (carregouDica)
                {
                    menuInfo.SetVisible(71, true);
                    menuInfo.SetVisible(74, true);
                    menuInfo.SetEnabled(74, false);
                    menuInfo.SetVisible(SETA_ESQUERDA, true);
                    menuInfo.SetVisible(SETA_DIREITA, true);
                    menuInfo.SetVisible(ATUALIZAR, true);
                }
                else
                {
                    menuInfo.SetVisible(71, false);
                    menuInfo.SetVisible(74, false);
                    menuInfo.SetVisible(SETA_ESQUERDA, false);
                    menuInfo.SetVisible(SETA_DIREITA, false);
                    menuInfo.SetVisible(ATUALIZAR, false);
                }

                // Navigation and refresh act on the open tip, so they are disabled whenever the
                // tree is shown, whichever branch ran above.
                menuInfo.SetEnabled(SETA_ESQUERDA, false);
                menuInfo.SetEnabled(SETA_DIREITA, false);
                menuInfo.SetEnabled(ATUALIZAR, false);
            }
            else if (aba == Abas.Resultado)
            {

                panelFiltros.Visible = false;
                panelResultado.Visible = true;
                panelResumo.Visible = false;
                menuInfo.SetEnabled(RECARREGAR, false);
                menuInfo.SetChecked(70, false);
                menuInfo.SetChecked(71, true);
                menuInfo.SetVisible(71, true);
                menuInfo.SetVisible(74, true);
                menuInfo.SetEnabled(74, true);

                menuInfo.SetVisible(SETA_ESQUERDA, true);
                menuInfo.SetEnabled(SETA_ESQUERDA, true);
                menuInfo.SetVisible(SETA_DIREITA, true);
                menuInfo.SetEnabled(SETA_DIREITA, true);
                menuInfo.SetVisible(ATUALIZAR, true);
                menuInfo.SetEnabled(ATUALIZAR, true);

            }
            else if (aba == Abas.Resumo)
            {

            }
        }

        /// <summary>
        /// Fetches the index synchronously under a wait cursor and rebuilds the tree without a
        /// search filter. If the result has no rows, the tree is hidden and labelErro is shown
        /// instead.
        /// </summary>
        private void carregarTreeViewDados()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The query skips rows with a null or empty arquivo, so every tip node gets a file
            // name to build its address from.
            TableConsulta = new DbSite().Fill("SELECT id_dica, ordem, categoria, ordena, titulo, data, arquivo FROM InformacoesDicas WHERE NOT arquivo IS NULL AND NOT arquivo = ''", "Garlavel9ws.asp");

            // When Fill gives null, an empty table with the same columns takes its place. The
            // DataView filters and Select calls in carregarTreeView name these columns, so they
            // still find them.
            if (TableConsulta == null)
            {
                TableConsulta = new DataTable("Consulta");
                TableConsulta.Columns.Add("id_dica", typeof(int));
                TableConsulta.Columns.Add("ordem", typeof(int));
                TableConsulta.Columns.Add("categoria", typeof(string));
                TableConsulta.Columns.Add("ordena", typeof(int));
                TableConsulta.Columns.Add("titulo", typeof(string));
                TableConsulta.Columns.Add("data", typeof(DateTime));
                TableConsulta.Columns.Add("arquivo", typeof(string));
                TableConsulta.AcceptChanges();
            }

            if (TableConsulta.Rows.Count > 0)
            {
                carregarTreeView("");
                treeLista.Visible = true;
                labelErro.Visible = false;
            }
            else
            {
                treeLista.Visible = false;
                labelErro.Visible = true;

            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Clears the tree and rebuilds it from TableConsulta in two sections. When
        /// Program.UltimaData is set, tips dated on or after that day go under a "Novas" node, and
        /// then the remaining tips go into top-level category nodes. With a non-empty pesquisa,
        /// only tips whose title contains it, ignoring case, are added, and categories without such
        /// a tip are left out. Keys are prefixed "novo." or "comum.", so a category found in both
        /// sections gets two distinct keys.
        /// </summary>
        private void carregarTreeView( string pesquisa = "")
        {
            treeLista.Nodes.Clear();
            DataRow[] rows = null;

            string key = "";
            string categoria = "";
            string keyCategoria = "";
            string strWhereData = "";

            // Ticks of 0 means UltimaData holds DateTime's minimum value, and the Novas section is
            // skipped.
            if (Program.UltimaData.Ticks > 0)
            {
                // DataView filter expressions take date literals between # signs in month/day/year
                // order. Only the day part is written, so every tip from midnight of that day
                // onward counts.
                strWhereData = "data >= #" + Program.UltimaData.ToString("MM/dd/yyyy") + "#";

                // ToTable with distinct set to true keeps one row per category, in the order of
                // each category's first row after sorting by Ordem. That order becomes the order
                // of the category nodes.
                DataTable distinctValues = new DataView(this.TableConsulta, strWhereData, "Ordem", DataViewRowState.CurrentRows).ToTable("Categorias", true, "categoria");

                using (distinctValues)
                {
                    if (distinctValues.Rows.Count > 0)
                    {
                        key = "novo.";
                        TreeViewNode nodeNovo = null;

                        if (pesquisa == "") //Se tem pesquisa, não tem que montar a lista inteira
                        {

                            // Without a search, the Novas node always exists and is expanded. Each
                            // category node is attached under it as a child through the referencia
                            // key.
                            nodeNovo = treeLista.Nodes.Add(Type.Missing, Type.Missing, key, "Novas", 5502);
                            nodeNovo.Expanded = true;

                            foreach (DataRow dr in distinctValues.Rows)
                            {
                                categoria = dr["categoria"].ToString();
                                keyCategoria = key + categoria;

                                TreeViewNode nodeCategoria = adicionaCategoria(categoria, keyCategoria, "", key);

                                // Single quotes are doubled so they stay inside the filter's
                                // string literal; a category D'Água becomes 'D''Água'.
                                rows = TableConsulta.Select("categoria = '" + categoria.Replace("'", "''") + "' AND " + strWhereData, ORDEM_TITULO, DataViewRowState.CurrentRows);

                                foreach (DataRow drInfo in rows)
                                {
                                    adicionaTitulo(keyCategoria, drInfo["titulo"].ToString(), drInfo["arquivo"].ToString(), drInfo.Field<DateTime?>("data"));
                                }
                                nodeCategoria.Expanded = true;
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in distinctValues.Rows)
                            {
                                // Matching titles are collected first, so a category node is
                                // created only when at least one of its new tips matches.
                                var tituloResultado = new List<Tuple<string, string, DateTime?>>();
                                rows = TableConsulta.Select("categoria = '" + dr["categoria"].ToString().Replace("'", "''") + "' AND " + strWhereData, ORDEM_TITULO, DataViewRowState.CurrentRows);

                                foreach (DataRow drInfo in rows)
                                {
                                    if (drInfo["titulo"].ToString().ToUpper().Contains(pesquisa.ToUpper()))
                                    {
                                        tituloResultado.Add(new Tuple<string, string, DateTime?>(drInfo["titulo"].ToString(), drInfo["arquivo"].ToString(), drInfo.Field<DateTime?>("data")));
                                    }
                                }

                                if (tituloResultado.Count > 0)
                                {
                                    // The Novas node is created on the first matching category and
                                    // is not expanded here.
                                    if (nodeNovo == null)
                                        nodeNovo = treeLista.Nodes.Add(Type.Missing, Type.Missing, key, "Novas", 5502);
                                        
                                    categoria = dr["categoria"].ToString();
                                    keyCategoria = key + categoria;

                                    TreeViewNode nodeCategoria = adicionaCategoria(categoria, keyCategoria, pesquisa, key);

                                    foreach (Tuple<string, string, DateTime?> drInfo in tituloResultado)
                                    {
                                        adicionaTitulo(keyCategoria, drInfo.Item1, drInfo.Item2, drInfo.Item3, pesquisa);
                                    }
                                    nodeCategoria.Expanded = true;
                                }
                            }
                        }
                        // The tree's Nodes collection is indexed from 1, so this selects the first
                        // node added.
                        if (treeLista.Nodes.Count > 0)
                            treeLista.Nodes[1].Selected = true;

                    }
                }
            }

            // Everything the Novas filter leaves out, plus tips without a date, goes into the
            // ordinary section.
            strWhereData = Program.UltimaData.Ticks > 0 ? "(data < #" + Program.UltimaData.ToString("MM/dd/yyyy") + "# OR data IS NULL)" : "true";
            DataTable restValues = new DataView(this.TableConsulta, strWhereData, "Ordem", DataViewRowState.CurrentRows).ToTable("Categorias", true, "categoria");
            
            using (restValues)
            {
                if (restValues.Rows.Count > 0)
                {
                    key = "comum.";

                    if (pesquisa == "")  //Se tem pesquisa, não tem que montar a lista inteira
                    {
                        foreach (DataRow dr in restValues.Rows)
                        {
                            categoria = dr["categoria"].ToString();
                            keyCategoria = key + categoria;

                            // No referencia is passed, so these category nodes sit at the top
                            // level rather than under a parent.
                            TreeViewNode nodeCategoria = adicionaCategoria(categoria, keyCategoria);

                            rows = TableConsulta.Select("categoria = '" + categoria.Replace("'", "''") + "' AND " + strWhereData, ORDEM_TITULO, DataViewRowState.CurrentRows);

                            foreach (DataRow drInfo in rows)
                            {
                                adicionaTitulo(keyCategoria, drInfo["titulo"].ToString(), drInfo["arquivo"].ToString(), drInfo.Field<DateTime?>("data"));
                            }
                            nodeCategoria.Expanded = true;
                        }
                    }
                    else
                    {
                        foreach (DataRow dr in restValues.Rows)
                        {
                            var tituloResultado = new List<Tuple<string, string, DateTime?>>();
                            rows = TableConsulta.Select("categoria = '" + dr["categoria"].ToString().Replace("'", "''") + "' AND " + strWhereData, ORDEM_TITULO, DataViewRowState.CurrentRows);

                            foreach (DataRow drInfo in rows)
                            {
                                if (drInfo["titulo"].ToString().ToUpper().Contains(pesquisa.ToUpper()))
                                {
                                    tituloResultado.Add(new Tuple<string, string, DateTime?>(drInfo["titulo"].ToString(), drInfo["arquivo"].ToString(), drInfo.Field<DateTime?>("data")));
                                }
                            }

                            if (tituloResultado.Count > 0)
                            {
                                categoria = dr["categoria"].ToString();
                                keyCategoria = key + categoria;

                                TreeViewNode nodeCategoria = adicionaCategoria(categoria, keyCategoria, pesquisa);


                                foreach (Tuple<string, string, DateTime?> drInfo in tituloResultado)
                                {
                                    adicionaTitulo(keyCategoria, drInfo.Item1, drInfo.Item2, drInfo.Item3, pesquisa);
                                }
                                nodeCategoria.Expanded = true;
                            }
                        }
                    }
                    if (treeLista.Nodes.Count > 0)
                        treeLista.Nodes[1].Selected = true;
                }

                // Scrolls the first node into view after both sections are built, including when
                // only the Novas section produced nodes.
                if (treeLista.Nodes.Count > 0)
                    treeLista.Nodes[1].EnsureVisible();
            }
        }

        /// <summary>
        /// The command bar reports the client rectangle left after its bars. All three panels are
        /// stacked on that same rectangle, and HabilitarInterface chooses the visible one.
        /// </summary>
        private void axCommandBars_ResizeClient(object sender, _DCommandBarsEvents_ResizeClientEvent e)
        {
            panelFiltros.Top = e.top;
            panelFiltros.Left = e.left;
            panelFiltros.Width = e.right - e.left;
            panelFiltros.Height = e.bottom - e.top;

            panelResultado.Location = panelFiltros.Location;
            panelResultado.Size = panelFiltros.Size;

            panelResumo.Location = panelFiltros.Location;
            panelResumo.Size = panelFiltros.Size;
        }

        /// <summary>
        /// Adds a category node, at the top level when referencia is null and otherwise as a child
        /// of the node keyed referencia, and returns it so the caller can add tips under key and
        /// expand it. With a search, each distinct exact-case spelling of the match is wrapped in
        /// red bold markup. The spellings are collected first because String.Replace is
        /// case-sensitive. For example, "Rede" searched for "re" finds "Re" at index 0 and becomes
        /// &lt;TextBlock&gt;&lt;Bold&gt;&lt;Run Foreground='Red'
        /// Text='Re'/&gt;&lt;/Bold&gt;de&lt;/TextBlock&gt;.
        /// </summary>
        TreeViewNode adicionaCategoria(string categoria, string key, string pesquisa = "", object referencia = null)
        {

            string strPaciente = categoria;

            if (!String.IsNullOrEmpty(pesquisa))
            {
                if (categoria.ToUpper().Contains(pesquisa.ToUpper()))
                {
                    var tituloResultado = new List<string>();
                    string strTitulo = null;
                    // Each search resumes after the previous hit, so overlapping hits are not
                    // counted: "aaa" searched for "aa" yields one match.
                    int index = strPaciente.ToUpper().IndexOf(pesquisa.ToUpper());
                    while (index > -1)
                    {
                        strTitulo = strPaciente.Substring(index, pesquisa.Length);
                        if (!tituloResultado.Contains(strTitulo))
                            tituloResultado.Add(strTitulo);
                        index = strPaciente.ToUpper().IndexOf(pesquisa.ToUpper(), index + pesquisa.Length);
                    }

                    if (tituloResultado.Count > 0)
                    {
                        foreach (var s in tituloResultado)
                        {
                            strPaciente = "<TextBlock>" + Regex.Replace(categoria, Regex.Escape(pesquisa), m => String.Format("<Bold><Run Foreground='Red' Text='{0}'/></Bold>", m.Value), RegexOptions.IgnoreCase) + "</TextBlock>";
                        }
                    }
                }
            }

            object r, t;
            if (referencia == null)
            {
                r = Type.Missing;
                t = Type.Missing;
            }
            else
            {
                r = referencia;
                t = TreeViewRelationship.xtpTreeViewChild;
            }
            
            return treeLista.Nodes.Add(r, t, key, strPaciente, 5501);

        }

        /// <summary>
        /// Adds a tip as a child of the category node keyed key and stores arquivo in Tag. Category
        /// nodes leave Tag empty, which is how search selection and previous/next tell tips apart.
        /// A tip counts as new only if it has a date, UltimaData is set, and the date is later than
        /// UltimaData.
        /// </summary>
        void adicionaTitulo(string key, string titulo, string arquivo, DateTime? data, string pesquisa = "")
        {

            string tituloNode = titulo;

            bool Novo = data.HasValue && Program.UltimaData.Ticks > 0 && data.Value > Program.UltimaData;

            if (!String.IsNullOrEmpty(pesquisa))
            {
                if (titulo.ToUpper().Contains(pesquisa.ToUpper()))
                {
                    var tituloResultado = new List<string>();
                    string strTitulo = null;
                    // Same match collection as in adicionaCategoria: each distinct exact-case
                    // spelling is kept once, and each search starts after the previous hit.
                    for (int index = titulo.ToUpper().IndexOf(pesquisa.ToUpper()); index > -1; index = titulo.ToUpper().IndexOf(pesquisa.ToUpper(), index + pesquisa.Length))
                    {
                        strTitulo = titulo.Substring(index, pesquisa.Length);
                        if (!tituloResultado.Contains(strTitulo))
                            tituloResultado.Add(strTitulo);
                    }

                    if (tituloResultado.Count > 0)
                    {
                        foreach (var s in tituloResultado)
                        {
                            // For new tips the hit is only coloured, because the whole title is
                            // wrapped in Bold below. For other tips the hit alone is bold and red.
                            if (Novo)
                                tituloNode = "<TextBlock>" + Regex.Replace(titulo, Regex.Escape(pesquisa), m => String.Format("<Run Foreground='Red' Text='{0}'/>", m.Value), RegexOptions.IgnoreCase) + "</TextBlock>";
                            else
                                tituloNode = "<TextBlock>" + Regex.Replace(titulo, Regex.Escape(pesquisa), m => String.Format("<Bold><Run Foreground='Red' Text='{0}'/></Bold>", m.Value), RegexOptions.IgnoreCase) + "</TextBlock>";
                        }

                        if (Novo)
                            tituloNode = "<TextBlock><Bold>" + tituloNode + "</Bold></TextBlock>";
                    }
                }
            }

            // New and other tips get different icons. The node's Bold flag repeats the new marking
            // for titles that carry no markup.
            TreeViewNode nodeItens = treeLista.Nodes.Add(key, TreeViewRelationship.xtpTreeViewChild, Type.Missing, tituloNode, Novo ? 6601 : 6602);
            nodeItens.Tag = arquivo;
            nodeItens.Bold = Novo;
        }

        /// <summary>
        /// Rebuilds the tree filtered by the trimmed search text, where empty text lists
        /// everything. It then selects the first node with a Tag, which is the first matching tip,
        /// and moves focus to the tree so Enter opens it.
        /// </summary>
        private void botaoPesquisar_ClickEvent(object sender, EventArgs e)
        {
            carregarTreeView(textoPesquisa.Text.Trim());
            for (int i = 1; i <= treeLista.Nodes.Count; i++)
            {
                if (treeLista.Nodes[i].Tag != null)
                {
                    if (treeLista.SelectedItem != null)
                        treeLista.SelectedItem.Selected = false;
                    treeLista.Nodes[i].Selected = true;
                    treeLista.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Return in the search box runs the same search as the button.
        /// </summary>
        private void textoPesquisa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                botaoPesquisar_ClickEvent(botaoPesquisar, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the selected tip; category nodes have no Tag and are ignored. A HEAD request
        /// confirms the page exists before the browser is touched. On success the browser goes to
        /// about:blank and then to the tip, and the view switches to Resultado; otherwise the
        /// browser is left blank, the tree view is shown and a warning appears. Previous, next,
        /// Enter and double-click all come through here.
        /// </summary>
        private void treeLista_DblClick(object sender, EventArgs e)
        {

            if (treeLista.SelectedItem != null)
            {
                string strArquivo = Convert.ToString(treeLista.SelectedItem.Tag);
                if (!String.IsNullOrEmpty(strArquivo))
                {
                    Cursor c = Cursors.WaitCursor;
                    Cursor.Current = c;
                    Cursor.Current = c;
                    string strLocal = string.Format(@"http://dicas.example/dicas/{0}.htm", strArquivo);

                    // The flag is set before each programmatic Navigate because
                    // webBrowser_Navigated clears it. The about:blank navigation can complete
                    // during the DoEvents calls, before the second Navigate.
                    acessandoPeloMenu = true;
                    if (RemoteFileExists(strLocal))
                    {
                        carregouDica = true;
                        // Blanking first clears the previous tip before the new one loads.
                        webBrowser.Navigate("about:blank", false);
                        // DoEvents pumps pending messages so the navigation events run before the
                        // next step. Other handlers, including further clicks, can also run inside
                        // these calls.
                        Application.DoEvents();
                        Application.DoEvents();

                        acessandoPeloMenu = true;
                        webBrowser.Navigate(strLocal, false);
                        Application.DoEvents();
                        Application.DoEvents();

                    }
                    else
                    {
                        webBrowser.Navigate("about:blank", false);
                        carregouDica = false;
                    }

                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();

                    c = Cursors.Default;
                    Cursor.Current = c;
                    Cursor.Current = c;

                    if (carregouDica)
                    {
                        HabilitarInterface(Abas.Resultado);
                    }
                    else
                    {
                        HabilitarInterface(Abas.Selecao);
                        MessageBox.Show("A dica não está disponível!", "Garlavel Dicas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                    }
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Cancels every navigation the form did not start itself, such as a link clicked inside a
        /// tip. Absolute http, https and mailto addresses are passed to Process.Start, which opens
        /// them with the system's default handler; any other scheme is simply blocked.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!acessandoPeloMenu)
            {
                e.Cancel = true;
                Uri url = e.Url;
                if (url != null && url.IsAbsoluteUri &&
                    (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps || url.Scheme == Uri.UriSchemeMailto))
                {
                    System.Diagnostics.Process.Start(url.AbsoluteUri);
                }
            }
        }

        /// <summary>
        /// Clears the flag after each completed navigation, so the next navigation started from
        /// inside the page is intercepted.
        /// </summary>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            acessandoPeloMenu = false;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            ProgramUtil.Kill();
        }

        /// <summary>
        /// Sends a HEAD request with a 2-second timeout and returns true only for status 200. Error
        /// statuses make GetResponse throw a WebException. Timeouts, name resolution failures and
        /// an address that does not produce an HttpWebRequest also end in the catch, so all of
        /// these return false.
        /// </summary>
        private bool RemoteFileExists(string url)
        {
            //Cria uma requisição com "http" em url
            try
            {
                HttpWebRequest WebReq;
                WebReq = WebRequest.Create(url) as HttpWebRequest;
                WebReq.Timeout = 2000;//2 seg
                WebReq.Method = "HEAD";
                HttpWebResponse webResp = WebReq.GetResponse() as HttpWebResponse;
                webResp.Close();
                return (webResp.StatusCode == HttpStatusCode.OK); //St.Code 200 - a url existe
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A key code of 13, the carriage return sent by Enter, opens the selected tip the same way
        /// as a double-click.
        /// </summary>
        private void treeLista_KeyPressEvent(object sender, _DTreeViewEvents_KeyPressEvent e)
        {
            if (e.keyAscii == 13)
                treeLista_DblClick(sender, EventArgs.Empty);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Each key runs
        /// a menu command only when menuInfo currently shows that item as visible and enabled, so
        /// shortcuts follow the state set by HabilitarInterface. Key 68 goes to the tip view (71)
        /// unless it is typed in the search box, 83 to the tree (70), and 73 prints (74).
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 68 && ActiveControl != textoPesquisa) //Aba dados
            {
                if (menuInfo.GetVisible(71) && menuInfo.GetEnabled(71))
                {
                    menuInfo_Execute(menuInfo, new MenuInfoEventArgs(71));
                }
            }
            else if (e.KeyValue == 83)
            {
                if (menuInfo.GetVisible(70) && menuInfo.GetEnabled(70))
                {
                    menuInfo_Execute(menuInfo, new MenuInfoEventArgs(70));
                }
            }
            else if (e.KeyValue == 73) //Aba impressão
            {
                if (menuInfo.GetVisible(74) && menuInfo.GetEnabled(74))
                {
                    menuInfo_Execute(menuInfo, new MenuInfoEventArgs(74));
                }
            }
        }

        /// <summary>
        /// Walks the Nodes collection backwards from the selected node's Index down to 1, skipping
        /// untagged category nodes, then selects the first tip found and opens it through
        /// treeLista_DblClick. For example, with 1 Novas, 2 a category, 3 tip A and 4 tip B: from B
        /// the loop checks 3 and opens A. From A it checks 2 and 1, finds no Tag and does nothing.
        /// </summary>
        void moveDicaAnterior()
        {
            if (treeLista.SelectedItem != null)
            {
                for (int i = treeLista.SelectedItem.Index - 1; i > 0; i--)
                {
                    if (treeLista.Nodes[i].Tag != null)
                    {
                        treeLista.Nodes[i].Selected = true;
                        treeLista_DblClick(treeLista, EventArgs.Empty);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of moveDicaAnterior, going forward up to Nodes.Count. Category nodes and the move
        /// from the Novas section to the ordinary one are passed over because they are untagged,
        /// and on the last tip nothing happens.
        /// </summary>
        void moveDicaProxima()
        {
            if (treeLista.SelectedItem != null)
            {
                for (int i = treeLista.SelectedItem.Index + 1; i <= treeLista.Nodes.Count; i++)
                {
                    if (treeLista.Nodes[i].Tag != null)
                    {
                        treeLista.Nodes[i].Selected = true;
                        treeLista_DblClick(treeLista, EventArgs.Empty);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the "no tips" message centred in the tree panel whenever the panel resizes.
        /// </summary>
        private void panelFiltros_SizeChanged(object sender, EventArgs e)
        {
            labelErro.Top = (panelFiltros.Height - labelErro.Height) / 2;
            labelErro.Left = (panelFiltros.Width - labelErro.Width) / 2;
        }
    }
}
