namespace Garlavel
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.Panel panelResultado;
        private AxXtremeCommandBars.AxCommandBars axCommandBars;
        private System.Windows.Forms.Panel panelResumo;
        private System.Windows.Forms.WebBrowser webBrowser;
        private AxXtremeSuiteControls.AxPushButton botaoPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textoPesquisa;
        private AxXtremeSuiteControls.AxTreeView treeLista;
        private System.Windows.Forms.Label labelVersao;
        private System.Windows.Forms.Label labelErro;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.treeLista = new AxXtremeSuiteControls.AxTreeView();
            this.labelVersao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textoPesquisa = new System.Windows.Forms.TextBox();
            this.botaoPesquisar = new AxXtremeSuiteControls.AxPushButton();
            this.panelResultado = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.axCommandBars = new AxXtremeCommandBars.AxCommandBars();
            this.panelResumo = new System.Windows.Forms.Panel();
            this.labelErro = new System.Windows.Forms.Label();
            this.panelFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoPesquisar)).BeginInit();
            this.panelResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCommandBars)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelErro);
            this.panelFiltros.Controls.Add(this.treeLista);
            this.panelFiltros.Controls.Add(this.labelVersao);
            this.panelFiltros.Controls.Add(this.label1);
            this.panelFiltros.Controls.Add(this.textoPesquisa);
            this.panelFiltros.Controls.Add(this.botaoPesquisar);
            this.panelFiltros.Location = new System.Drawing.Point(30, 69);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(506, 188);
            this.panelFiltros.TabIndex = 0;
            this.panelFiltros.SizeChanged += new System.EventHandler(this.panelFiltros_SizeChanged);
            // 
            // treeLista
            // 
            this.treeLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeLista.Location = new System.Drawing.Point(1, 31);
            this.treeLista.Name = "treeLista";
            this.treeLista.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("treeLista.OcxState")));
            this.treeLista.Size = new System.Drawing.Size(503, 155);
            this.treeLista.TabIndex = 3;
            this.treeLista.KeyPressEvent += new AxXtremeSuiteControls._DTreeViewEvents_KeyPressEventHandler(this.treeLista_KeyPressEvent);
            this.treeLista.DblClick += new System.EventHandler(this.treeLista_DblClick);
            // 
            // labelVersao
            // 
            this.labelVersao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersao.Location = new System.Drawing.Point(342, 4);
            this.labelVersao.Name = "labelVersao";
            this.labelVersao.Size = new System.Drawing.Size(161, 20);
            this.labelVersao.TabIndex = 0;
            this.labelVersao.Text = "#";
            this.labelVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Palavra";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textoPesquisa
            // 
            this.textoPesquisa.Location = new System.Drawing.Point(66, 5);
            this.textoPesquisa.Name = "textoPesquisa";
            this.textoPesquisa.Size = new System.Drawing.Size(100, 20);
            this.textoPesquisa.TabIndex = 1;
            this.textoPesquisa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textoPesquisa_KeyUp);
            // 
            // botaoPesquisar
            // 
            this.botaoPesquisar.Location = new System.Drawing.Point(172, 5);
            this.botaoPesquisar.Name = "botaoPesquisar";
            this.botaoPesquisar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("botaoPesquisar.OcxState")));
            this.botaoPesquisar.Text = "Pesquisar";
            this.botaoPesquisar.Size = new System.Drawing.Size(100, 20);
            this.botaoPesquisar.TabIndex = 2;
            this.botaoPesquisar.TabStop = false;
            this.botaoPesquisar.ClickEvent += new System.EventHandler(this.botaoPesquisar_ClickEvent);
            // 
            // panelResultado
            // 
            this.panelResultado.Controls.Add(this.webBrowser);
            this.panelResultado.Location = new System.Drawing.Point(140, 172);
            this.panelResultado.Name = "panelResultado";
            this.panelResultado.Size = new System.Drawing.Size(501, 223);
            this.panelResultado.TabIndex = 1;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(501, 223);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            this.webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
            // 
            // axCommandBars
            // 
            this.axCommandBars.Enabled = true;
            this.axCommandBars.Location = new System.Drawing.Point(5, 12);
            this.axCommandBars.Name = "axCommandBars";
            this.axCommandBars.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCommandBars.OcxState")));
            this.axCommandBars.Size = new System.Drawing.Size(24, 24);
            this.axCommandBars.TabIndex = 3;
            this.axCommandBars.ResizeClient += new AxXtremeCommandBars._DCommandBarsEvents_ResizeClientEventHandler(this.axCommandBars_ResizeClient);
            // 
            // panelResumo
            // 
            this.panelResumo.Location = new System.Drawing.Point(573, 35);
            this.panelResumo.Name = "panelResumo";
            this.panelResumo.Size = new System.Drawing.Size(68, 91);
            this.panelResumo.TabIndex = 2;
            this.panelResumo.Visible = false;
            // 
            // labelErro
            // 
            this.labelErro.AutoSize = true;
            this.labelErro.BackColor = System.Drawing.Color.Transparent;
            this.labelErro.Location = new System.Drawing.Point(263, 64);
            this.labelErro.Name = "labelErro";
            this.labelErro.Size = new System.Drawing.Size(141, 13);
            this.labelErro.TabIndex = 4;
            this.labelErro.Text = "Nenhuma dica foi carregada";
            this.labelErro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelErro.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 430);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panelResumo);
            this.Controls.Add(this.axCommandBars);
            this.Controls.Add(this.panelResultado);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.Text = "Form1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botaoPesquisar)).EndInit();
            this.panelResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axCommandBars)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
