namespace Subiekt_excel_import
{
    /// <summary>
    ///Klasa wysyłana do BG przy imporcie i nowej wersji 
    /// </summary>
    class WiadomoscDoBG
    {
        //Wiadomość
        public string wiadomosc;

        public string nazwaTw;

        /// <summary>
        /// typ = true - błąd
        /// typ = false -  update
        /// </summary>
        public bool typ;
        /// <summary>
        /// These fields travel with the message; czyscMsg clears only the text and leaves the other
        /// fields as they are.
        /// </summary>
        public int nr;

        public bool sukces;
        public int suma;
        public bool usuniety;

        /// <summary>
        /// Sets only the message text to null.
        /// </summary>
        public void czyscMsg()
        {
            wiadomosc = null;
        }
    }
}
