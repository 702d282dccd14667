namespace WelteVan
{
    partial class GarbeRio
    {
        private System.ComponentModel.IContainer components = null;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.importarDocumentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            GarbeRio.geckoWebBrowser1 = new Gecko.GeckoWebBrowser();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importarDocumentosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // importarDocumentosToolStripMenuItem
            // 
            this.importarDocumentosToolStripMenuItem.Name = "importarDocumentosToolStripMenuItem";
            this.importarDocumentosToolStripMenuItem.Size = new System.Drawing.Size(132, 20);
            this.importarDocumentosToolStripMenuItem.Text = "Importar Documentos";
            this.importarDocumentosToolStripMenuItem.Click += new System.EventHandler(this.importarDocumentosToolStripMenuItem_Click);
            // 
            // geckoWebBrowser1
            // 
            GarbeRio.geckoWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            GarbeRio.geckoWebBrowser1.Location = new System.Drawing.Point(0, 24);
            GarbeRio.geckoWebBrowser1.Name = "geckoWebBrowser1";
            GarbeRio.geckoWebBrowser1.Size = new System.Drawing.Size(1008, 657);
            GarbeRio.geckoWebBrowser1.TabIndex = 1;
            // 
            // GarbeRio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Controls.Add(GarbeRio.geckoWebBrowser1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GarbeRio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelteVan";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem importarDocumentosToolStripMenuItem;
        public static Gecko.GeckoWebBrowser geckoWebBrowser1;
    }
}
