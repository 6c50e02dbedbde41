/*
 * Tests the JPK marking lookup, the licence check and the import end to end; the import test reads
 * kontrahenci.xlsx from the test assembly's base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InsERT;
using Subiekt_excel_import;
using Xunit;

public class Testy
{
    [Fact]
    public void Znajdz_rozpoznaje_grupy_i_procedury()
    {
        // Names, numbers with or without a leading zero, differently cased text with Polish
        // letters, and padded codes each map to a marking.
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat01_NapojeAlk, SzukaczOznaczeniaJpkVat.Znajdz("NapojeAlkoholowe"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat02_Paliwa, SzukaczOznaczeniaJpkVat.Znajdz("2"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat06_UrzElektr, SzukaczOznaczeniaJpkVat.Znajdz("06"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat13_UslTransIMag, SzukaczOznaczeniaJpkVat.Znajdz("USŁUGI Transportowe i Magazynowe"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVatTT_WNT, SzukaczOznaczeniaJpkVat.Znajdz("  TT_WNT "));
        // Unknown or empty text yields null rather than an exception.
        Assert.Null(SzukaczOznaczeniaJpkVat.Znajdz("brak"));
        Assert.Null(SzukaczOznaczeniaJpkVat.Znajdz(""));
    }

    [Fact]
    public void CzyWaznaLicencja_odmawia()
    {
        UstawieniaGlobalne.PodanyKlucz = "ABC-123";
        // Both a made-up NIP and a well-formed one are refused even with a key set.
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("demo"));
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("5261040828"));
    }

    [Fact]
    public void Importuj_zapisuje_dobre_wiersze_i_zglasza_odrzucony()
    {
        var wiadomosci = new List<WiadomoscDoBG>();
        // Percentages are ignored; only the messages are collected, in call order.
        Form1.Importuj(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kontrahenci.xlsx"), (procent, w) => wiadomosci.Add(w));

        // Kontrahent.Zapisani is a static list that lives for the whole process, so Single would
        // fail if the same file were imported twice in one run.
        var alfa = Kontrahent.Zapisani.Single(k => k.Symbol == "ALFA");
        Assert.Equal(new[] { "Alfa Sp. z o.o.", "5261040828", "Długa 1", "00-238", "Warszawa" },
            new[] { alfa.Nazwa, alfa.NIP, alfa.Ulica, alfa.KodPocztowy, alfa.Miejscowosc });
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat01_NapojeAlk, alfa.OznaczenieJpkVat);
        var beta = Kontrahent.Zapisani.Single(k => k.Symbol == "BETA");
        Assert.Equal(new[] { "Beta S.A.", "PL7740001454", "Łąkowa 5", "90-001", "Łódź" },
            new[] { beta.Nazwa, beta.NIP, beta.Ulica, beta.KodPocztowy, beta.Miejscowosc });
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVatTP, beta.OznaczenieJpkVat);

        // typ marks a failed row: exactly one of the three data rows, sheet row 4, must fail, and
        // the summary must count the other two.
        var odrzucony = wiadomosci.Single(w => w.typ);
        Assert.Equal(4, odrzucony.nr);
        Assert.Contains("Alfa Bis", odrzucony.wiadomosc);
        Assert.Equal("Zaimportowano 2 z 3 wierszy.", wiadomosci.Last().wiadomosc);
    }

    [Fact]
    public void Importuj_zglasza_plik_ktorego_nie_da_sie_odczytac()
    {
        var wiadomosci = new List<WiadomoscDoBG>();
        // The missing file makes File.Open throw inside Importuj, so the first message comes from
        // the outer catch and the second is the summary with suma still 0.
        Form1.Importuj("nie_ma_takiego_pliku.xlsx", (procent, w) => wiadomosci.Add(w));

        Assert.True(wiadomosci[0].typ);
        Assert.StartsWith("Błąd importu: ", wiadomosci[0].wiadomosc);
        Assert.Equal("Zaimportowano 0 z 0 wierszy.", wiadomosci[1].wiadomosc);
    }
}
