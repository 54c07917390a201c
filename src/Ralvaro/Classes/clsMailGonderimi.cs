using System;

namespace Ralvaro.Classes
{
    using System;
    using System.Net.Mail;

    public class clsMailGonderimi
    {
        /// <summary>
        /// Mail Gönderimi İle ilgli parametreleri tutar.
        /// </summary>
        private MailGonderimParaMetreleri GonderimParaMetreleri;

        /// <summary>
        /// Mail gönderimi için kullanılan formun adı
        /// </summary>
        private object GonderenForm;

        /// <summary>
        /// Mail Gönderim Sınıfımızın Kurucusu
        /// </summary>
        /// <param name="gForm">Mail Göndermek İçin Kullanılan Form</param>
        /// <param name="gParametre">Mail Gönderimi için gerekli parametreleri içerir.</param>
        public clsMailGonderimi(object gForm, MailGonderimParaMetreleri gParametre)
        {
            GonderenForm = gForm;
            GonderimParaMetreleri = gParametre;
        }

        /// <summary>
        /// Mail Göndereceğiimiz Metot
        /// </summary>
        /// <returns>Gönderim Başarılı ise True Else False</returns>
        public bool Gonder()
        {
            try
            {
                //E-Posta göndermek için kullanılacak sınıf.
                SmtpClient MailGonder = new SmtpClient();

                //Göndereceğimiz Mail adresi için gerekli host/port işlemlerini yapıyoruz.
                MailGonder.Host = GonderimParaMetreleri.MailHostAdresi;

                if (eMetods.In(GonderimParaMetreleri.MailHostAdresi, new string[] { "gmail.com", "yandex.com", "live.com" }))
                {
                    MailGonder.Port = 587;
                    MailGonder.UseDefaultCredentials = false;
                    MailGonder.DeliveryMethod = SmtpDeliveryMethod.Network;
                }

                else
                {
                    MailGonder.Port = GonderimParaMetreleri.MailPort;
                }

                MailGonder.EnableSsl = GonderimParaMetreleri.SSLKullan;
                MailGonder.Timeout = 60 * 1000;
                MailGonder.Credentials = new System.Net.NetworkCredential(
                    GonderimParaMetreleri.MailKullaniciAdi,
                     GonderimParaMetreleri.MailKullaniciSifresi
                    );

                //Göndereceğimiz parametreleri ayarlıyoruz.
                MailMessage Gonderim = new MailMessage();
                Gonderim.From = new MailAddress(GonderimParaMetreleri.MailKullaniciAdi, GonderimParaMetreleri.MailGondericiAdi.Trim());
                Gonderim.Body = GonderimParaMetreleri.MailGonderimIcerigi;
                Gonderim.Subject = GonderimParaMetreleri.MailKonu;

                //Göndereceğimiz Adresleri Ekliyoruz
                foreach (string Adres in GonderimParaMetreleri.GonderilecekAdresler)
                {
                    Gonderim.To.Add(Adres);
                }


                foreach (Attachment Ek in GonderimParaMetreleri.MailEkleri)
                {
                    Gonderim.Attachments.Add(Ek);
                }


                //Göndermediğimiz Mail İçin Gerekli Bilğileri Sınıfa Ekliyoruz ve Gönderimi Başlatıyoruz.
                MailGonder.Send(Gonderim);
                return true;

            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }
    }
}
