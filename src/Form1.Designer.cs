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
            this.buttonImportuj = new System.Windows.Forms.Button();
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
            // buttonImportuj
            // 
            this.buttonImportuj.Location = new System.Drawing.Point(110, 64);
            this.buttonImportuj.Name = "buttonImportuj";
            this.buttonImportuj.Size = new System.Drawing.Size(100, 23);
            this.buttonImportuj.TabIndex = 2;
            this.buttonImportuj.Text = "Importuj";
            this.buttonImportuj.Click += new System.EventHandler(this.buttonImportuj_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(420, 100);
            this.Controls.Add(this.labelNip);
            this.Controls.Add(this.textBoxNip);
            this.Controls.Add(this.labelKlucz);
            this.Controls.Add(this.textBoxKlucz);
            this.Controls.Add(this.buttonImportuj);
            this.Name = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNip;
        private System.Windows.Forms.TextBox textBoxNip;
        private System.Windows.Forms.Label labelKlucz;
        private System.Windows.Forms.TextBox textBoxKlucz;
        private System.Windows.Forms.Button buttonImportuj;
    }
}
