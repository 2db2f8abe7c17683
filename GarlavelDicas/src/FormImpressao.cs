/*
 * Shows a modal print dialog that lists every installed printer, can add a PDF printer entry, and
 * returns the chosen printer name, orientation and line interval through read-only properties
 * after Imprimir is clicked. OnLoad builds the list and reads the saved PDF-as-default choice
 * through DbSeguranca, which exists only when a HostInfo was passed to the constructor; without
 * one the choice is neither read nor written. The checkbox handler moves the "default" icon
 * between the system default printer and the PDF entry and writes the choice back. HostInfo reads
 * configuration values from a host object by property name through reflection and returns defaults
 * whenever a read fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace Garlavel
{
    public class FormImpressao : Form
    {
        /// <summary>
        /// Icon indexes for the PDF entry. The checkbox handler swaps NORMAL and PADRAO, and the
        /// other two are only compared against.
        /// </summary>
        private const int ICON_GARLAVEL_PDF_NORMAL = 504;
        private const int ICON_GARLAVEL_PDF_PADRAO = 505;
        private const int ICON_GARLAVEL_PDF_NAO_INSTALADO = 506;
        private const int ICON_GARLAVEL_PDF_ATUALIZAR = 507;

        /// <summary>
        /// Text of the PDF list entry. IsPDFPrinter compares the returned printer name against it,
        /// so the list text and this constant must stay identical.
        /// </summary>
        private const string PDF_PRINTER_NOME = "Garlavel PDF";

        /// <summary>
        /// The list item of the system default printer, or null if no installed printer matches the
        /// default name. The checkbox handler switches its icon.
        /// </summary>
        private XtremeSuiteControls.ListViewItem vItemPadrao;
        /// <summary>
        /// The PDF list entry, null until OnLoad adds it. The checkbox handler returns at once
        /// while it is null.
        /// </summary>
        private XtremeSuiteControls.ListViewItem vItemGarlavelPDV;

        private string fPrinterName;
        private string fNome;
        private AxXtremeSuiteControls.AxPushButton botaoImprimir;
        private AxXtremeSuiteControls.AxPushButton botaoCancelar;
        private AxXtremeSuiteControls.AxTabControl axTabControl;
        private AxXtremeSuiteControls.AxGroupBox grupoImpressora;
        private AxXtremeSuiteControls.AxListView listImpressoras;
        private AxXtremeSuiteControls.AxGroupBox grupoLinha;
        private AxXtremeSuiteControls.AxGroupBox grupoOrientacao;
        private AxXtremeSuiteControls.AxTabControlPage axTabControlPage;
        private AxXtremeSuiteControls.AxRadioButton opRetrato;
        private AxXtremeSuiteControls.AxRadioButton opPaisagem;
        private Garlavel.Controls.InteitoEdit textoLinhas;
        private Garlavel.Controls.LabelEdit labelLinhas;
        private Garlavel.Controls.LabelEdit labelLinhas2;
        private Garlavel.Controls.CheckBoxEdit ckGarlavelPDF;

        /// <summary>
        /// Static switches read in OnLoad. Callers set them before showing the dialog, and they
        /// hold for every later instance in the process; OnLoad itself may set MostrarImpressoraPDF
        /// to false.
        /// </summary>
        public static bool MostrarImpressoraPDF = false;
        public static bool MostrarOrientacao = true;
        public static bool MostrarLinhas = true;

        /// <summary>
        /// Needed for the PDF permission lookup, since the parameterless constructor leaves
        /// fHostInfo null.
        /// </summary>
        public FormImpressao(HostInfo hostInfo)
            : this()
        {
            fHostInfo = hostInfo;
        }

        private HostInfo fHostInfo = null;
        private DbSeguranca fSeguranca = null;
        /// <summary>
        /// The default of 3 is what OnLoad shows in textoLinhas. After Imprimir is clicked it holds
        /// the typed value, or 0 when the field is hidden or empty.
        /// </summary>
        private int fIntervaloLinhas = 3;
        private bool fLandscape = false;

        private System.ComponentModel.IContainer components = null;

        public FormImpressao()
            : base()
        {
            InitializeComponent();
        }

        public int IntervaloLinhas
        {
            get { return fIntervaloLinhas; }
        }

        public bool Landscape
        {
            get { return fLandscape; }
        }

        public string PrinterName
        {
            get
            {
                return fPrinterName;
            }
        }

        /// <summary>
        /// Never returns null: an unset or null name reads as an empty string.
        /// </summary>
        public string Nome
        {
            get
            {
                if (fNome == null)
                    fNome = string.Empty;
                return fNome;
            }
            set
            {
                fNome = value;
            }
        }

        /// <summary>
        /// True only when the confirmed selection was the PDF entry, because PrinterName is copied
        /// from the selected item's text.
        /// </summary>
        public bool IsPDFPrinter { get { return fPrinterName == PDF_PRINTER_NOME; } } 

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e); // Mono scales the form before its controls, so the layout is redone at the scaled size.

            textoLinhas.Text = IntervaloLinhas.ToString();

            IImageManagerIcons manager = Repositorio.Current.Icons as IImageManagerIcons;
            listImpressoras.Icons = (ImageManagerIcons)manager;

            opRetrato.Value = true;
            axTabControlPage.SendToBack();
            axTabControl.SendToBack();

            if (fHostInfo != null)
            {
                // fSeguranca is created only when there is a host, so every later permission call
                // checks it first.
                fSeguranca = new DbSeguranca(new DbConfig(fHostInfo.HostContainer));

                // The PDF option is dropped when GarlavelPDF.dll is not in the folder of the host's
                // database file. Because the flag is static, this also hides the option in later
                // dialogs in the same process.
                if (MostrarImpressoraPDF)
                {
                    string dbArquivo = fHostInfo.DbArquivo;
                    string pasta = string.IsNullOrEmpty(dbArquivo) ? null : System.IO.Path.GetDirectoryName(dbArquivo);
                    if (pasta == null || !System.IO.File.Exists(System.IO.Path.Combine(pasta, "GarlavelPDF.dll")))
                        MostrarImpressoraPDF = false;
                }
                
                // Checked is set before the printer loop because the loop reads it to decide
                // whether the system default printer gets the default icon. CheckedChanged raised
                // here returns early, since vItemGarlavelPDV is still null.
                if (MostrarImpressoraPDF)
                {
                    if (fSeguranca.PermissoesV6((int)Permissao.IMPRIMIR_EM_PDF, fHostInfo.IDUsuario, false, false))
                        ckGarlavelPDF.Checked = true;
                    else
                        ckGarlavelPDF.Checked = false;
                }
            }

            // Icon 88 goes to the system default printer unless the PDF entry is taken as default;
            // every other printer gets 74.
            int icon = 74;
            bool isPrinterDefault = false;
            listImpressoras.ListItems.Clear();
            // A new PrinterSettings starts on the system default printer, so its PrinterName shows
            // which installed printer is the default.
            PrinterSettings s = new PrinterSettings();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (s.PrinterName == printer)
                {
                    isPrinterDefault = true;
                    if (!MostrarImpressoraPDF || !ckGarlavelPDF.Checked)
                        icon = 88;
                }
                else
                {
                    isPrinterDefault = false;
                    icon = 74;
                }

                listImpressoras.ListItems.Add(Missing.Value, Missing.Value, printer, icon);
                if (isPrinterDefault)
                {
                    // Indexing by Count fetches the item just added, since this collection counts
                    // from 1.
                    vItemPadrao = listImpressoras.ListItems[listImpressoras.ListItems.Count];
                    vItemPadrao.Selected = true;
                }
            }

            if (MostrarImpressoraPDF)
            {
                ckGarlavelPDF.Visible = true;

                // Re-reads the permission. With no fSeguranca (no host), the box starts unchecked.
                if (fSeguranca != null && fSeguranca.PermissoesV6((int)Permissao.IMPRIMIR_EM_PDF, fHostInfo.IDUsuario, false, false))
                {
                    ckGarlavelPDF.Checked = true;
                }
                else
                {
                    ckGarlavelPDF.Checked = false;
                }

                // The PDF entry is placed after all real printers. If the box is checked, it is
                // selected after the default printer that the loop selected.
                vItemGarlavelPDV = listImpressoras.ListItems.Add(Missing.Value, Missing.Value, PDF_PRINTER_NOME, GetIconGarlavelPDF());

                if (ckGarlavelPDF.Checked)
                {
                    vItemGarlavelPDV.Selected = true;
                }
            }
            else
            {
                ckGarlavelPDF.Visible = false;
            }

            // The visibility flags are applied last. Hiding the line group also makes
            // botaoImprimir_ClickEvent return an interval of 0.
            grupoLinha.Visible = labelLinhas.Visible = labelLinhas2.Visible = textoLinhas.Visible = MostrarLinhas;
            grupoOrientacao.Enabled = opRetrato.Enabled = opPaisagem.Enabled = MostrarOrientacao;
        }

        /// <summary>
        /// Returns only NORMAL or PADRAO, following the checkbox.
        /// </summary>
        private int GetIconGarlavelPDF()
        {
            if (ckGarlavelPDF.Checked)
                return ICON_GARLAVEL_PDF_PADRAO;
            else
                return ICON_GARLAVEL_PDF_NORMAL;
        }

        /// <summary>
        /// Lays out the buttons and tab control from the current size. For example, with ClientSize
        /// 541×268 outside Office 2013: Cancel Left = 541 − 94 − 7 = 440, Imprimir Left = 440 − 94
        /// − 6 = 340, both Top = 268 − 21 − 7 = 240, and tab height = 268 − 41 = 227. The Office
        /// 2013 branch measures from the outer Width and shows axTabControlPage fitted inside the
        /// tab control; other themes hide it.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (TemaUtil.Atual is TemaOffice2013)
            {
                botaoCancelar.Left = this.Width - botaoCancelar.Width - 9;
                botaoImprimir.Left = botaoCancelar.Left - botaoImprimir.Width - 6;

                botaoCancelar.Top = ClientSize.Height - botaoCancelar.Height - 7;
                botaoImprimir.Top = botaoCancelar.Top;

                axTabControl.Left = 1;
                axTabControl.Width = this.Width - 4;
                axTabControl.Height = ClientSize.Height - 41;

                axTabControlPage.Top = axTabControl.Top + 21;
                axTabControlPage.Left = axTabControl.Left + 2;
                axTabControlPage.Width = axTabControl.Width - 4;
                axTabControlPage.Height = axTabControl.Height - 23;
                axTabControlPage.Visible = true;
            }
            else
            {
                botaoCancelar.Left = ClientSize.Width - botaoCancelar.Width - 7;
                botaoImprimir.Left = botaoCancelar.Left - botaoImprimir.Width - 6;

                botaoCancelar.Top = ClientSize.Height - botaoCancelar.Height - 7;
                botaoImprimir.Top = botaoCancelar.Top;

                axTabControl.Left = 1;
                axTabControl.Width = ClientSize.Width - 2;
                axTabControl.Height = ClientSize.Height - 41;

                axTabControlPage.Top = axTabControl.Top + 21;
                axTabControlPage.Visible = false;
            }
        }

        /// <summary>
        /// Orientation and interval are captured first, then the dialog is accepted only if a
        /// printer is selected. With none selected, a message appears, the dialog stays open and
        /// PrinterName keeps its previous value. An empty interval becomes 0.
        /// </summary>
        private void botaoImprimir_ClickEvent(object sender, EventArgs e)
        {
            fLandscape = opPaisagem.Value;

            if (grupoLinha.Visible)
                fIntervaloLinhas = string.IsNullOrEmpty(textoLinhas.Text) ? 0 : Convert.ToInt32(textoLinhas.Text);
            else
                fIntervaloLinhas = 0;
            
            if (listImpressoras.SelectedItem == null)
            {
                MessageBox.Show("Nenhuma impressora selecionada!",
                    "Garlavel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                fPrinterName = listImpressoras.SelectedItem.Text;
                DialogResult = DialogResult.OK;
            }
        }

        private void botaoCancelar_ClickEvent(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clearing the other option keeps portrait and landscape exclusive. Landscape is read from
        /// opPaisagem alone.
        /// </summary>
        private void opRetrato_ClickEvent(object sender, EventArgs e)
        {
            if (opRetrato.Value)
            {
                opPaisagem.Value = false;
            }
        }

        private void opPaisagem_ClickEvent(object sender, EventArgs e)
        {
            if (opPaisagem.Value)
            {
                opRetrato.Value = false;
            }
        }

        /// <summary>
        /// Moves the "default" mark. When checked, the PDF entry gets PADRAO and the default
        /// printer gets icon 74; when unchecked, PADRAO goes back to NORMAL and the default printer
        /// gets 88. Only icons in the expected state change, so NAO_INSTALADO and ATUALIZAR are
        /// left for the check below.
        /// </summary>
        private void ckGarlavelPDF_CheckedChanged(object sender, EventArgs e)
        {
            if (vItemGarlavelPDV == null) return;

            XtremeSuiteControls.ListViewItem nSelectVItem = null;
            nSelectVItem = listImpressoras.SelectedItem;

            if (ckGarlavelPDF.Checked)
            {
                if (vItemPadrao != null)
                {
                    vItemPadrao.Icon = 74;
                }
                if (vItemGarlavelPDV.Icon == ICON_GARLAVEL_PDF_NORMAL)
                {
                    vItemGarlavelPDV.Icon = ICON_GARLAVEL_PDF_PADRAO;
                }
            }
            else
            {
                if (vItemGarlavelPDV.Icon == ICON_GARLAVEL_PDF_PADRAO)
                {
                    vItemGarlavelPDV.Icon = ICON_GARLAVEL_PDF_NORMAL;
                }

                if (vItemPadrao != null)
                {
                    vItemPadrao.Icon = 88;
                }
            }

            // A not-installed or needs-update icon is replaced with the current state only when
            // GarlavelPDF_Atualizado reports true.
            if (vItemGarlavelPDV.Icon == ICON_GARLAVEL_PDF_NAO_INSTALADO || vItemGarlavelPDV.Icon == ICON_GARLAVEL_PDF_ATUALIZAR)
            {
                if (GarlavelPDF_Atualizado())
                {
                    vItemGarlavelPDV.Icon = GetIconGarlavelPDF();
                }
            }

            // Deselecting and reselecting each changed item makes the list redraw its new icon.
            // The previous selection is then restored, and the PDF entry is selected if the box is
            // checked.
            vItemGarlavelPDV.Selected = false;
            vItemGarlavelPDV.Selected = true;
            if (vItemPadrao != null)
            {
                vItemPadrao.Selected = false;
                vItemPadrao.Selected = true;
            }

            // Força a atualização da formatação do item que estava selecionado.
            if (nSelectVItem != null)
            {
                nSelectVItem.Selected = false;
                nSelectVItem.Selected = true;
            }

            if (ckGarlavelPDF.Checked && !vItemGarlavelPDV.Selected)
            {
                vItemGarlavelPDV.Selected = true;
            }

            // Sends the new state for the current user, passing true as the third argument where
            // the reads in OnLoad pass false. Skipped when no host was given.
            if (fSeguranca != null)
                fSeguranca.PermissoesV6((int)Permissao.IMPRIMIR_EM_PDF, fHostInfo.IDUsuario, true, ckGarlavelPDF.Checked);
        }

        private bool GarlavelPDF_Atualizado()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImpressao));
            this.opPaisagem = new AxXtremeSuiteControls.AxRadioButton();
            this.opRetrato = new AxXtremeSuiteControls.AxRadioButton();
            this.axTabControlPage = new AxXtremeSuiteControls.AxTabControlPage();
            this.grupoLinha = new AxXtremeSuiteControls.AxGroupBox();
            this.grupoOrientacao = new AxXtremeSuiteControls.AxGroupBox();
            this.listImpressoras = new AxXtremeSuiteControls.AxListView();
            this.grupoImpressora = new AxXtremeSuiteControls.AxGroupBox();
            this.axTabControl = new AxXtremeSuiteControls.AxTabControl();
            this.botaoCancelar = new AxXtremeSuiteControls.AxPushButton();
            this.botaoImprimir = new AxXtremeSuiteControls.AxPushButton();
            this.ckGarlavelPDF = new Garlavel.Controls.CheckBoxEdit();
            this.labelLinhas2 = new Garlavel.Controls.LabelEdit();
            this.textoLinhas = new Garlavel.Controls.InteitoEdit();
            this.labelLinhas = new Garlavel.Controls.LabelEdit();
            ((System.ComponentModel.ISupportInitialize)(this.opPaisagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opRetrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoOrientacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listImpressoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoImpressora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoImprimir)).BeginInit();
            this.SuspendLayout();
            // 
            // opPaisagem
            // 
            this.opPaisagem.Location = new System.Drawing.Point(21, 193);
            this.opPaisagem.Name = "opPaisagem";
            this.opPaisagem.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("opPaisagem.OcxState")));
            this.opPaisagem.Text = "Paisagem";
            this.opPaisagem.Size = new System.Drawing.Size(85, 20);
            this.opPaisagem.TabIndex = 6;
            this.opPaisagem.ClickEvent += new System.EventHandler(this.opPaisagem_ClickEvent);
            // 
            // opRetrato
            // 
            this.opRetrato.Location = new System.Drawing.Point(21, 172);
            this.opRetrato.Name = "opRetrato";
            this.opRetrato.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("opRetrato.OcxState")));
            this.opRetrato.Size = new System.Drawing.Size(85, 20);
            this.opRetrato.TabIndex = 5;
            this.opRetrato.Text = "Retrato";
            this.opRetrato.ClickEvent += new System.EventHandler(this.opRetrato_ClickEvent);
            // 
            // axTabControlPage
            // 
            this.axTabControlPage.Enabled = true;
            this.axTabControlPage.Location = new System.Drawing.Point(295, 183);
            this.axTabControlPage.Name = "axTabControlPage";
            this.axTabControlPage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlPage.OcxState")));
            this.axTabControlPage.Size = new System.Drawing.Size(69, 47);
            this.axTabControlPage.TabIndex = 9;
            this.axTabControlPage.TabStop = false;
            // 
            // grupoLinha
            // 
            this.grupoLinha.Location = new System.Drawing.Point(120, 156);
            this.grupoLinha.Name = "grupoLinha";
            this.grupoLinha.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grupoLinha.OcxState")));
            this.grupoLinha.Text = "Linhas";
            this.grupoLinha.Size = new System.Drawing.Size(169, 64);
            this.grupoLinha.TabIndex = 4;
            // 
            // grupoOrientacao
            // 
            this.grupoOrientacao.Location = new System.Drawing.Point(12, 156);
            this.grupoOrientacao.Name = "grupoOrientacao";
            this.grupoOrientacao.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grupoOrientacao.OcxState")));
            this.grupoOrientacao.Text = "Orientação";
            this.grupoOrientacao.Size = new System.Drawing.Size(97, 64);
            this.grupoOrientacao.TabIndex = 3;
            // 
            // listImpressoras
            // 
            this.listImpressoras.Location = new System.Drawing.Point(21, 51);
            this.listImpressoras.Name = "listImpressoras";
            this.listImpressoras.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("listImpressoras.OcxState")));
            this.listImpressoras.Size = new System.Drawing.Size(487, 90);
            this.listImpressoras.TabIndex = 2;
            // 
            // grupoImpressora
            // 
            this.grupoImpressora.Location = new System.Drawing.Point(12, 33);
            this.grupoImpressora.Name = "grupoImpressora";
            this.grupoImpressora.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grupoImpressora.OcxState")));
            this.grupoImpressora.Text = "Impressora";
            this.grupoImpressora.Size = new System.Drawing.Size(505, 118);
            this.grupoImpressora.TabIndex = 1;
            this.grupoImpressora.TabStop = false;
            // 
            // axTabControl
            // 
            this.axTabControl.Location = new System.Drawing.Point(6, 6);
            this.axTabControl.Name = "axTabControl";
            this.axTabControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl.OcxState")));
            this.axTabControl.Size = new System.Drawing.Size(530, 228);
            this.axTabControl.TabIndex = 0;
            this.axTabControl.TabStop = false;
            // 
            // botaoCancelar
            // 
            this.botaoCancelar.Location = new System.Drawing.Point(439, 240);
            this.botaoCancelar.Name = "botaoCancelar";
            this.botaoCancelar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("botaoCancelar.OcxState")));
            this.botaoCancelar.Text = "Cancelar";
            this.botaoCancelar.Size = new System.Drawing.Size(94, 21);
            this.botaoCancelar.TabIndex = 11;
            this.botaoCancelar.ClickEvent += new System.EventHandler(this.botaoCancelar_ClickEvent);
            // 
            // botaoImprimir
            // 
            this.botaoImprimir.Location = new System.Drawing.Point(340, 240);
            this.botaoImprimir.Name = "botaoImprimir";
            this.botaoImprimir.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("botaoImprimir.OcxState")));
            this.botaoImprimir.Text = "Imprimir";
            this.botaoImprimir.Size = new System.Drawing.Size(94, 21);
            this.botaoImprimir.TabIndex = 10;
            this.botaoImprimir.ClickEvent += new System.EventHandler(this.botaoImprimir_ClickEvent);
            // 
            // ckGarlavelPDF
            // 
            this.ckGarlavelPDF.AutoSize = true;
            this.ckGarlavelPDF.BackColor = System.Drawing.Color.Transparent;
            this.ckGarlavelPDF.Location = new System.Drawing.Point(295, 158);
            this.ckGarlavelPDF.Name = "ckGarlavelPDF";
            this.ckGarlavelPDF.Size = new System.Drawing.Size(229, 17);
            this.ckGarlavelPDF.TabIndex = 12;
            this.ckGarlavelPDF.Text = "Definir Garlavel PDF como impressora padrão";
            this.ckGarlavelPDF.UseVisualStyleBackColor = false;
            this.ckGarlavelPDF.CheckedChanged += new System.EventHandler(this.ckGarlavelPDF_CheckedChanged);
            // 
            // labelLinhas2
            // 
            this.labelLinhas2.AutoSize = true;
            this.labelLinhas2.Location = new System.Drawing.Point(247, 186);
            this.labelLinhas2.Name = "labelLinhas2";
            this.labelLinhas2.Size = new System.Drawing.Size(34, 13);
            this.labelLinhas2.TabIndex = 8;
            this.labelLinhas2.Text = "linhas";
            // 
            // textoLinhas
            // 
            this.textoLinhas.DataField = null;
            this.textoLinhas.EditValue = null;
            this.textoLinhas.Location = new System.Drawing.Point(213, 183);
            this.textoLinhas.Name = "textoLinhas";
            this.textoLinhas.Size = new System.Drawing.Size(30, 20);
            this.textoLinhas.TabIndex = 8;
            this.textoLinhas.Value = 0;
            // 
            // labelLinhas
            // 
            this.labelLinhas.AutoSize = true;
            this.labelLinhas.Location = new System.Drawing.Point(127, 186);
            this.labelLinhas.Name = "labelLinhas";
            this.labelLinhas.Size = new System.Drawing.Size(85, 13);
            this.labelLinhas.TabIndex = 7;
            this.labelLinhas.Text = "Impressa a cada";
            // 
            // FormImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 268);
            this.Controls.Add(this.ckGarlavelPDF);
            this.Controls.Add(this.labelLinhas2);
            this.Controls.Add(this.textoLinhas);
            this.Controls.Add(this.labelLinhas);
            this.Controls.Add(this.opPaisagem);
            this.Controls.Add(this.opRetrato);
            this.Controls.Add(this.axTabControlPage);
            this.Controls.Add(this.grupoLinha);
            this.Controls.Add(this.grupoOrientacao);
            this.Controls.Add(this.listImpressoras);
            this.Controls.Add(this.grupoImpressora);
            this.Controls.Add(this.axTabControl);
            this.Controls.Add(this.botaoCancelar);
            this.Controls.Add(this.botaoImprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImpressao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir";
            ((System.ComponentModel.ISupportInitialize)(this.opPaisagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opRetrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoOrientacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listImpressoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoImpressora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoImprimir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
