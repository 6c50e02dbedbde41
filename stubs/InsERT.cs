// Stand-in for the ERP's object model (a COM interop assembly of the host program, which can't be
// had here).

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
}
