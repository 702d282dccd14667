/*
 * Main window that opens the document import wizard from its menu. When the message registered
 * under this name arrives, it restores itself if minimized and comes to the front.
 */
using System;
using System.Windows.Forms;

namespace WelteVan
{
    public partial class GarbeRio : Form
    {
        // El mismo nombre que registra y envía Program.Main cuando ya hay una copia en marcha.
        private int WM_MI_MENSAJE               = Program.RegisterWindowMessage("WM_MI_MENSAJE_SUGESTORIA");

        public GarbeRio()
        {
            InitializeComponent();
        }

        private void importarDocumentosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ImportarDocumentos().Show();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MI_MENSAJE)
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState                 = FormWindowState.Normal;
                }
                Activate();
            }
            // Called for every message, including the one just handled, so the form keeps its
            // default handling.
            base.WndProc(ref m);
        }
    }
}
