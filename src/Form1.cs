/*
 * Imports contractors from an Excel sheet into the ERP, behind a licence check. The import button
 * stores the typed key and asks UstawieniaGlobalne whether the licence for the typed NIP is valid.
 * Only then does it hand the file path to the background worker. DoWork calls the static Importuj
 * with the worker's ReportProgress as its callback, so each row's WiadomoscDoBG reaches the
 * progress bar and log on the UI thread. The button stays disabled from the start of the import
 * until the worker completes. Importuj reads no form state, so it can also be called directly with
 * any callback.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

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

        private void buttonPlik_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxPlik.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Sprawdza licencję; bez ważnej licencji proponuje jej zakup i niczego nie importuje.
        /// </summary>
        private void buttonImportuj_Click(object sender, EventArgs e)
        {
            UstawieniaGlobalne.PodanyKlucz = textBoxKlucz.Text;
            // Without a valid licence the method returns before the worker starts, whether or not
            // the purchase page is opened.
            if (!UstawieniaGlobalne.CzyWaznaLicencja(textBoxNip.Text))
            {
                if (MessageBox.Show("Licencja jest nieważna. Czy otworzyć stronę, na której można ją kupić?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Process.Start(UstawieniaGlobalne.LinkKup);
                }
                return;
            }
            // Disabled so a second click cannot call RunWorkerAsync while the worker is busy,
            // which would throw; RunWorkerCompleted enables it again.
            buttonImportuj.Enabled = false;
            textBoxLog.Clear();
            backgroundWorker.RunWorkerAsync(textBoxPlik.Text);
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so Importuj must not touch controls; ReportProgress,
            // enabled in the designer, delivers each message to ProgressChanged on the UI thread.
            Importuj((string)e.Argument, backgroundWorker.ReportProgress);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value accepts only 0 to 100, and every percentage Importuj reports for
            // data rows falls in that range.
            progressBar.Value = e.ProgressPercentage;
            // The cast holds because every report from Importuj passes a WiadomoscDoBG as its
            // state.
            textBoxLog.AppendText(((WiadomoscDoBG)e.UserState).wiadomosc + Environment.NewLine);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonImportuj.Enabled = true;
        }

        /// <summary>
        /// Importuje kontrahentów z pierwszego arkusza pliku (pierwszy wiersz to nagłówek) i zgłasza
        /// wynik każdego wiersza, a na końcu ile wierszy z ilu zaimportowano.
        /// </summary>
        internal static void Importuj(string plik, Action<int, WiadomoscDoBG> raportuj)
        {
            // Both counts stay 0 if opening the file fails, so the closing summary then reads 0 of
            // 0.
            int suma = 0, zaimportowane = 0;
            try
            {
                using (FileStream strumien = File.Open(plik, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader czytnik = ExcelReaderFactory.CreateReader(strumien))
                {
                    InsERT.GT gt = new InsERT.GT();
                    gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                    InsERT.Subiekt subiekt = gt.Uruchom(InsERT.UruchomDopasujEnum.gtaUruchomDopasuj);
                    // RowCount includes the header row, so a header plus three contractors gives
                    // suma 3.
                    suma = czytnik.RowCount - 1;
                    // Skips the header row; nr then starts at 2 to match the sheet's own row
                    // numbers.
                    czytnik.Read();
                    for (int nr = 2; czytnik.Read(); nr++)
                    {
                        WiadomoscDoBG wiadomosc = new WiadomoscDoBG { nr = nr, nazwaTw = Komorka(czytnik, 1), suma = suma };
                        // A failure on one row is caught here and reported, and the loop moves on
                        // to the next row.
                        try
                        {
                            InsERT.Kontrahent kontrahent = subiekt.KontrahenciManager.DodajKontrahenta();
                            // Fixed column layout: symbol, name, NIP, street, postal code, town,
                            // then the JPK marking text in the seventh column.
                            kontrahent.Symbol = Komorka(czytnik, 0);
                            kontrahent.Nazwa = wiadomosc.nazwaTw;
                            kontrahent.NIP = Komorka(czytnik, 2);
                            kontrahent.Ulica = Komorka(czytnik, 3);
                            kontrahent.KodPocztowy = Komorka(czytnik, 4);
                            kontrahent.Miejscowosc = Komorka(czytnik, 5);
                            // Per the tests, Znajdz returns null for unrecognised or empty text,
                            // which leaves the contractor without a marking.
                            kontrahent.OznaczenieJpkVat = SzukaczOznaczeniaJpkVat.Znajdz(Komorka(czytnik, 6));
                            kontrahent.Zapisz();
                            kontrahent.Zamknij();
                            zaimportowane++;
                            wiadomosc.sukces = true;
                            wiadomosc.wiadomosc = "Wiersz " + nr + ": zaimportowano " + wiadomosc.nazwaTw;
                        }
                        catch (Exception ex)
                        {
                            wiadomosc.typ = true;
                            wiadomosc.wiadomosc = "Wiersz " + nr + ": nie zaimportowano " + wiadomosc.nazwaTw + ": " + ex.Message;
                        }
                        // Integer division: with suma 3, rows 2, 3 and 4 report 33, 66 and 100
                        // percent.
                        raportuj((nr - 1) * 100 / suma, wiadomosc);
                    }
                    subiekt.Zakoncz();
                }
            }
            catch (Exception ex)
            {
                // A failure in opening the file, starting the ERP or reading rows ends the whole
                // import here; rows already saved stay counted.
                raportuj(0, new WiadomoscDoBG { typ = true, wiadomosc = "Błąd importu: " + ex.Message });
            }
            // Reported on every path, including after an error, so the log always ends with this
            // summary.
            raportuj(100, new WiadomoscDoBG { wiadomosc = "Zaimportowano " + zaimportowane + " z " + suma + " wierszy.", suma = suma });
        }

        private static string Komorka(IExcelDataReader czytnik, int kolumna)
        {
            // A column beyond the row's width gives an empty string, and Convert.ToString turns a
            // null cell value into an empty string as well.
            return kolumna < czytnik.FieldCount ? Convert.ToString(czytnik.GetValue(kolumna)) : "";
        }
    }
}
