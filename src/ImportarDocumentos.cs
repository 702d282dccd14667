/*
 * Copies image and PDF files from a chosen local folder tree to an FTP server, mirroring its
 * subfolder structure, in three steps the form enforces by enabling one button after another:
 * choose folder, upload, synchronize. Choosing a folder runs counterFilesDirectory to count
 * matching files and subfolders, and that file count later scales the progress bar. Uploading
 * connects once, runs recursiveDirectory over the same tree, and disconnects. Files lying directly
 * in the chosen folder are neither counted nor uploaded; only its subfolders are processed.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using FluentFTP;
using System.IO;
using System.Configuration;

namespace WelteVan
{
    public partial class ImportarDocumentos : Form
    {

        /// <summary>
        /// Built once when the form is created; every remote directory and file path is appended to
        /// this root.
        /// </summary>
        public string uploadPathAbsolute = "/home/ftpuser/files.example/documents/admin_" + Program.admin_estate_id + "/documents/import_" + Program.documents_community_id + "/";
        public string windowsPathHome;
        /// <summary>
        /// The counter pair is filled by the scan in step 1, and createdFiles/createdDirectory by
        /// the upload in step 2.
        /// </summary>
        public int counterFiles;
        public int counterDirectory;
        public int createdFiles;
        public int createdDirectory;
        public int progressBarIncrement;

        /// <summary>
        /// Credentials come from the ftp_usuario and ftp_password app settings; the client only
        /// stays connected while Subir_Documentos_Click runs.
        /// </summary>
        private FtpClient ftp                   = new FtpClient("files.example", 21, new NetworkCredential(ConfigurationManager.AppSettings["ftp_usuario"], ConfigurationManager.AppSettings["ftp_password"]));

        public ImportarDocumentos()
        {
            InitializeComponent();
            // Steps 2 and 3 start disabled, so the upload cannot run before windowsPathHome and
            // counterFiles are set.
            btn_Subir_Documentos.Enabled        = false;
            button_sincronizar.Enabled          = false;
            textBox_carpeta.Enabled             = false;
            label_counter.Text                  = "";
            label_created.Text                  = "";
            pictureBox1.Visible                 = false;
            pictureBox2.Visible                 = false;
        }

        private void button_elige_carpeta_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                windowsPathHome                 = folderBrowserDialog1.SelectedPath;
                textBox_carpeta.Text            = folderBrowserDialog1.SelectedPath;
                // The scan only increments, so without this reset a second folder choice would add
                // to the previous totals.
                counterFiles = 0;
                counterDirectory = 0;
                counterFilesDirectory(windowsPathHome);
                label_counter.Text              = "Encontrados " + counterDirectory + " directorios y " + counterFiles + " ficheros. (jpg,jpeg,png,pdf)";
                if (counterFiles > 0)
                {
                    // Integer division: 3 files give 33, and more than 100 files give 0.
                    progressBarIncrement        = 100 / counterFiles;
                    pictureBox1.Visible         = true;
                    btn_Subir_Documentos.Enabled= true;
                    btn_Subir_Documentos.Focus();
                } else
                {
                    progressBarIncrement        = 1;
                }

            }
        }

        private void Subir_Documentos_Click(object sender, EventArgs e)
        {
            button_elige_carpeta.Enabled        = false;
            btn_Subir_Documentos.Enabled        = false;
            createdDirectory                    = 0;
            createdFiles                        = 0;
            progressBar1.Value                  = 0;

            // Both timeouts are in milliseconds, so one minute each.
            ftp.ConnectTimeout = 60000;
            ftp.ReadTimeout = 60000;

            // Connect runs before the try, so the finally block only disconnects a client that
            // actually connected, even if the upload throws.
            ftp.Connect();
            try
            {
                // The remote root is created first so that the first-level folders created by
                // recursiveDirectory have a parent.
                ftp.CreateDirectory(uploadPathAbsolute);
                recursiveDirectory(windowsPathHome, "");
            }
            finally
            {
                ftp.Disconnect();
            }
            // Forced to 100 at the end even when some uploads did not return Success.
            progressBar1.Value                  = 100;
            label_created.Text                  = "Creados " + createdDirectory + " directorios y " + createdFiles + " ficheros. (jpg,jpeg,png,pdf)";
            pictureBox2.Visible                 = true;
            button_sincronizar.Enabled          = true;
            button_sincronizar.Focus();
        }
        /// <summary>
        /// Walks the tree the same way recursiveDirectory does, with the same extensions and skip
        /// rule. A folder whose listing is denied is still counted by its parent, but contributes
        /// nothing itself.
        /// </summary>
        private void counterFilesDirectory(string windowsPath)
        {
            try
            {
                var extensions                  = new[] { "*.jpg", "*.jpeg", "*.png", "*.pdf" };
                var files                       = extensions.SelectMany(f => Directory.GetFiles(windowsPath, f)).ToArray();            // Ficheros a importar en el directorio
                var directories                 = Directory.GetDirectories(windowsPath);        // Directorios a importar (recursivamente)

                if (windowsPath != windowsPathHome)
                {
                    foreach(string file in files)
                    {
                        counterFiles++;
                    }
                }

                foreach (String directory in directories)
                {
                    counterDirectory++;
                    counterFilesDirectory(directory);
                }
            } catch (UnauthorizedAccessException )
            {
            }
        }

        /// <summary>
        /// uploadPath is the remote path relative to the root and starts empty; for subfolder A
        /// holding x.pdf, it creates root + "/A" and uploads to root + "/A/x.pdf".
        /// </summary>
        private void recursiveDirectory(String windowsPath, String uploadPath)
        {
            var extensions                      = new[] { "*.jpg", "*.jpeg", "*.png","*.pdf" };
            var files                           = extensions.SelectMany(f => Directory.GetFiles(windowsPath, f)).ToArray();            // Ficheros a importar en el directorio
            var directories                     = Directory.GetDirectories(windowsPath);        // Directorios a importar (recursivamente)

            if (windowsPath != windowsPathHome)
            {
                foreach (String file in files)
                {
                    if (ftp.UploadFile(file, uploadPathAbsolute + uploadPath + "/" + Path.GetFileName(file)) == FtpStatus.Success)
                    {
                        // Only successful uploads advance the bar: with 4 files it reads 25, 50,
                        // 75, then 100.
                        progressBar1.Value = (createdFiles + 1) * 100 / counterFiles;
                        createdFiles++;
                    }
                }
            }

            foreach (String directory in directories)
            {
                // The remote folder is created and counted before recursing, so a local folder
                // that cannot be read still appears remotely, empty.
                ftp.CreateDirectory(uploadPathAbsolute + uploadPath + "/" + Path.GetFileName(directory));
                createdDirectory++;
                try
                {
                    recursiveDirectory(directory, uploadPath + "/" + Path.GetFileName(directory));
                } catch (UnauthorizedAccessException )
                {
                }
            }
        }

        private void button_sincronizar_Click(object sender, EventArgs e)
        {
            // Closes this form, then navigates the browser held in GarbeRio.geckoWebBrowser1 to
            // the portal's document import page.
            this.Close();
            GarbeRio.geckoWebBrowser1.Navigate("https://portal.example/documents/documents/import_documents");
        }
    }
}
