namespace Subiekt_excel_import
{
    /// <summary>
    /// Klasa przechowująca dane sumbolu waluty
    /// </summary>
    public class Waluta
    {
        /// <summary>
        /// Currency record holding an id, symbol and name.
        /// </summary>
        public int Id { get; set; }
        public string Symbol { get; set; }

        public string Nazwa { get; set; }
    }
}
