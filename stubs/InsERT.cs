// Stand-in for the ERP's object model (a COM interop assembly of the host program, which can't be
// had here). It plays the host plainly: contractors are kept in memory for the life of the process.
using System;
using System.Collections.Generic;

namespace InsERT
{
    public enum OznaczenieJpkVatEnum
    {
        gtaOznaczJpkVat01_NapojeAlk,
        gtaOznaczJpkVat02_Paliwa,
        gtaOznaczJpkVat03_OlejeOpal,
        gtaOznaczJpkVat04_Tyton,
        gtaOznaczJpkVat05_Odpady,
        gtaOznaczJpkVat06_UrzElektr,
        gtaOznaczJpkVat07_Pojazdy,
        gtaOznaczJpkVat08_MetSzla,
        gtaOznaczJpkVat09_Leki,
        gtaOznaczJpkVat10_Budynki,
        gtaOznaczJpkVat11_UslPrzenoUprGaz,
        gtaOznaczJpkVat12_UslNiemat,
        gtaOznaczJpkVat13_UslTransIMag,
        gtaOznaczJpkVatSW,
        gtaOznaczJpkVatEE,
        gtaOznaczJpkVatTP,
        gtaOznaczJpkVatTT_WNT,
        gtaOznaczJpkVatTT_D,
        gtaOznaczJpkVatMR_T,
        gtaOznaczJpkVatMR_UZ,
        gtaOznaczJpkVatI_42,
        gtaOznaczJpkVatI_63,
        gtaOznaczJpkVatB_SPV,
        gtaOznaczJpkVatB_SPV_DOSTAWA,
        gtaOznaczJpkVatB_MPV_PROWIZJA
    }

    public enum ProduktEnum
    {
        gtaProduktSubiekt = 1
    }

    public enum UruchomDopasujEnum
    {
        gtaUruchomDopasuj
    }

    /// <summary>
    /// Punkt wejścia do programów ERP.
    /// </summary>
    public class GT
    {
        public ProduktEnum Produkt { get; set; }

        /// <summary>
        /// Attaches to the running program; without a product chosen there is nothing to open.
        /// </summary>
        public Subiekt Uruchom(UruchomDopasujEnum dopasuj)
        {
            if (Produkt != ProduktEnum.gtaProduktSubiekt)
                throw new InvalidOperationException("Nie wybrano produktu do uruchomienia.");
            return new Subiekt();
        }
    }

    public class Subiekt
    {
        public KontrahenciManager KontrahenciManager { get; } = new KontrahenciManager();

        public void Zakoncz()
        {
        }
    }

    public class KontrahenciManager
    {
        public Kontrahent DodajKontrahenta()
        {
            return new Kontrahent();
        }
    }

    public class Kontrahent
    {
        /// <summary>
        /// Kontrahenci zapisani od startu procesu.
        /// </summary>
        public static readonly List<Kontrahent> Zapisani = new List<Kontrahent>();

        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public OznaczenieJpkVatEnum? OznaczenieJpkVat { get; set; }

        /// <summary>
        /// Refuses an empty symbol or name and a symbol already saved, as the ERP does.
        /// </summary>
        public void Zapisz()
        {
            if (String.IsNullOrEmpty(Symbol) || String.IsNullOrEmpty(Nazwa))
                throw new InvalidOperationException("Symbol i nazwa kontrahenta są wymagane.");
            if (Zapisani.Exists(k => k.Symbol == Symbol))
                throw new InvalidOperationException("Kontrahent o symbolu " + Symbol + " już istnieje.");
            Zapisani.Add(this);
            Console.WriteLine(String.Join("; ", Symbol, Nazwa, NIP, Ulica, KodPocztowy, Miejscowosc, OznaczenieJpkVat));
        }

        public void Zamknij()
        {
        }
    }
}
