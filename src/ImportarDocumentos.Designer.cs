namespace WelteVan
{
    partial class ImportarDocumentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportarDocumentos));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btn_Subir_Documentos = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label_paso_1 = new System.Windows.Forms.Label();
            this.button_elige_carpeta = new System.Windows.Forms.Button();
            this.textBox_carpeta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_sincronizar = new System.Windows.Forms.Button();
            this.label_counter = new System.Windows.Forms.Label();
            this.label_created = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Subir_Documentos
            // 
            this.btn_Subir_Documentos.Location = new System.Drawing.Point(51, 168);
            this.btn_Subir_Documentos.Name = "btn_Subir_Documentos";
            this.btn_Subir_Documentos.Size = new System.Drawing.Size(124, 23);
            this.btn_Subir_Documentos.TabIndex = 0;
            this.btn_Subir_Documentos.Text = "Subir Documentos";
            this.btn_Subir_Documentos.UseVisualStyleBackColor = true;
            this.btn_Subir_Documentos.Click += new System.EventHandler(this.Subir_Documentos_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(181, 168);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(427, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Paso 2";
            // 
            // label_paso_1
            // 
            this.label_paso_1.AutoSize = true;
            this.label_paso_1.Location = new System.Drawing.Point(82, 53);
            this.label_paso_1.Name = "label_paso_1";
            this.label_paso_1.Size = new System.Drawing.Size(40, 13);
            this.label_paso_1.TabIndex = 3;
            this.label_paso_1.Text = "Paso 1";
            // 
            // button_elige_carpeta
            // 
            this.button_elige_carpeta.Location = new System.Drawing.Point(51, 78);
            this.button_elige_carpeta.Name = "button_elige_carpeta";
            this.button_elige_carpeta.Size = new System.Drawing.Size(124, 23);
            this.button_elige_carpeta.TabIndex = 4;
            this.button_elige_carpeta.Text = "Seleccionar Carpeta";
            this.button_elige_carpeta.UseVisualStyleBackColor = true;
            this.button_elige_carpeta.Click += new System.EventHandler(this.button_elige_carpeta_Click);
            // 
            // textBox_carpeta
            // 
            this.textBox_carpeta.Location = new System.Drawing.Point(181, 81);
            this.textBox_carpeta.Name = "textBox_carpeta";
            this.textBox_carpeta.Size = new System.Drawing.Size(427, 20);
            this.textBox_carpeta.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Paso 3";
            // 
            // button_sincronizar
            // 
            this.button_sincronizar.Location = new System.Drawing.Point(51, 270);
            this.button_sincronizar.Name = "button_sincronizar";
            this.button_sincronizar.Size = new System.Drawing.Size(109, 23);
            this.button_sincronizar.TabIndex = 7;
            this.button_sincronizar.Text = "Sincronizar";
            this.button_sincronizar.UseVisualStyleBackColor = true;
            this.button_sincronizar.Click += new System.EventHandler(this.button_sincronizar_Click);
            // 
            // label_counter
            // 
            this.label_counter.AutoSize = true;
            this.label_counter.Location = new System.Drawing.Point(189, 104);
            this.label_counter.Name = "label_counter";
            this.label_counter.Size = new System.Drawing.Size(47, 13);
            this.label_counter.TabIndex = 8;
            this.label_counter.Text = "Ficheros";
            // 
            // label_created
            // 
            this.label_created.AutoSize = true;
            this.label_created.Location = new System.Drawing.Point(190, 198);
            this.label_created.Name = "label_created";
            this.label_created.Size = new System.Drawing.Size(46, 13);
            this.label_created.TabIndex = 9;
            this.label_created.Text = "Creados";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 168);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // ImportarDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 364);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label_created);
            this.Controls.Add(this.label_counter);
            this.Controls.Add(this.button_sincronizar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_carpeta);
            this.Controls.Add(this.button_elige_carpeta);
            this.Controls.Add(this.label_paso_1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btn_Subir_Documentos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportarDocumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Documentos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btn_Subir_Documentos;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_paso_1;
        private System.Windows.Forms.Button button_elige_carpeta;
        private System.Windows.Forms.TextBox textBox_carpeta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_sincronizar;
        private System.Windows.Forms.Label label_counter;
        private System.Windows.Forms.Label label_created;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
