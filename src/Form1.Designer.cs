namespace Subiekt_excel_import
{
    partial class Form1
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNip = new System.Windows.Forms.Label();
            this.textBoxNip = new System.Windows.Forms.TextBox();
            this.labelKlucz = new System.Windows.Forms.Label();
            this.textBoxKlucz = new System.Windows.Forms.TextBox();
            this.labelPlik = new System.Windows.Forms.Label();
            this.textBoxPlik = new System.Windows.Forms.TextBox();
            this.buttonPlik = new System.Windows.Forms.Button();
            this.buttonImportuj = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelNip
            // 
            this.labelNip.AutoSize = true;
            this.labelNip.Location = new System.Drawing.Point(12, 15);
            this.labelNip.Name = "labelNip";
            this.labelNip.Text = "NIP:";
            // 
            // textBoxNip
            // 
            this.textBoxNip.Location = new System.Drawing.Point(110, 12);
            this.textBoxNip.Name = "textBoxNip";
            this.textBoxNip.Size = new System.Drawing.Size(200, 20);
            this.textBoxNip.TabIndex = 0;
            // 
            // labelKlucz
            // 
            this.labelKlucz.AutoSize = true;
            this.labelKlucz.Location = new System.Drawing.Point(12, 41);
            this.labelKlucz.Name = "labelKlucz";
            this.labelKlucz.Text = "Klucz licencji:";
            // 
            // textBoxKlucz
            // 
            this.textBoxKlucz.Location = new System.Drawing.Point(110, 38);
            this.textBoxKlucz.Name = "textBoxKlucz";
            this.textBoxKlucz.Size = new System.Drawing.Size(200, 20);
            this.textBoxKlucz.TabIndex = 1;
            // 
            // labelPlik
            // 
            this.labelPlik.AutoSize = true;
            this.labelPlik.Location = new System.Drawing.Point(12, 67);
            this.labelPlik.Name = "labelPlik";
            this.labelPlik.Text = "Plik Excel:";
            // 
            // textBoxPlik
            // 
            this.textBoxPlik.Location = new System.Drawing.Point(110, 64);
            this.textBoxPlik.Name = "textBoxPlik";
            this.textBoxPlik.Size = new System.Drawing.Size(260, 20);
            this.textBoxPlik.TabIndex = 2;
            // 
            // buttonPlik
            // 
            this.buttonPlik.Location = new System.Drawing.Point(376, 62);
            this.buttonPlik.Name = "buttonPlik";
            this.buttonPlik.Size = new System.Drawing.Size(32, 23);
            this.buttonPlik.TabIndex = 3;
            this.buttonPlik.Text = "...";
            this.buttonPlik.Click += new System.EventHandler(this.buttonPlik_Click);
            // 
            // buttonImportuj
            // 
            this.buttonImportuj.Location = new System.Drawing.Point(110, 90);
            this.buttonImportuj.Name = "buttonImportuj";
            this.buttonImportuj.Size = new System.Drawing.Size(100, 23);
            this.buttonImportuj.TabIndex = 4;
            this.buttonImportuj.Text = "Importuj";
            this.buttonImportuj.Click += new System.EventHandler(this.buttonImportuj_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 119);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(396, 23);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(12, 148);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(396, 200);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Pliki Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.labelNip);
            this.Controls.Add(this.textBoxNip);
            this.Controls.Add(this.labelKlucz);
            this.Controls.Add(this.textBoxKlucz);
            this.Controls.Add(this.labelPlik);
            this.Controls.Add(this.textBoxPlik);
            this.Controls.Add(this.buttonPlik);
            this.Controls.Add(this.buttonImportuj);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.textBoxLog);
            this.Name = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNip;
        private System.Windows.Forms.TextBox textBoxNip;
        private System.Windows.Forms.Label labelKlucz;
        private System.Windows.Forms.TextBox textBoxKlucz;
        private System.Windows.Forms.Label labelPlik;
        private System.Windows.Forms.TextBox textBoxPlik;
        private System.Windows.Forms.Button buttonPlik;
        private System.Windows.Forms.Button buttonImportuj;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
