/*
 * Drives the real forms end to end: private controls are reached by reflection, buttons are
 * pressed with PerformClick, and a window that opens inside a nested message loop is handled by a
 * polling timer. Each file test builds its tree in a fresh temporary folder. The browser and
 * credentials live in static fields, so every test that creates a main window repoints that shared
 * state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Windows.Forms;
using FluentFTP;
using Xunit;

namespace WelteVan.Tests
{
    // Las pruebas recorren los formularios del programa por sus propios botones, bajo Xvfb.
    public class Pruebas
    {
        /// <summary>
        /// Reads a non-public instance field by its exact declared name; with a wrong name GetField
        /// returns null and the call ends in a NullReferenceException.
        /// </summary>
        static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        // Ejecuta "abrir", que se queda en un bucle de mensajes, y atiende con "atender" la primera
        // ventana nueva que aparece en él. Lo que falle al atenderla se lanza al volver de "abrir".
        static void ConVentanaNueva(Action abrir, Action<Form> atender)
        {
            var abiertas                        = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on the UI thread, so it still fires while abrir blocks inside
            // its own message loop.
            var timer                           = new Timer { Interval = 100 };
            Exception fallo                     = null;
            timer.Tick += (s, e) =>
            {
                // The snapshot excludes older forms, and a hidden one, such as a Login after
                // Entrar, is ignored.
                var nueva                       = Application.OpenForms.Cast<Form>().LastOrDefault(f => !abiertas.Contains(f) && f.Visible);
                if (nueva == null) return;
                // Stopped before handling, so atender runs at most once even if it pumps messages
                // itself.
                timer.Stop();
                // Closing the window on failure lets abrir's loop end instead of leaving the test
                // hanging.
                try { atender(nueva); }
                catch (Exception ex) { fallo = ex; nueva.Close(); }
            };
            timer.Start();
            abrir();
            timer.Stop();
            // Rethrown on the test's own call, so xUnit reports it there.
            if (fallo != null) throw fallo;
        }

        static void Entrar(Login login, string usuario, string password)
        {
            Campo<TextBox>(login, "textBox_usuario").Text   = usuario;
            Campo<TextBox>(login, "textBox_password").Text  = password;
            Campo<Button>(login, "button_entrar").PerformClick();
        }

        // La ventana principal abre el asistente desde su menú, como lo hace el usuario.
        static ImportarDocumentos AbrirAsistente(GarbeRio garbeRio)
        {
            garbeRio.Show();
            Campo<ToolStripMenuItem>(garbeRio, "importarDocumentosToolStripMenuItem").PerformClick();
            // The menu handler calls Show, not ShowDialog, so the click returns at once and the
            // wizard is the last form opened.
            return Application.OpenForms.OfType<ImportarDocumentos>().Last();
        }

        // El diálogo de carpetas se abre de verdad: la prueba solo le da la carpeta que elegiría el usuario.
        static void SeleccionarCarpeta(ImportarDocumentos asistente, string carpeta)
        {
            // Set before the dialog opens, so pressing its accept button confirms this folder as
            // if the user had chosen it.
            Campo<FolderBrowserDialog>(asistente, "folderBrowserDialog1").SelectedPath = carpeta;
            ConVentanaNueva(() => Campo<Button>(asistente, "button_elige_carpeta").PerformClick(),
                dialogo => ((Button)dialogo.AcceptButton).PerformClick());
        }

        /// <summary>
        /// Used only to make a directory unreadable; mode 0 removes every permission.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int chmod(string ruta, int modo);

        static void Fichero(string carpeta, params string[] partes)
        {
            var ruta                            = Path.Combine(carpeta, Path.Combine(partes));
            Directory.CreateDirectory(Path.GetDirectoryName(ruta));
            // Parent folders are created first; the content is one letter, as the tests check only
            // names and counts.
            File.WriteAllText(ruta, "x");
        }

        [Fact]
        public void El_arranque_muestra_Login_y_Entrar_abre_la_ventana_principal_con_su_navegador()
        {
            GarbeRio garbeRio                   = null;
            // Main takes no arguments and opens the login first, so the login is the new window
            // handled here.
            ConVentanaNueva(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), login =>
            {
                Entrar((Login)login, "demo", "secreto");
                // Login only hides itself, so it stays in OpenForms while the main window runs.
                Assert.False(login.Visible);
                garbeRio                        = Application.OpenForms.OfType<GarbeRio>().Last();
                Assert.Same(garbeRio, GarbeRio.geckoWebBrowser1.FindForm());
                garbeRio.Close();               // Cerrar la ventana principal termina el programa.
            });
            Assert.NotNull(garbeRio);
            Assert.Equal("demo", Program.userLogin);
            Assert.Equal("secreto", Program.passLogin);
            // The callback must accept a certificate with no errors and reject a name mismatch;
            // sender, certificate and chain are passed as null.
            var comprobar                       = ServicePointManager.ServerCertificateValidationCallback;
            Assert.True(comprobar(null, null, null, SslPolicyErrors.None));
            Assert.False(comprobar(null, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));
        }

        [Fact]
        public void Login_con_un_campo_vacio_avisa_y_no_abre_la_ventana_principal()
        {
            var login                           = new Login();
            login.Show();
            Form aviso                          = null;
            // With an empty password the handler shows a MessageBox and returns; the box is the
            // new window, and closing it lets the click finish.
            ConVentanaNueva(() => Entrar(login, "demo", ""), mensaje => { aviso = mensaje; mensaje.Close(); });
            Assert.NotNull(aviso);
            Assert.True(login.Visible);
            Assert.Empty(Application.OpenForms.OfType<GarbeRio>());
            login.Close();
        }

        [Fact]
        public void Paso_1_cuenta_solo_lo_que_hay_bajo_la_carpeta_y_habilita_la_subida_si_hay_ficheros()
        {
            var raiz                            = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Fichero(raiz, "suelto.pdf");
            Directory.CreateDirectory(Path.Combine(raiz, "vacia"));
            var garbeRio                        = new GarbeRio();
            var asistente                       = AbrirAsistente(garbeRio);
            var subir                           = Campo<Button>(asistente, "btn_Subir_Documentos");

            SeleccionarCarpeta(asistente, raiz);
            // Worked count: only the empty folder vacia is found, and suelto.pdf lies directly in
            // the root, which is not counted, so 1 directory and 0 files leave upload disabled.
            Assert.Equal("Encontrados 1 directorios y 0 ficheros. (jpg,jpeg,png,pdf)", Campo<Label>(asistente, "label_counter").Text);
            Assert.False(subir.Enabled);

            Fichero(raiz, "a", "uno.jpg");
            Fichero(raiz, "a", "b", "dos.jpeg");
            Fichero(raiz, "a", "b", "tres.png");
            Fichero(raiz, "a", "nota.txt");
            SeleccionarCarpeta(asistente, raiz);
            // Directories vacia, a and a/b make 3; uno.jpg, dos.jpeg and tres.png make 3, while
            // nota.txt fails the extension filter and suelto.pdf stays outside.
            Assert.Equal("Encontrados 3 directorios y 3 ficheros. (jpg,jpeg,png,pdf)", Campo<Label>(asistente, "label_counter").Text);
            Assert.True(subir.Enabled);
            garbeRio.Close();
        }

        [Fact]
        public void Pasos_2_y_3_suben_el_arbol_por_FTP_y_Sincronizar_lleva_el_navegador_a_la_importacion()
        {
            var raiz                            = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var carpeta                         = "prueba_" + Guid.NewGuid().ToString("N");
            Fichero(raiz, carpeta, "uno.pdf");
            Fichero(raiz, carpeta, "sub", "dos.jpg");
            Fichero(raiz, carpeta, "sub", "nota.txt");
            var cerrada                         = Path.Combine(raiz, carpeta, "cerrada");
            Directory.CreateDirectory(cerrada);
            chmod(cerrada, 0);                  // Una carpeta que el usuario no puede leer: se salta, como al contar.
            var garbeRio                        = new GarbeRio();
            var asistente                       = AbrirAsistente(garbeRio);
            SeleccionarCarpeta(asistente, raiz);

            Campo<Button>(asistente, "btn_Subir_Documentos").PerformClick();
            // The upload runs within the click, so the bar is already full when it returns.
            Assert.Equal(100, Campo<ProgressBar>(asistente, "progressBar1").Value);
            // Directories carpeta, sub and cerrada make 3; uno.pdf and dos.jpg make 2, as nota.txt
            // is filtered out.
            Assert.Equal("Creados 3 directorios y 2 ficheros. (jpg,jpeg,png,pdf)", Campo<Label>(asistente, "label_created").Text);
            var ftp                             = Campo<FtpClient>(asistente, "ftp");
            ftp.Connect();
            var remota                          = asistente.uploadPathAbsolute + carpeta;
            Assert.True(ftp.FileExists(remota + "/uno.pdf"));
            Assert.True(ftp.FileExists(remota + "/sub/dos.jpg"));
            Assert.False(ftp.FileExists(remota + "/sub/nota.txt"));
            ftp.Disconnect();

            var sincronizar                     = Campo<Button>(asistente, "button_sincronizar");
            Assert.True(sincronizar.Enabled);
            sincronizar.PerformClick();
            // Sincronizar disposes the wizard once it has pointed the shared browser at the import
            // page.
            Assert.True(asistente.IsDisposed);
            Assert.Equal("https://portal.example/documents/documents/import_documents", GarbeRio.geckoWebBrowser1.Text);
            garbeRio.Close();
        }

        [Fact]
        public void La_ventana_principal_minimizada_vuelve_al_recibir_el_mensaje_de_una_segunda_copia()
        {
            var garbeRio                        = new GarbeRio();
            var wndProc                         = typeof(GarbeRio).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            garbeRio.WindowState                = FormWindowState.Minimized;
            // Any other registered message must leave the window minimized.
            wndProc.Invoke(garbeRio, new object[] { Message.Create(IntPtr.Zero, Program.RegisterWindowMessage("OTRO_MENSAJE"), IntPtr.Zero, IntPtr.Zero) });
            Assert.Equal(FormWindowState.Minimized, garbeRio.WindowState);
            // Only the name GarbeRio listens for restores the window to Normal.
            wndProc.Invoke(garbeRio, new object[] { Message.Create(IntPtr.Zero, Program.RegisterWindowMessage("WM_MI_MENSAJE_SUGESTORIA"), IntPtr.Zero, IntPtr.Zero) });
            Assert.Equal(FormWindowState.Normal, garbeRio.WindowState);
            garbeRio.Dispose();
        }
    }
}
