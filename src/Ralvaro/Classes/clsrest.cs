/*
 * Sends HTTP requests through HttpWebRequest using a header list that both senders read, set by
 * the constructor or HeadersDegistir. ResimGetir always POSTs and turns the response body into a
 * Bitmap, logging and returning null on any failure. Servise_Gonder sets process-wide
 * ServicePointManager options and sends a GET or a POST. It decodes the body as UTF-8 and returns
 * it either raw or as JSON text wrapped with the response's Token header, and in the JSON case it
 * appends a masked trace to RestLog.txt.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Text;

namespace Ralvaro.Classes
{
    public class clsRest
    {
        /// <summary>
        /// Selects what Servise_Gonder returns: Veri gives the body text unchanged, Json gives a
        /// serialized JsonCikti holding the body and the response Token header.
        /// </summary>
        public enum Veri_Cikti_Tipi
        {
            Veri = 1,
            Json = 2,
        }
        public enum Method
        {
            Post = 1,
            Get = 2
        }

        /// <summary>
        /// Inside clsRest this nested class hides Ralvaro.Classes.JsonCikti, so Servise_Gonder
        /// builds and serializes this one.
        /// </summary>
        public class JsonCikti
        {
            public string Deger { get; set; }
            public string Token { get; set; }

        }

        public class RestHeaders
        {
            public HttpRequestHeader Baslik { get; set; }
            public string Deger { get; set; }
            /// <summary>
            /// Only entries with this flag set are copied in the header loops; the User-Agent
            /// lookup ignores it and uses the first UserAgent entry either way.
            /// </summary>
            public bool DongudeKullan { get; set; }
        }

        private List<RestHeaders> Headers;
        public clsRest(List<RestHeaders> H)
        {
            // The caller's list reference is stored without a copy, so later changes to that list
            // affect every subsequent request.
            Headers = H;
        }

        /// <summary>
        /// Verilen Urle Rest isteği göndererek resim çeker
        /// </summary>
        /// <param name="ServisUrl">Resim indirmek için istek atılacak url</param>
        /// <param name="PostData">Post edilecek data</param>
        /// <returns></returns>
        public Bitmap ResimGetir(string ServisUrl, string PostData)
        {
            
            try
            {
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(ServisUrl);

                // Unlike Servise_Gonder, this method checks Headers before using it, so a null
                // list just sends no custom headers.
                if (!Headers.IsNull())
                {
                    Headers.ForEach(B =>
                    {
                        if (B.DongudeKullan)
                        {
                            Request.Headers[B.Baslik] = B.Deger;
                        }
                    });
                }

                RestHeaders UserAgent = Headers.IsNull() ? null : Headers.Where(s => s.Baslik == HttpRequestHeader.UserAgent).FirstOrDefault();
                if (!UserAgent.IsNull())
                {
                    Request.UserAgent = UserAgent.Deger;
                }
                Request.KeepAlive = true;
                Request.Method = "POST";
                // An empty string sends the POST with no body; a null PostData passes this test,
                // GetBytes then throws, and the method logs and returns null.
                if (PostData != "")
                {
                    byte[] lbPostBuffer = System.Text.Encoding.UTF8.GetBytes(PostData);
                    // The length is in UTF-8 bytes, not characters: "ğ" is one character but two
                    // bytes. It has to be set before GetRequestStream is called.
                    Request.ContentLength = lbPostBuffer.Length;
                    using (Stream postStream = Request.GetRequestStream())
                    {
                        postStream.Write(lbPostBuffer, 0, lbPostBuffer.Length);
                    }
                }
                

                using (WebResponse Response = Request.GetResponse())
                using (Stream posrResponse = Response.GetResponseStream())
                {
                    // The response is copied into a seekable MemoryStream and rewound, because
                    // Bitmap reads from position zero. The stream is left undisposed because the
                    // Bitmap reads from it while it is in use.
                    MemoryStream Bellek = new MemoryStream();
                    posrResponse.CopyTo(Bellek);
                    Bellek.Position = 0;
                    Bitmap img = new Bitmap(Bellek);
                    return img;
                }
            }
            catch (Exception E)
            {
                // Any failure, including a body that is not an image, ends here, so callers only
                // ever see null.
                eMetods.Logla(E.Message, "Error", false);
                return null;
            }
          
        }

        /// <summary>
        /// Json dönüşü olan ya da dönüşü olmayan GET veya POST requestler atmmızı sağlar.
        /// </summary>
        /// <param name="ServisUrl">Url Servis Adresi</param>
        /// <param name="Data">Json İçeriği</param>
        /// <param name="_Method">POST/GET</param>
        /// <returns>Veri tipinde sunucunun yanıtı, Json tipinde Deger ve Token alanlarını içeren json döner. Sunucu hata yanıtı verirse null, başka bir hatada boş metin döner.</returns>
        public string Servise_Gonder(string ServisUrl, string Data, Method _Method = Method.Post, Veri_Cikti_Tipi Cikti_Tipi = Veri_Cikti_Tipi.Veri, string Header_Token = "")
        {
            // These settings are static and apply to every later request in the process, not only
            // this call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.DefaultConnectionLimit = 9999;
            try
            {
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(ServisUrl);
                // There is no null check here: a null Headers throws, and the outer catch returns
                // "".
                Headers.ForEach(B =>
                {
                    if (B.DongudeKullan)
                    {
                        Request.Headers[B.Baslik] = B.Deger;
                    }
                });
                // The token goes out under the literal header name Token and is added only when
                // Header_Token is non-empty.
                if (!Header_Token.BosveyaNull())
                {
                    Request.Headers["Token"] = Header_Token;
                }

                if (!Headers.Where(s => s.Baslik == HttpRequestHeader.UserAgent).FirstOrDefault().IsNull())
                {
                    Request.UserAgent = Headers.Where(s => s.Baslik == HttpRequestHeader.UserAgent).FirstOrDefault().Deger;
                }
                // KeepAlive is false, so the connection is closed after each response.
                Request.KeepAlive = false;
                if (_Method == Method.Post)
                {
                    Request.Method = "POST";
                }
                else if (_Method == Method.Get)
                {
                    Request.Method = "GET";
                }
                Request.ContentType = "application/json;charset=UTF-8";
                // Data is sent only for POST; for GET it is ignored. A null Data with POST makes
                // GetBytes throw, which ends in the outer catch and returns "".
                if (Data != "" && _Method.In(Method.Post))
                {
                    var lbPostBuffer = Encoding.UTF8.GetBytes(Data);
                    Request.ContentLength = lbPostBuffer.Length;
                    if (!Request.IsNull())
                    {
                        using (var postStream = Request.GetRequestStream())
                        {
                            // A failed write is swallowed, and the method still goes on to request
                            // the response.
                            try
                            {
                                postStream.Write(lbPostBuffer, 0, lbPostBuffer.Length);
                            }
                            catch (Exception E)
                            {
                            }
                        }
                    }

                }

                byte[] lbBuffer = new byte[1024];
                StringBuilder lsResponse = new StringBuilder();
                WebResponse poResponse = null; ;
                Stream posrHataResponse = null;
                try
                {
                    poResponse = Request.GetResponse();
                }
                catch (WebException Ee)
                {
                    eMetods.Logla(Ee.Message, "Error-Response", false);
                    // When the WebException carries no response, as with a timeout or a
                    // name-resolution failure, this line throws inside the catch, and the outer
                    // catch returns "" instead of null.
                    posrHataResponse = Ee.Response.GetResponseStream();

                    string Dn = null;
                    return Dn;
                }
                
                using (var posrResponse = ((!posrHataResponse.IsNull()) ? posrHataResponse : poResponse.GetResponseStream()))
                {
                    bool Dongu = true;
                    Decoder Cozucu = Encoding.UTF8.GetDecoder();
                    // The char buffer is sized by GetMaxCharCount so that any 1024-byte chunk fits
                    // once decoded.
                    char[] lcBuffer = new char[Encoding.UTF8.GetMaxCharCount(lbBuffer.Length)];
                    while (Dongu)
                    {
                        int byteRead = posrResponse.Read(lbBuffer, 0, lbBuffer.Length);

                        if (byteRead > 0)
                        {
                            // The Decoder keeps an incomplete multi-byte sequence between reads.
                            // If a two-byte "ş" has its first byte at index 1023, it comes out
                            // whole on the next call instead of as two replacement characters.
                            int charCount = Cozucu.GetChars(lbBuffer, 0, byteRead, lcBuffer, 0);
                            lsResponse.Append(lcBuffer, 0, charCount);
                        }
                        else
                        {
                            Dongu = false;
                        }
                    }
                }
                // Closing the response releases its connection.
                if (!poResponse.IsNull())
                {
                    poResponse.Close();
                }

              
                if (Cikti_Tipi == Veri_Cikti_Tipi.Veri)
                {
                    string Dn = lsResponse.ToString();
                    return Dn;
                }
                else
                {
                    JsonCikti Cikti = new JsonCikti();
                    string Token = "";
                    // If the response has no Token header, Token stays "".
                    if (!poResponse.IsNull() && poResponse.Headers["Token"] != null)
                    {
                        Token = poResponse.Headers["Token"]; ;
                    }
                    // Logla's return value is what gets stored, so the body reaches Deger through
                    // the logging call.
                    Cikti.Deger = (lsResponse.ToString()).Logla("Deger");
                    Cikti.Token = Token;

                    // The trace file path is the temp directory string joined straight onto the
                    // file name with no separator added. The token, header values and Data are
                    // written as *** when present, so only their presence is recorded.
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "----------------------------- İŞLEM  -----------------------------");
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "SERVIS---URL:" + ServisUrl);
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "HEADER-TOKEN:" + (Header_Token.BosveyaNull() ? "" : "***"));
                    // Each header is copied into a new RestHeaders with a masked value, so the
                    // live Headers list is not altered.
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", Headers.Select(h => new RestHeaders { Baslik = h.Baslik, Deger = h.Deger.BosveyaNull() ? "" : "***", DongudeKullan = h.DongudeKullan }).ToList().toJSON().Json_Guzellestir());
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "DATA:" + (Data.BosveyaNull() ? "" : "***"));
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "----------------------------- SONUÇ  -----------------------------");
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", Cikti.Deger.Json_Guzellestir());
                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "RestLog.txt", "CIKAN-TOKEN: " + (Cikti.Token.BosveyaNull() ? "" : "***"));

                    (new JsonCikti { Deger = Cikti.Deger, Token = Cikti.Token.BosveyaNull() ? "" : "***" }.toJSON()).Logla("Json");
                    // Deger holds the raw body as a string, so a JSON body such as {"a":1} ends up
                    // nested as the escaped string "{\"a\":1}".
                    string Dn = Cikti.toJSON();
                    return Dn;
                }

            }
            catch (Exception Err)
            {
                // After logging, control falls through to return "".
                Err.Message.Logla("Error-Rest",true);
            }
            return "";

        }

        /// <summary>
        /// Restguhnser methodların headerlar dizisindendeki değerleri değiştirmemezi sağlar.
        /// </summary>
        /// <param name="H">RestHeaders Listesi</param>
        public void HeadersDegistir(List<RestHeaders> H)
        {
            // The new list takes effect for calls made after this one and, as in the constructor,
            // is held by reference.
            Headers = H;
        }
    }
}
