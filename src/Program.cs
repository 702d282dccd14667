/*
 * Starts the Windows Forms application as a single instance and holds process-wide settings in
 * static fields. Main installs a certificate check, records whether a host name resolves, then
 * takes a named mutex. The first process shows the Login form, while any later launch only
 * broadcasts a registered window message and exits. The connection strings are concatenated once,
 * when the class initializes, from the server, database name and configured credentials declared
 * above them.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Security;
using System.Threading;
using System.Configuration;

namespace WelteVan
{
    static class Program
    {
        /// <summary>
        /// Form-encoded credential body built once at type initialization from fixed values.
        /// </summary>
        public static string postString = String.Format("user={0}&pass={1}&net={2}", "demo_user", "<PASSWORD>", "yes");

        public static string bdWeltevan = "weltevan_fincas";
        public static string bdFincas = "";

        public static string userLogin = "";
        public static string passLogin = "";

        public static string cerrar2 = "no";
        public static string version = "45.136";

        public static string server = "server=203.0.113.10; ";
        public static string database = "database=";
        /// <summary>
        /// AppSettings returns null for a missing bd_usuario or bd_password key, and concatenation
        /// turns that into an empty value rather than an error.
        /// </summary>
        public static string Uid = "; Uid=" + ConfigurationManager.AppSettings["bd_usuario"] + " ;";
        public static string pwd = "pwd=" + ConfigurationManager.AppSettings["bd_password"] + ";";
        /// <summary>
        /// Static initializers run in textual order, so these must stay below server, database, Uid
        /// and pwd. They are fixed at initialization, so assigning bdFincas later does not change
        /// sqlFincas, which keeps "database=" followed directly by "; Uid=".
        /// </summary>
        public static string sqlFincas = server + database + bdFincas + Uid + pwd;
        public static string sqlWeltevan = server + database + bdWeltevan + Uid + pwd;


        //Globales
        public static string idcom = "";
        public static string username = "";
        public static string password = "";
        public static string group = "";
        public static string url_email = "";
        public static string url_web = "";
        public static string url_webmail = "";
        public static string url_pdf = "";
        public static string url_manual = "";
        public static string url_editor = "";
        public static string url_documento = "";
        public static string url_agenda = "";
        public static string url_tickets = "";
        public static bool internet = false;
        public static bool update = false;
        public static string BackGroundWorkerFunction = "";
        public static String[,] TareasPendientes;

        public static string software = "";
        public static string ruta_software = "";
        public static string admin_estate_user_id = "";
        public static string user_id = "";
        public static string admin_estate_id = "";
        public static string import = "";
        public static string documents_community_id = "";
        public static bool icon = false;

        public static string producto_fincas = "no";
        public static string producto_pymes = "no";
        public static string producto_despacho = "no";

        public static string url_notification = "https://notifications.example";

        public static string form_prev_certibox = "";

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "RegisterWindowMessage")]
        public extern static int RegisterWindowMessage(string message);
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "PostMessage")]
        public extern static bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Accepts a server certificate only when validation reported no policy errors, for
            // requests that go through ServicePointManager anywhere in the process.
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

            // The returned bool is discarded; other code reads Program.internet instead.
            AccesoInternet();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool isnew;

            // Asks for initial ownership of the named mutex; isnew is false when another process
            // already created it, and then this process does not own it.
            Mutex mutex = new Mutex(true, "SuGestoria", out isnew);
            if (isnew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Login());
                // Released only after the Login message loop ends, on the thread that acquired it,
                // so later launches stay in the else branch for the whole session.
                mutex.ReleaseMutex();
            }
            else
            {
                // Registering the same string returns the same message number in every process, so
                // the running instance can recognise this broadcast.
                int WM_MI_MENSAJE = RegisterWindowMessage("WM_MI_MENSAJE_SUGESTORIA");
                PostMessage((IntPtr)0xffff, WM_MI_MENSAJE, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Counts a successful DNS lookup of the application host as internet access, and any
        /// exception as none. Only name resolution is tested, not a connection.
        /// </summary>
        private static bool AccesoInternet()
        {
            try
            {
                Dns.GetHostEntry("app-server.example");
                internet = true;//Encontramos la ip y hay conexión a Internet
                return true;
            }
            catch (Exception)
            {
                internet = false;//No se ha encontrado la ip y no hay conexión a Internet
                return false;
            }
        }
    }
}
