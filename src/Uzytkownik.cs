namespace Subiekt_excel_import
{
    /// <summary>
    /// Klasa przechowująca dane użytkownika
    /// </summary>
    public class Uzytkownik
    {
        /// <summary>
        /// Id, identifier and the user's first and last name.
        /// </summary>
        public int Id{ get; set; }
        public string Identyfikator { get; set; }
        public string Imie { get; set; }

        public string Nazwisko { get; set; }
    }
}
