namespace Ralvaro.Classes.ESMMM.Core
{
    /// <summary>
    /// Only KonturSorgula returns a value; every other member returns void.
    /// </summary>
    public interface ISMMMBase
    {
        int KonturSorgula();
        void MakbuzGonder();
        void MakbuzGoruntule();
        void MakbuzKontrolEt();
        void Login();                // Mali Müşavir portalına girmek için
        void Logout();               // Mali Müşavir portalından çıkmak için
    }
}
