/*
 * Maps a free-text value read from an import file onto a JPK VAT marking from
 * OznaczenieJpkVatEnum, or onto null when nothing fits. The single method first normalises the
 * text to trimmed lower case with Polish diacritics replaced by plain letters. It then walks an
 * ordered if/else chain in which the first matching branch wins. Groups 01 to 13 accept a bare
 * number, a two-digit form found anywhere in the text, or a descriptive phrase. Procedure markings
 * such as sw, tt_wnt or b_spv must match the whole normalised text exactly.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using InsERT;

namespace Subiekt_excel_import
{
    public static class SzukaczOznaczeniaJpkVat
    {
        /// <summary>
        /// Returns null for null, empty or unrecognised input, so callers must read null as "no
        /// marking" rather than as an error.
        /// </summary>
        public static OznaczenieJpkVatEnum? Znajdz(string wartosc)
        {
            OznaczenieJpkVatEnum? zwracany;
            //Zmieniamy wartość która przyszła z pliku na wartość malymi literami bez polskich znakuw żeby zwiękoczyć szanse na dopasowanie tej wartości i zwrócić oznaczenie
            //Wartość o którą chodzi może być w postaci np. 01 lub 1 lub Napoje alkoholowe lub napojealkoholowe a my chcemy dopasować jedną z tych wartości więc wyszukujemy zawartość z contains
            if (!String.IsNullOrEmpty(wartosc))
            {
                // ToLower runs before the Replace calls, so capitals such as "Ł" are first lowered
                // to "ł" and then turned into "l". Whitespace-only input trims to "", fails every
                // branch and ends as null.
                wartosc = wartosc.ToLower().Trim()
                   .Replace("ą", "a")
                   .Replace("ć", "c")
                   .Replace("ę", "e")
                   .Replace("ś", "s")
                   .Replace("ń", "n")
                   .Replace("ó", "o")
                   .Replace("ż", "z")
                   .Replace("ź", "z")
                   .Replace("ł", "l");
                // Single digits are compared exactly while two-digit forms use Contains, so both
                // "1" and "GTU_01" land here. For example, " Napoje Alkoholowe " becomes "napoje
                // alkoholowe" and matches the phrase test.
                if (wartosc == "1" || wartosc.Contains("01") || wartosc.Contains("napoje alkoholowe") || wartosc.Contains("napojealk"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat01_NapojeAlk;
                }
                else if (wartosc == "2" || wartosc.Contains("02") || wartosc.Contains("paliwa"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat02_Paliwa;
                }
                else if (wartosc == "3" || wartosc.Contains("03") || wartosc.Contains("oleje opalowe") || wartosc.Contains("olejeopal"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat03_OlejeOpal;
                }
                else if (wartosc == "4" || wartosc.Contains("04") || wartosc.Contains("wyroby tytoniowe") || wartosc.Contains("tyton"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat04_Tyton;
                }
                else if (wartosc == "5" || wartosc.Contains("05") || wartosc.Contains("odpady"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat05_Odpady;
                }
                else if (wartosc == "6" || wartosc.Contains("06") || wartosc.Contains("urzadzenia elektroniczne") || wartosc.Contains("urzelektr"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat06_UrzElektr;
                }
                else if (wartosc == "7" || wartosc.Contains("07") || wartosc.Contains("pojazy oraz czesci samochodowe") || wartosc.Contains("pojazdy"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat07_Pojazdy;
                }
                else if (wartosc == "8" || wartosc.Contains("08") || wartosc.Contains("metale szlachetne oraz nieszlachetne") || wartosc.Contains("metszla"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat08_MetSzla;
                }
                else if (wartosc == "9" || wartosc.Contains("09") || wartosc.Contains("leki i wyroby medyczne") || wartosc.Contains("leki"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat09_Leki;
                }
                else if (wartosc == "10" || wartosc.Contains("10") || wartosc.Contains("budynki, budowlne i grunty") || wartosc.Contains("budynki"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat10_Budynki;
                }
                else if (wartosc == "11" || wartosc.Contains("11") || wartosc.Contains("uslugi przenoszenia uprawnien do emisji gazow cieplarnianych") || wartosc.Contains("uslprzenouprgaz"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat11_UslPrzenoUprGaz;
                }
                else if (wartosc == "12" || wartosc.Contains("12") || wartosc.Contains("uslugi niematerialne") || wartosc.Contains("uslniemat"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat12_UslNiemat;
                }
                else if (wartosc == "13" || wartosc.Contains("13") || wartosc.Contains("uslugi transportowe i magazynowe") || wartosc.Contains("usltransimag"))
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVat13_UslTransIMag;
                }
                else if (wartosc == "sw")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatSW;
                }
                else if (wartosc == "ee")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatEE;
                }
                else if (wartosc == "tp")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatTP;
                }
                else if (wartosc == "tt_wnt")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatTT_WNT;
                }
                else if (wartosc == "tt_d")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatTT_D;
                }
                else if (wartosc == "mr_t")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatMR_T;
                }
                else if (wartosc == "mr_uz")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatMR_UZ;
                }
                else if (wartosc == "i_42" || wartosc == "i42" || wartosc == "42")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatI_42;
                }
                else if (wartosc == "i_63" || wartosc == "i63" || wartosc == "63")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatI_63;
                }
                else if (wartosc == "b_spv")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatB_SPV;
                }
                else if (wartosc == "b_spv_dostawa")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatB_SPV_DOSTAWA;
                }
                else if (wartosc == "b_mpv_prowizja" || wartosc == "b_mpv")
                {
                    zwracany = OznaczenieJpkVatEnum.gtaOznaczJpkVatB_MPV_PROWIZJA;
                }
                else
                {
                    // Any non-empty text that matched no branch ends here.
                    zwracany = null;
                }
            }
            else
            {
                zwracany = null;
            }
            return zwracany;
        }
    }
}
