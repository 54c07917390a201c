/*
 * Two enums with fixed numeric values: integrator codes 50 and 60, and receipt status codes
 * grouped by tens, with 1 and 99 outside that grouping.
 */
using Newtonsoft.Json;

namespace Ralvaro.Classes.ESMMM.Core
{
    public enum ESMMMEntegratorKodlari
    {
        EDM = 50,
        DTP = 60
    }

    public enum ESMMMGonderimSonuclari
    {
        _eMakbuz_Durumu_Gonderilmemis__ = 0,
        _eMakbuz_Durumu_Tumu__ = 1,
        _eMakbuz_Durumu_Gonderilmis__ = 10,
        _eMakbuz_Durumu_Cevap_Bekleniyor__ = 11,
        _eMakbuz_Durumu_Hatali__ = 20,
        _eMakbuz_Durumu_RedEdilmis__ = 30,
        _eMakbuz_Durumu_IptalEdilmis__ = 40,
        _eMakbuz_Durumu_Onaylanmis__ = 99
    }
}
