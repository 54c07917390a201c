/*
 * Sends one message through clsMailGonderimi to a minimal SMTP server on the loopback address and
 * checks the captured transcript. SmtpAl accepts a single connection, answers each command with
 * success, collects the DATA body up to the lone dot, and returns every line after QUIT.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Ralvaro.Classes;
using Xunit;

namespace Ralvaro.Tests
{
    public class MailTests
    {
        /// <summary>
        /// A one-message SMTP sink on the loopback address: answers the client and gives back what it received.
        /// </summary>
        private static async Task<string> SmtpAl(TcpListener dinleyici)
        {
            using (var istemci = await dinleyici.AcceptTcpClientAsync())
            using (var akis = istemci.GetStream())
            using (var okuyucu = new StreamReader(akis, Encoding.ASCII))
            using (var yazici = new StreamWriter(akis, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                var alinan = new StringBuilder();
                // The client waits for the 220 greeting before sending anything, so the greeting
                // must go out first.
                await yazici.WriteLineAsync("220 localhost");
                string satir;
                while ((satir = await okuyucu.ReadLineAsync()) != null)
                {
                    alinan.AppendLine(satir);
                    if (satir.StartsWith("DATA"))
                    {
                        await yazici.WriteLineAsync("354 devam");
                        // Lines up to the lone dot are the message headers and body; the null
                        // check ends the loop if the client disconnects mid-message.
                        while ((satir = await okuyucu.ReadLineAsync()) != "." && satir != null)
                            alinan.AppendLine(satir);
                        await yazici.WriteLineAsync("250 tamam");
                    }
                    else if (satir.StartsWith("QUIT"))
                    {
                        await yazici.WriteLineAsync("221 gule gule");
                        break;
                    }
                    else
                        await yazici.WriteLineAsync("250 tamam");
                }
                return alinan.ToString();
            }
        }

        [Fact]
        public void Mail_her_adrese_konu_ve_icerikle_gonderilir()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the client.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            var sunucu = SmtpAl(dinleyici);
            var parametreler = new MailGonderimParaMetreleri
            {
                MailHostAdresi = "127.0.0.1",
                MailPort = ((IPEndPoint)dinleyici.LocalEndpoint).Port,
                MailKullaniciAdi = "smmm@example.com",
                MailGondericiAdi = "SMMM ",
                MailKonu = "Beyanname",
                MailGonderimIcerigi = "Ekte beyannameniz vardir.",
                GonderilecekAdresler = new List<string> { "mukellef@example.com", "muhasebe@example.com" },
                MailEkleri = new List<Attachment>()
            };

            Assert.True(new clsMailGonderimi(null, parametreler).Gonder());
            // Waiting up to ten seconds lets the exchange run through QUIT before the transcript
            // is read.
            Assert.True(sunucu.Wait(10000));
            dinleyici.Stop();

            var alinan = sunucu.Result;
            // The sink takes only one connection, so both RCPT lines in its transcript show both
            // addresses went in one session.
            Assert.Contains("RCPT TO:<mukellef@example.com>", alinan);
            Assert.Contains("RCPT TO:<muhasebe@example.com>", alinan);
            Assert.Contains("Subject: Beyanname", alinan);
            Assert.Contains("Ekte beyannameniz vardir.", alinan);
        }
    }
}
