namespace Garlavel.Controls
{
    partial class FiltroPeriodo
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltroPeriodo));
            this.pictureDia = new System.Windows.Forms.PictureBox();
            this.pictureMes = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMes)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureDia
            // 
            this.pictureDia.BackColor = System.Drawing.Color.Transparent;
            this.pictureDia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureDia.BackgroundImage")));
            this.pictureDia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureDia.Location = new System.Drawing.Point(0, 0);
            this.pictureDia.Name = "pictureDia";
            this.pictureDia.Size = new System.Drawing.Size(22, 21);
            this.pictureDia.TabIndex = 0;
            this.pictureDia.TabStop = false;
            this.toolTip.SetToolTip(this.pictureDia, "Hoje");
            this.pictureDia.Click += new System.EventHandler(this.pictureDia_Click);
            // 
            // pictureMes
            // 
            this.pictureMes.BackColor = System.Drawing.Color.Transparent;
            this.pictureMes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureMes.BackgroundImage")));
            this.pictureMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureMes.Location = new System.Drawing.Point(24, 0);
            this.pictureMes.Name = "pictureMes";
            this.pictureMes.Size = new System.Drawing.Size(22, 21);
            this.pictureMes.TabIndex = 1;
            this.pictureMes.TabStop = false;
            this.toolTip.SetToolTip(this.pictureMes, "Últimos 30 dias");
            this.pictureMes.Click += new System.EventHandler(this.pictureMes_Click);
            // 
            // FiltroPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureMes);
            this.Controls.Add(this.pictureDia);
            this.MaximumSize = new System.Drawing.Size(46, 21);
            this.MinimumSize = new System.Drawing.Size(46, 21);
            this.Name = "FiltroPeriodo";
            this.Size = new System.Drawing.Size(46, 21);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureDia;
        private System.Windows.Forms.PictureBox pictureMes;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
