using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Subiekt_excel_import
{
    /// <summary>
    /// Główne okno dodatku.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            Text = UstawieniaGlobalne.Pobierz_DaneDodatku().Nazwa + " " + UstawieniaGlobalne.Wersja;
        }

        /// <summary>
        /// Sprawdza licencję; bez ważnej licencji proponuje jej zakup i niczego nie importuje.
        /// </summary>
        private void buttonImportuj_Click(object sender, EventArgs e)
        {
            UstawieniaGlobalne.PodanyKlucz = textBoxKlucz.Text;
            if (!UstawieniaGlobalne.CzyWaznaLicencja(textBoxNip.Text))
            {
                if (MessageBox.Show("Licencja jest nieważna. Czy otworzyć stronę, na której można ją kupić?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Process.Start(UstawieniaGlobalne.LinkKup);
                }
                return;
            }
        }
    }
}
