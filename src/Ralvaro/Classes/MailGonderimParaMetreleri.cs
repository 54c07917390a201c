using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace Ralvaro.Classes
{
    /// <summary>
    /// Mail Göndermek için kullanılacak parameteleri tutar
    /// </summary>
    public class MailGonderimParaMetreleri:ICloneable
    {
        /// <summary>
        /// Mail Host Adresi
        /// </summary>
        public string MailHostAdresi { get; set; }

        /// <summary>
        /// Mal Gönderim için kullanılacak Port
        /// </summary>
        public int MailPort { get; set; }

        /// <summary>
        /// Mail Hesap Kullanıcı adı
        /// </summary>
        public string MailKullaniciAdi { get; set; }

        /// <summary>
        /// Mail Hesap Kullanıcı Şifresi
        /// </summary>
        public string MailKullaniciSifresi { get; set; }

        /// <summary>
        /// SSLKullanımını aktif/pasif yapar.
        /// </summary>
        public bool SSLKullan { get; set; }
        
        /// <summary>
        /// Maili Göndereceğimiz HTML içerkidğinni yazar.
        /// </summary>
        public bool HTMLKullan { get; set; }
        public string MailKonu { get; set; }
        public string MailGondericiAdi { get; set; }
        public string MailGonderimIcerigi { get; set; }
        public List<string> GonderilecekAdresler { get; set; }
        public List<Attachment> MailEkleri { get; set; }
        public string Guid { get; set; }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
