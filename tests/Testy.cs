using InsERT;
using Subiekt_excel_import;
using Xunit;

public class Testy
{
    [Fact]
    public void Znajdz_rozpoznaje_grupy_i_procedury()
    {
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat02_Paliwa, SzukaczOznaczeniaJpkVat.Znajdz("2"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat06_UrzElektr, SzukaczOznaczeniaJpkVat.Znajdz("06"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVat13_UslTransIMag, SzukaczOznaczeniaJpkVat.Znajdz("USŁUGI Transportowe i Magazynowe"));
        Assert.Equal(OznaczenieJpkVatEnum.gtaOznaczJpkVatTT_WNT, SzukaczOznaczeniaJpkVat.Znajdz("  TT_WNT "));
        Assert.Null(SzukaczOznaczeniaJpkVat.Znajdz("brak"));
        Assert.Null(SzukaczOznaczeniaJpkVat.Znajdz(""));
    }

    [Fact]
    public void CzyWaznaLicencja_odmawia()
    {
        UstawieniaGlobalne.PodanyKlucz = "ABC-123";
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("demo"));
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("5261040828"));
    }
}
