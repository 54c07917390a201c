/*
 * Holds five IsKur account strings as public fields, each starting as String.Empty, so unset
 * values read as empty rather than null.
 */
using System;

namespace DalnoTra.Forms
{
    public class IsKurKullaniciBilgileri
    {
        public string IsKur_FirmaKodu = String.Empty;
        public string IsKur_FirmaAdi = String.Empty;
        public string IsKur_No = String.Empty;
        public string IsKur_KullaniciKodu = String.Empty;
        public string IsKur_KullaniciSifresi = String.Empty;
    }
}
