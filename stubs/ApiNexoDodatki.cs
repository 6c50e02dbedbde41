// Stand-in for the add-on maker's licence service client, which can't be had here. It stands for a
// licence server that always refuses: it never returns a key, so no licence is ever valid.
using System;

namespace ApiNexoDodatki
{
    /// <summary>
    /// Dane dodatku, o którego licencję pytamy.
    /// </summary>
    public class DaneProgramu
    {
        public string Symbol { get; set; }
        public string Wersja { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>
    /// Licencja zwrócona przez serwis.
    /// </summary>
    public class Licencja
    {
        public string Klucz { get; set; }
        public DateTime WaznaDo { get; set; }
        public DateTime DataDzis { get; set; }
        public bool Zablokowana { get; set; }
    }

    public static class ApiZenrilor
    {
        /// <summary>
        /// Refuses every request: the licence has no key and is blocked.
        /// </summary>
        public static Licencja PobierzLicencje(string nip, string symbol)
        {
            return new Licencja { DataDzis = DateTime.Today, Zablokowana = true };
        }
    }
}
