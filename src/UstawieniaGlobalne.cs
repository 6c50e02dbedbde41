/*
 * Holds application-wide static settings and decides whether the user's licence is valid.
 * CzyWaznaLicencja fills the shared add-on description through Pobierz_DaneDodatku. It then
 * fetches the licence for a tax number and compares its key with PodanyKlucz, which has to be set
 * beforehand.
 */
using ApiNexoDodatki;

namespace Subiekt_excel_import
{
    public static class UstawieniaGlobalne
    {
        public static string Wersja = "2.3.8";

        public static string PodanyKlucz = "";
        private static ApiNexoDodatki.DaneProgramu DaneDodatku = new ApiNexoDodatki.DaneProgramu();
        public static string[] InfoOWersji;
        public static string LinkKup = "https://www.dodatki-erp.example/moduly/gt/import_kontrahentow.html#kup";
        public static string LinkPobierz = "https://www.dodatki-erp.example/moduly/gt/import_kontrahentow.html#pobieranie";
        /// <summary>
        /// Fills and returns the same static instance on every call instead of creating a new
        /// object.
        /// </summary>
        public static DaneProgramu Pobierz_DaneDodatku()
        {
            DaneDodatku.Symbol = "impKH_GT";
            DaneDodatku.Wersja = Wersja;
            DaneDodatku.Nazwa = "Subiekt GT - Importer kontrahentów z Excela";
            return DaneDodatku;
        }
        public static bool CzyWaznaLicencja(string nip)
        {
            bool licencjaWazna = false;
            // Any exception from the lookup is swallowed, so a failed fetch reads as an invalid
            // licence.
            try
            {

                // The "demo" tax number skips the lookup and leaves the result false.
                if (nip != "demo")
                {
                    ApiNexoDodatki.DaneProgramu daneProgramuGlobal = Pobierz_DaneDodatku();
                    if (daneProgramuGlobal != null)
                    {


                        ApiNexoDodatki.Licencja licencja = ApiZenrilor.PobierzLicencje(nip, daneProgramuGlobal.Symbol);
                        // The licence counts only when its key is non-empty and equals
                        // PodanyKlucz, and when WaznaDo is not earlier than the DataDzis value
                        // carried by the licence itself.
                        if (licencja.Klucz != null && licencja.Klucz != "" && licencja.Klucz == PodanyKlucz && licencja.WaznaDo >= licencja.DataDzis)
                        {
                            if (!licencja.Zablokowana)
                            {
                                licencjaWazna = true;
                            }
                            else
                            {
                                licencjaWazna = false;
                            }
                        }
                    }
                }


            }
            catch
            {

            }
            return licencjaWazna;
        }
    }
}
