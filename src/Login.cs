/*
 * Checks that user name and password are filled in, stores them in Program's static fields and
 * hands over to the main window.
 */
using System;
using System.Windows.Forms;

namespace WelteVan
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button_entrar_Click(object sender, EventArgs e)
        {
            // Only an exactly empty field is rejected; spaces pass.
            if (textBox_usuario.Text == "" || textBox_password.Text == "")
            {
                MessageBox.Show("Introduzca el usuario y la contraseña.", "Login");
                return;
            }
            Program.userLogin                   = textBox_usuario.Text;
            Program.passLogin                   = textBox_password.Text;
            this.Hide();
            GarbeRio garbeRio                   = new GarbeRio();
            // The login is hidden, not closed, so the program keeps running; closing the main
            // window then closes it too.
            garbeRio.FormClosed                 += (s, a) => this.Close();
            garbeRio.Show();
        }
    }
}
