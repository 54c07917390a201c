/*
 * Sends the grid's unsent income and expense rows to the Defter Beyan portal, one document at a
 * time. It checks the API keys and logs in for the requested book type. After the user confirms
 * the taxpayer shown, it walks the grid rows; rows sharing a guid form one document, and the first
 * of them reached that is not marked sent builds the payload from all of them. Each payload is
 * serialized to JSON, logged to a temp file and posted on a worker thread while the UI thread
 * pumps messages. The JSON reply is read as XML to find an error or the new document id, and the
 * result is written to the grid and an output file, with 99 marking sent rows and 2 failed ones.
 * Service stock codes are loaded per book type when first needed and reused for the whole call,
 * and successful expense documents with fixed-asset lines then have their asset drafts fetched and
 * activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralvaro.Classes;
using Ralvaro.Forms;

namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        /// <summary>
        /// GonderimDefterTuru only picks the book type used at login and decides whether
        /// withholding fields are dropped. The book type that chooses stock codes and the per-line
        /// rules is read from the user settings for each row. Failures inside the outer try are
        /// logged, not rethrown, so the caller never sees an exception from this method.
        /// </summary>
        private void Kayitlari_Gonder(clsDefterBeyan.Gonderim_Defter_Tur GonderimDefterTuru = clsDefterBeyan.Gonderim_Defter_Tur.Standart)
        {
            try
            {
                // InEsitse compares the stored API key and secret with the empty string. When that
                // check holds, a warning is shown and the method returns before any login or grid
                // work.
                if (eMetods.InEsitse("", cDefterBeyan.Kullanici_Bilgileri.SMMM_apiKey, cDefterBeyan.Kullanici_Bilgileri.SMMM_apiSecretKey))
                {
                    oDialog.Goster("Dış Kullanıcı Anahtarları Tanımlanmamış. Defter Beyan Portalına giriş yaparak Keylerinizi alınız.", "Dikkat", MessageBoxButtons.OK, false);
                    return;
                }
                // Collects the indexes of rows whose status column holds DBNull, using the extra
                // arguments GetRowIndexByValue takes. The list only decides whether there is
                // anything to send at all.
                List<int> indexes = eMetods.GetRowIndexByValue(grid_DefterBeyan, colbilgi, DBNull.Value, null, 1);
                // Only a non-null, empty list stops here. A null result falls through, and the
                // send loop below goes on to visit the rows.
                if (!eMetods.IsNull(indexes) && indexes.Count == 0)
                {
                    oDialog.Goster("Gönderilecek kayıt yok.", "Dikkat", MessageBoxButtons.OK, false);
                    return;
                }
                // These three caches hold the service stock codes for the SM, Isletme and
                // BasitUsul books. Each is filled the first time a row of that book type is
                // reached and then reused for every later row in this call. The revenue path
                // copies them into gelirKayitAltTuruKodu.
                string Standart_Hizmet_Stok_Kodlari = "";
                string Isletme_Hizmet_Stok_Kodlari = "";
                string Basit_Usul_Hizmet_Stok_Kodlari = "";

                // The login must succeed before anything is sent. When it returns false, the
                // method ends without the closing message and without calling Servisten_Cikis_Yap.
                if (cDefterBeyan.Defter_Beyan_Girisi_Yap(GonderimDefterTuru, false))
                {
                    // The dialog shows the taxpayer the portal session belongs to, with its
                    // approval state and the books it may send. Only a Yes answer starts the loop.
                    // A No still reaches the closing message and the logout below.
                    if (oDialog.Goster($"Ünvanı              :[{cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Unvan.Trim()}]\n" +
                                   $"Vergi No            :[{cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.MukellefKimlikNo.Trim()}]\n" +
                                   $"Mükellef Aktivasyon :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Onayli ? "Onaylanmış" : "Portaldan Onaylanması Gerekiyor") + "\n" +
                                   $"S.Meslek            :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.SerbestMeslek ? "Gönderebilir" : "") + "\n" +
                                   $"İşletme             :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.Isletme ? "Gönderebilir" : "") + "\n" +
                                   $"B.Usul              :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.BasitUsul ? "Gönderebilir" : "") + "\n" +
                                   $"Devam Edilsin mi?", "---- Kayıtlar aşağıda ki Mükellef bilgilerine gönderilecek ---", MessageBoxButtons.YesNo, true) == DialogResult.Yes)
                    {
                        // Every row index is visited in order. One pass can send several
                        // documents, and a row that belongs to a document already sent earlier in
                        // the pass is skipped by the status check that follows.
                        for (int z = 0; z < grid_DefterBeyan.RowCount; z++)
                        {
                            try
                            {
                                // Selecting the row shows the user which row is being worked on
                                // while the send runs.
                                grid_DefterBeyan.Rows[z].Selected = true;
                                // The status column is written by this method: 99 after a
                                // successful send and 2 after a portal error. Rows with no status
                                // or with status 2 are sent, and a row marked 2 is sent again when
                                // the loop reaches another row of the same document.
                                object Onceki_Bilgi = eMetods.GetRowCellValue(grid_DefterBeyan, z, colbilgi);
                                if (!eMetods.IsNull(Onceki_Bilgi))
                                {
                                    // 99 is the success marker set in the result handling, so
                                    // later rows of an already created document are not posted a
                                    // second time.
                                    if (Convert.ToInt32(Onceki_Bilgi) == 99)
                                    {
                                        continue;
                                    }
                                }
                                // The book type comes from the user settings, not from the method
                                // parameter. Defter_Turu_Degis must accept it, otherwise this row
                                // is skipped and the loop moves on.
                                clsDefterBeyan.Gonderim_Defter_Tur Defter_Turu = cDefterBeyan.Kullanici_Bilgileri.Defter_Turu;
                                if (!cDefterBeyan.Defter_Turu_Degis(Defter_Turu)) { continue; }
                                // For the SM book the stock codes are fetched once. If the result
                                // is still empty, the service stock card is opened and the fetch
                                // repeated. If it is empty a third time, the whole send stops.
                                if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.SM, clsDefterBeyan.Gonderim_Defter_Tur.SM))
                                {
                                    if (eMetods.BosveyaNull(Standart_Hizmet_Stok_Kodlari))
                                    {
                                        Standart_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Standart_Hizmet_Stok_Kodlari))
                                    {
                                        // Hizmet_Stok_Karti_Ac is called only when the first fetch
                                        // came back empty, and the fetch right after it is the
                                        // last attempt.
                                        cDefterBeyan.Hizmet_Stok_Karti_Ac();
                                        Standart_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Standart_Hizmet_Stok_Kodlari))
                                    {
                                        oDialog.Goster("Satış Serbest Meslek Hizmet Stokları açık değil, Defter Beyan Portal'ına giriş yaparak Tanımlamanız gerekiyor.", "Dikkat", MessageBoxButtons.OK, false);
                                        // Logging out with true and returning here ends the whole
                                        // call. Rows not yet reached stay unsent, and the closing
                                        // message at the end is not shown.
                                        cDefterBeyan.Servisten_Cikis_Yap(true);
                                        return;
                                    }
                                }
                                else if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.Isletme))
                                {
                                    // Same three-step lookup as the SM branch, but using the
                                    // Isletme cache. Only that cache is filled when the row's book
                                    // type is Isletme.
                                    if (eMetods.BosveyaNull(Isletme_Hizmet_Stok_Kodlari))
                                    {
                                        Isletme_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Isletme_Hizmet_Stok_Kodlari))
                                    {
                                        cDefterBeyan.Hizmet_Stok_Karti_Ac();
                                        Isletme_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Isletme_Hizmet_Stok_Kodlari))
                                    {
                                        oDialog.Goster("İşletme Hizmet Stokları açık değil, Defter Beyan Portal'ına giriş yaparak Tanımlamanız gerekiyor.", "Dikkat", MessageBoxButtons.OK, false);
                                        // As in the SM branch, a missing Isletme stock code logs
                                        // out and abandons every remaining row.
                                        cDefterBeyan.Servisten_Cikis_Yap(true);
                                        return;
                                    }
                                }
                                else if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.BasitUsul))
                                {
                                    // Same lookup for the BasitUsul book, again filling only its
                                    // own cache. A book type matching none of the three branches
                                    // gets no stock code, and the rows are still sent.
                                    if (eMetods.BosveyaNull(Basit_Usul_Hizmet_Stok_Kodlari))
                                    {
                                        Basit_Usul_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Basit_Usul_Hizmet_Stok_Kodlari))
                                    {
                                        cDefterBeyan.Hizmet_Stok_Karti_Ac();
                                        Basit_Usul_Hizmet_Stok_Kodlari = cDefterBeyan.HizmetStoklariniGetir();
                                    }
                                    if (eMetods.BosveyaNull(Basit_Usul_Hizmet_Stok_Kodlari))
                                    {
                                        oDialog.Goster("Basit Usul Hizmet Stokları açık değil, Defter Beyan Portal'ına giriş yaparak Tanımlamanız gerekiyor.", "Dikkat", MessageBoxButtons.OK, false);
                                        // An empty BasitUsul stock code also ends the call after
                                        // logging out with true.
                                        cDefterBeyan.Servisten_Cikis_Yap(true);
                                        return;
                                    }
                                }

                                // The income/expense column is converted to int and then cast to
                                // Defter_Islemi. A value that cannot be converted throws, and the
                                // per-row catch logs it and moves to the next row. A value that is
                                // neither Gider nor Gelir sends nothing for this row.
                                clsDefterBeyan.Defter_Islemi Islem = (clsDefterBeyan.Defter_Islemi)Convert.ToInt32(grid_DefterBeyan.Rows[z].Cells[colb_gelirgider.Name].Value);
                                clsDefterBeyan.Defter_Islemi Islemmi = Islem;
                                // The expense branch fills one giderBelgeleri from the
                                // document-level columns of row z, then one giderDto per row that
                                // shares row z's guid.
                                if (Islemmi == clsDefterBeyan.Defter_Islemi.Gider)
                                {
                                    // Gideri kaydet
                                    clsDefterBeyan.giderBelgeleri belge = new clsDefterBeyan.giderBelgeleri();
                                    //Otomatik Belge Ayarları Bilin
                                    belge.belgeTarihi = eMetods.toStr(Convert.ToDateTime(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTarihi)).ToString("yyyy-MM-dd HH:mm:ss"));
                                    // The record date is the document date formatted as
                                    // "yyyy-MM-dd HH:mm:ss", the same as belgeTarihi. An empty or
                                    // non-date cell throws and the row is skipped by the per-row
                                    // catch.
                                    belge.kayitTarihi = eMetods.toStr(Convert.ToDateTime(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTarihi)).ToString("yyyy-MM-dd HH:mm:ss"));
                                    if (!eMetods.BosveyaNull(eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSeriNo))))
                                    {
                                        belge.belgeSeriNo = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSeriNo));
                                    }
                                    else
                                    {
                                        // An empty series column is sent as "A". The document-type
                                        // rules below may still null it out.
                                        belge.belgeSeriNo = "A";
                                    }
                                    // The sequence number is taken as written, so it may be an
                                    // empty string. The Diger rule below checks for that.
                                    belge.belgeSiraNo = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSiraNo));
                                    if (!eMetods.BosveyaNull(eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_vergiDairesiKodu))))
                                    {
                                        // The tax office code gets six zeros prefixed and is cut
                                        // with Right to six characters. Taking the right-hand
                                        // part, "12" becomes "00000012" and then "000012". An
                                        // empty cell leaves vergiDairesiKodu unset.
                                        belge.vergiDairesiKodu = eMethods.Right("000000" + eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_vergiDairesiKodu)), 6);
                                    }
                                    // tcknVkn is left unset when the cell is null, so the
                                    // serializer sees whatever default giderBelgeleri gives it.
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_tcknVkn)))
                                    {
                                        belge.tcknVkn = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_tcknVkn));
                                    }
                                    // Names are trimmed, and each dot is replaced with a space, so
                                    // "A.B." becomes "A B ". Only the leading and trailing spaces
                                    // that were in the cell before the replace are removed.
                                    belge.ad = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_ad)).Trim().Replace('.', ' ');
                                    belge.soyad = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_soyad)).Trim().Replace('.', ' ');
                                    belge.adresiGuncelleme = false;
                                    // The address gets the same dot-to-space replacement but is
                                    // not trimmed.
                                    belge.adresBilgisi = eMetods.toStr(grid_DefterBeyan.Rows[z].Cells[colb_adresBilgisi.Name].Value).Replace('.', ' ');
                                    // Address updating is switched off and topluKayit is set to
                                    // true on every expense document built here.
                                    belge.topluKayit = true;

                                    // Diger is the default used for the line rules when the type
                                    // column is empty. In that case none of the blanking rules in
                                    // the block below run, and giderBelgeTuruKodu stays unset on
                                    // the document.
                                    clsDefterBeyan.Gider_Belge_Turleri giderBelgeTuruKodu = clsDefterBeyan.Gider_Belge_Turleri.Diger;
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_giderBelgeTuruKodu)))
                                    {
                                        belge.giderBelgeTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_giderBelgeTuruKodu));
                                        // The type code is sent as the cell's string and also
                                        // parsed to the enum for the rules below. A non-numeric
                                        // value throws, and the row is skipped.
                                        giderBelgeTuruKodu = (clsDefterBeyan.Gider_Belge_Turleri)Convert.ToInt32(belge.giderBelgeTuruKodu);
                                        if (eMetods.In(giderBelgeTuruKodu, clsDefterBeyan.Gider_Belge_Turleri.Coklu, clsDefterBeyan.Gider_Belge_Turleri.CokluBelge))
                                        {
                                            // Multi-document types default belgeAdedi to 2. A
                                            // non-empty belgeAdedi cell overrides that default.
                                            belge.belgeAdedi = 2;
                                            if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, b_belgeAdedi)))
                                            {
                                                belge.belgeAdedi = Convert.ToInt32(eMetods.GetRowCellValue(grid_DefterBeyan, z, b_belgeAdedi));
                                            }
                                        }
                                        // These types drop every party and numbering field. This
                                        // runs after the count above, so a Coklu document keeps
                                        // its belgeAdedi while losing series, sequence, names, ID,
                                        // address and tax office.
                                        if (eMetods.In(giderBelgeTuruKodu, clsDefterBeyan.Gider_Belge_Turleri.TevsikiZaruriOlmayanGider, clsDefterBeyan.Gider_Belge_Turleri.Coklu, clsDefterBeyan.Gider_Belge_Turleri.CokluBelge))
                                        {
                                            belge.belgeSeriNo = null;
                                            belge.belgeSiraNo = null;
                                            belge.ad = null;
                                            belge.soyad = null;
                                            belge.tcknVkn = null;
                                            belge.adresBilgisi = null;
                                            belge.vergiDairesiKodu = null;
                                        }

                                        // A Diger document without a sequence number would
                                        // otherwise go out with only the default series "A". Both
                                        // fields are cleared together.
                                        if (giderBelgeTuruKodu == clsDefterBeyan.Gider_Belge_Turleri.Diger && string.IsNullOrEmpty(belge.belgeSiraNo))
                                        {
                                            belge.belgeSeriNo = null;
                                            belge.belgeSiraNo = null;

                                        }
                                        // For these electronic and cash-register types the
                                        // sequence number and party fields stay, and only the
                                        // series is dropped, including the default "A".
                                        if ((eMetods.In(giderBelgeTuruKodu, clsDefterBeyan.Gider_Belge_Turleri.OKCFiSi, clsDefterBeyan.Gider_Belge_Turleri.eFatura, clsDefterBeyan.Gider_Belge_Turleri.eArsivFatura, clsDefterBeyan.Gider_Belge_Turleri.eSMMMakbuz)))
                                        {
                                            belge.belgeSeriNo = null;
                                        }
                                    }

                                    // All rows whose guid equals row z's guid become the lines of
                                    // this single document. Their indexes are kept to write the
                                    // result back to each of them.
                                    belge.kayitlar = new List<clsDefterBeyan.giderDto>();
                                    List<int> kayitIndexes = eMetods.GetRowIndexByValue(grid_DefterBeyan, colb_guid, eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_guid));
                                    // Set when any line carries a fixed-asset name. After a
                                    // successful send it triggers the draft lookup and activation.
                                    bool DemirbasSonuc = false;
                                    foreach (int kayitIndex in kayitIndexes)
                                    {
                                        clsDefterBeyan.giderDto kayitlar = new clsDefterBeyan.giderDto();
                                        kayitlar.aciklama = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_aciklama));
                                        // Quantity is fixed at 1 for every expense line. The
                                        // amount read below is taken as the line total.
                                        kayitlar.miktar = 1;
                                        kayitlar.kdvsizIslem = false;
                                        // The company NACE code is added only when the program
                                        // year is 2020 or later. Fixed-asset lines clear it again
                                        // below.
                                        if (Convert.ToInt32(ProgramTanimlar.Yil) >= 2020)
                                        {
                                            kayitlar.naceKodu = ProgramTanimlar.AlanTanimlar.FirmaNace;
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tutar)))
                                        {
                                            // Amount, VAT rate and VAT are read only when their
                                            // cells are not null. An empty cell leaves that field
                                            // unset.
                                            kayitlar.tutar = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tutar));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdvOrani)))
                                        {
                                            kayitlar.kdvOrani = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdvOrani));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdv)))
                                        {
                                            kayitlar.kdv = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdv));
                                        }

                                        // A missing or zero VAT is sent as null with kdvsizIslem
                                        // true. For example, an empty VAT cell leaves kdv null, so
                                        // the line is marked as a no-VAT transaction.
                                        if ((kayitlar.kdv == null || kayitlar.kdv == 0))
                                        {
                                            kayitlar.kdv = null;
                                            kayitlar.kdvsizIslem = true;
                                        }

                                        // For TevsikiZaruriOlmayanGider documents, kdvsizIslem is
                                        // nulled on every line, overriding the true or false set
                                        // above.
                                        if (eMetods.In(giderBelgeTuruKodu, clsDefterBeyan.Gider_Belge_Turleri.TevsikiZaruriOlmayanGider))
                                        {
                                            kayitlar.kdvsizIslem = null;
                                        }

                                        // On expense lines the payment type code is read only when
                                        // a partial withholding code is present.
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatKodu)))
                                        {
                                            kayitlar.kismiTevkifatKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatKodu));
                                            if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_odemeTuruKodu)))
                                            {
                                                kayitlar.odemeTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_odemeTuruKodu));
                                            }
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatOrani)))
                                        {
                                            // Rates and the withholding amount are read as strings
                                            // and converted with ToDecimal, while amount and VAT
                                            // above use Convert.ToDecimal.
                                            kayitlar.kismiTevkifatOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatOrani)).ToDecimal();
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajKodu)))
                                        {
                                            // The withholding code is padded the same way as the
                                            // tax office code, but to three characters: "22"
                                            // becomes "00022" and then "022".
                                            kayitlar.stopajKodu = eMethods.Right("000" + eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajKodu)), 3);
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajOrani)))
                                        {
                                            kayitlar.stopajOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajOrani)).ToDecimal();
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajTutari)))
                                        {
                                            kayitlar.stopajTutari = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajTutari)).ToDecimal();
                                        }
                                        // All three withholding fields are dropped when the amount
                                        // is missing or zero, or when the send type passed to this
                                        // method is BasitUsul. A rate without an amount is
                                        // therefore never sent.
                                        if (eMetods.IsNull(kayitlar.stopajTutari) || kayitlar.stopajTutari == 0 || GonderimDefterTuru == clsDefterBeyan.Gonderim_Defter_Tur.BasitUsul)
                                        {
                                            kayitlar.stopajOrani = null;
                                            kayitlar.stopajKodu = null;
                                            kayitlar.stopajTutari = null;
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_alisTuruKodu)))
                                        {
                                            kayitlar.alisTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_alisTuruKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_giderKayitTuruKodu)))
                                        {
                                            kayitlar.giderKayitTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_giderKayitTuruKodu));
                                            // Expense record type "5" clears kdvsizIslem, whatever
                                            // the VAT check above set.
                                            if (kayitlar.giderKayitTuruKodu == "5")
                                            {
                                                kayitlar.kdvsizIslem = null;
                                            }
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_giderKayitAltTuruKodu)))
                                        {
                                            kayitlar.giderKayitAltTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_giderKayitAltTuruKodu));
                                        }
                                        // The donemsellik rule applies only to the Isletme and
                                        // BasitUsul books, and only when the document type is not
                                        // CokluBelge, TevsikiZaruriOlmayanGider or
                                        // YolcuTasimaBileti.
                                        if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.Isletme, clsDefterBeyan.Gonderim_Defter_Tur.BasitUsul))
                                        {
                                            if (!eMetods.In(giderBelgeTuruKodu, clsDefterBeyan.Gider_Belge_Turleri.CokluBelge, clsDefterBeyan.Gider_Belge_Turleri.TevsikiZaruriOlmayanGider, clsDefterBeyan.Gider_Belge_Turleri.YolcuTasimaBileti))
                                            {
                                                if (kayitlar.alisTuruKodu == "1")
                                                {
                                                    // Only when the alisTuruKodu is "1", the
                                                    // giderKayitTuruKodu is "4", "5" or "6", and the
                                                    // sub-type is not in this list is donemsellik set to
                                                    // false; in every other case it keeps whatever
                                                    // default the giderDto gives it. Entries are
                                                    // compared as exact strings.
                                                    if (eMetods.In(kayitlar.giderKayitTuruKodu, "4", "5", "6") && !eMetods.In(kayitlar.giderKayitAltTuruKodu, "111", "112", "113", "114", "147", "166", "172", "174", "190", "185", "187", "189", "192", "193", "205", "217", "224", "225", "228", "232", "86", "98", "279", "284", "152", "154", "155", "159", "262", "170", "200", "218", "220", "221", "234", "240", "238", "239", "163", "138", "139", "197", "198", "146", "175", "230", "64", "65", "68", "70", "73", "77", "78", "264", "280"))
                                                    {
                                                        kayitlar.donemsellik = false;
                                                    }
                                                }
                                            }
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_amortismanYontemiKodu)))
                                        {
                                            kayitlar.amortismanYontemiKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_amortismanYontemiKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetTuruKodu)))
                                        {
                                            kayitlar.sabitKiymetTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetTuruKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_ozelKodKodu)))
                                        {
                                            kayitlar.ozelKodKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_ozelKodKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetKodu)))
                                        {
                                            kayitlar.sabitKiymetKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetAdi)))
                                        {
                                            // A non-empty asset name marks the line as a fixed
                                            // asset. The period code is then required: an empty or
                                            // non-numeric donemKodu throws, and the whole document
                                            // is skipped by the per-row catch.
                                            DemirbasSonuc = true;
                                            kayitlar.sabitKiymetAdi = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_sabitKiymetAdi));
                                            kayitlar.donemKodu = Convert.ToInt32(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_donemKodu));
                                            // Fixed-asset lines are sent without the NACE code
                                            // added earlier.
                                            kayitlar.naceKodu = null;
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_hesaplamaYontemiKodu)))
                                        {
                                            kayitlar.hesaplamaYontemiKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_hesaplamaYontemiKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_iktisadiKiymetKodu)))
                                        {
                                            kayitlar.iktisadiKiymetKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_iktisadiKiymetKodu));
                                        }

                                        // The return flag is read from document row z, not from
                                        // the line's own row, so every line of the document gets
                                        // the same iade value.
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_iade)))
                                        {
                                            kayitlar.iade = Convert.ToBoolean(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_iade));
                                        }
                                        belge.kayitlar.Add(kayitlar);
                                    }
                                    // The document is wrapped in a one-item list under
                                    // giderBelgeleri, so each portal call creates exactly one
                                    // expense document.
                                    clsDefterBeyan.JsonGiderBelgeleri belgeler = new clsDefterBeyan.JsonGiderBelgeleri();
                                    List<clsDefterBeyan.giderBelgeleri> gelirBelgeleri = new List<clsDefterBeyan.giderBelgeleri>();
                                    gelirBelgeleri.Add(belge);
                                    belgeler.giderBelgeleri = gelirBelgeleri;
                                    string Data = eMetods.toJSON(belgeler);
                                    // Every call appends an "İŞLEM" header carrying the row index,
                                    // followed by the raw JSON payload, to the log in the
                                    // program's temp folder. The reply follows under a matching
                                    // "SONUÇ" header.
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- İŞLEM {eMetods.toStr(z)} -----------------------------");
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", Data);

                                    string Sonuc = "";
                                    // The portal call runs on its own thread. The result comes
                                    // back through the captured Sonuc variable, which is read only
                                    // after the thread has ended.
                                    Thread thr2 = new Thread(new ThreadStart(() =>
                                    {
                                        Sonuc = cDefterBeyan.Defter_Islem_Gonder(Data, Islem, clsDefterBeyan.Defter_Yontemi.create);
                                    }));
                                    thr2.Start();
                                    // The UI thread spins on IsAlive and calls DoEvents, so the
                                    // form keeps painting and handling input until the call
                                    // returns.
                                    while (thr2.IsAlive)
                                    {
                                        Application.DoEvents();
                                    }
                                    string gelen = Sonuc;

                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- SONUÇ {eMetods.toStr(z)} -----------------------------");
                                    // The reply is parsed only to be logged with indentation. A
                                    // reply that is not valid JSON throws here, and the per-row
                                    // catch leaves the rows' status unchanged.
                                    var parsedJson = JToken.Parse(gelen);
                                    string beautified = parsedJson.ToString(Newtonsoft.Json.Formatting.Indented);
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", beautified);

                                    if (!eMetods.BosveyaNull(gelen))
                                    {
                                        // Converting the JSON to XML under a "root" element lets
                                        // the XPath queries find errorCode, errorMessage and id at
                                        // any depth.
                                        XmlDocument doc = JsonConvert.DeserializeXmlNode(gelen, "root");
                                        if (!eMetods.IsNull(doc))
                                        {
                                            // Any errorCode node counts as a failure. If no
                                            // errorMessage text comes with it, nothing is shown
                                            // and the rows are not marked.
                                            if (!eMetods.IsNull(doc.SelectSingleNode("//errorCode")))
                                            {
                                                string hataMessage = "";
                                                if (!eMetods.IsNull(doc.SelectSingleNode("//errorMessage")))
                                                {
                                                    hataMessage = doc.SelectSingleNode("//errorMessage").InnerText;
                                                }
                                                if (!eMetods.BosveyaNull(hataMessage))
                                                {
                                                    // The error dialog shows the portal message followed
                                                    // by whatever Logla returns for the payload JSON.
                                                    oDialog.Goster(hataMessage + "\n" + eMetods.Logla(eMetods.toJSON(belgeler),"",false), "Hata ile karşılaşıldı.", MessageBoxButtons.OK, false);
                                                    // The result column is made visible so the stored
                                                    // error text can be seen next to each failed row.
                                                    colsonuckod.Visible = true;
                                                    foreach (int hIndex in kayitIndexes)
                                                    {
                                                        // Every line of the failed document gets status 2
                                                        // and the error text. Because only 99 is skipped,
                                                        // these rows are tried again when the loop reaches
                                                        // them.
                                                        eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colbilgi, 2);
                                                        eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colsonuckod, hataMessage);
                                                        string ralvaroID = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, hIndex, colRalvaroID));
                                                        // Each failed line appends a
                                                        // "GIDER;<ralvaroID>;HATA;<message>" record to the
                                                        // output file named in the user settings.
                                                        eMethods.DosyayaYazdir(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi, $"GIDER;{ralvaroID};HATA;{hataMessage}");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // On success the first id found under giderBelgeleri
                                                // is taken as the new document id. If no such node
                                                // exists, the InnerText access throws and the rows
                                                // are not marked.
                                                string id = doc.SelectSingleNode("//giderBelgeleri//id").InnerText;
                                                grid_DefterBeyan.Update();
                                                foreach (int hIndex in kayitIndexes)
                                                {
                                                    // Status 99 and the portal id are written to every
                                                    // line of the document. The later rows of this
                                                    // document are then skipped by the check at the top
                                                    // of the loop.
                                                    eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colbilgi, 99);
                                                    eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colsonuckod, id);
                                                    string ralvaroID = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, hIndex, colRalvaroID));
                                                    // Each sent line appends a
                                                    // "GIDER;<ralvaroID>;OK;<id>" record to the output
                                                    // file.
                                                    eMethods.DosyayaYazdir(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi, $"GIDER;{ralvaroID};OK;{id}");

                                                }
                                                // Fixed-asset activation runs only after the expense
                                                // document itself was accepted, and only if some
                                                // line carried an asset name.
                                                if (DemirbasSonuc == true)
                                                {
                                                    //demirbahlar için atama
                                                    string Q = "{'attributes':{} , 'pagingContext':{}}";
                                                    string Sonuc_Demirbas_Taslak = "";
                                                    // The draft fetch uses the same
                                                    // worker-thread-plus-DoEvents pattern as the
                                                    // document send.
                                                    Thread thr0 = new Thread(new ThreadStart(() =>
                                                    {
                                                        Sonuc_Demirbas_Taslak = cDefterBeyan.SabitKiymetTaslaklariGetir(Q);
                                                    }));
                                                    thr0.Start();
                                                    while (thr0.IsAlive)
                                                    {
                                                        Application.DoEvents();
                                                    }

                                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- SONUÇ|DM {eMetods.toStr(z)} -----------------------------");
                                                    // The draft reply is logged under a "SONUÇ|DM"
                                                    // header. It must be valid JSON, or the parse throws
                                                    // and no activation happens.
                                                    parsedJson = JToken.Parse(Sonuc_Demirbas_Taslak);
                                                    beautified = parsedJson.ToString(Newtonsoft.Json.Formatting.Indented);
                                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", beautified);
                                                    // A HataMesaji in the parsed reply is shown together
                                                    // with the document payload, and then no activation
                                                    // is tried. Otherwise each draft record is checked.
                                                    DefterBeyan_Portal_SabitKiymet Sdegerler = eMethods.JsondanCevir<Ralvaro.Classes.DefterBeyan_Portal_SabitKiymet>(Sonuc_Demirbas_Taslak);
                                                    if (!eMetods.IsNull(Sdegerler))
                                                    {
                                                        if (!eMetods.BosveyaNull(Sdegerler?.HataMesaji))
                                                        {
                                                            oDialog.Goster(Sdegerler.HataMesaji + "\n<size=8>" + eMetods.toJSON(belgeler) + "</size>", "-Entegrasyon Sistemi Hata Bildirdi-", MessageBoxButtons.OK, false);
                                                        }
                                                        else if (Sdegerler.Sonuc?.Kayitlar?.Count > 0)
                                                        {
                                                            // Each record in the returned draft list is checked
                                                            // against this document's lines. The lookup is by
                                                            // name only, so drafts that match none of the lines
                                                            // are ignored.
                                                            foreach (var demi in Sdegerler.Sonuc.Kayitlar)
                                                            {
                                                                // Drafts are matched to lines by comparing the
                                                                // portal's Ad text with sabitKiymetAdi. Only
                                                                // the first line with an equal name is activated, so
                                                                // two lines with the same asset name in one document
                                                                // share a single activation.
                                                                var sabitK = belge.kayitlar.FirstOrDefault(d => d.sabitKiymetAdi == demi.Ad);
                                                                // A draft with no line of the same name is left as
                                                                // it is.
                                                                if (sabitK!=null)
                                                                {
                                                                    string DemirBas_Aktivasyon_Sonucu = "";
                                                                    // The activation values come from the matched line,
                                                                    // with the count fixed at 1. The asset code is first
                                                                    // converted by IktisadiKiymetKoduGetir, and the
                                                                    // portal's SabitKiymetId identifies the draft.
                                                                    var SabitKiymetAktif = new
                                                                    {
                                                                        sabitK.donemKodu,
                                                                        adet = 1,
                                                                        sabitK.amortismanYontemiKodu,
                                                                        iktisadiKiymetKodu = cDefterBeyan.IktisadiKiymetKoduGetir(sabitK.iktisadiKiymetKodu),
                                                                        sabitK.tutar,
                                                                        sabitK.miktar,
                                                                        demi.SabitKiymetId
                                                                    };
                                                                    //demirbahlar için atama
                                                                    ThreadStart threadStart = new ThreadStart(() =>
                                                                    {
                                                                        // The call runs on a worker thread, and the UI
                                                                        // thread pumps messages until it ends. Its result is
                                                                        // only logged; nothing in the grid or the output
                                                                        // file reflects it.
                                                                        DemirBas_Aktivasyon_Sonucu = cDefterBeyan.SabitKiymetAktifEt(SabitKiymetAktif.donemKodu, SabitKiymetAktif.adet, SabitKiymetAktif.amortismanYontemiKodu, SabitKiymetAktif.iktisadiKiymetKodu, SabitKiymetAktif.tutar, SabitKiymetAktif.miktar, SabitKiymetAktif.SabitKiymetId);
                                                                    });
                                                                    Thread thr01 = new Thread(threadStart);
                                                                    thr01.Start();
                                                                    while (thr01.IsAlive)
                                                                    {
                                                                        Application.DoEvents();
                                                                    }
                                                                    

                                                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- SONUÇ|DMAKTİF {eMetods.toStr(z)} -----------------------------");
                                                                    // The activation reply is logged under a
                                                                    // "SONUÇ|DMAKTİF" header. A non-JSON reply throws
                                                                    // here, and the per-row catch ends processing of
                                                                    // this row.
                                                                    parsedJson = JToken.Parse(DemirBas_Aktivasyon_Sonucu);
                                                                    beautified = parsedJson.ToString(Newtonsoft.Json.Formatting.Indented);
                                                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", beautified);

                                                                }
                                                                

                                                            }
                                                        }

                                                    }                                                    
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (Islemmi == clsDefterBeyan.Defter_Islemi.Gelir)
                                {
                                    // Geliri kaydet
                                    clsDefterBeyan.gelirBelgeleri belge = new clsDefterBeyan.gelirBelgeleri();
                                    //Otomatik Belge Ayarları Bilin
                                    belge.belgeTarihi = eMetods.toStr(Convert.ToDateTime(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTarihi)).ToString("yyyy-MM-dd HH:mm:ss"));
                                    // The income branch mirrors the expense one: document fields
                                    // from row z, then one gelirDto per row sharing its guid. The
                                    // record date again equals the document date.
                                    belge.kayitTarihi = eMetods.toStr(Convert.ToDateTime(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTarihi)).ToString("yyyy-MM-dd HH:mm:ss"));
                                    if (!eMetods.BosveyaNull(eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSeriNo))))
                                    {
                                        belge.belgeSeriNo = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSeriNo));
                                    }
                                    else
                                    {
                                        // As for expenses, an empty series becomes "A" before the
                                        // document-type rules run.
                                        belge.belgeSeriNo = "A";
                                    }
                                    belge.belgeSiraNo = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeSiraNo));
                                    // Unlike the expense path, the tax office code is padded to
                                    // six characters even when the cell is empty.
                                    belge.vergiDairesiKodu = eMethods.Right("000000" + eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_vergiDairesiKodu)), 6);
                                    if (!eMetods.IsNull(grid_DefterBeyan.Rows[z].Cells[colb_tcknVkn.Name].Value))
                                    {
                                        belge.tcknVkn = eMetods.toStr(grid_DefterBeyan.Rows[z].Cells[colb_tcknVkn.Name].Value);
                                    }
                                    // When the ID is one of these two fixed values, the tax office
                                    // field gets the country code column instead, padded and cut
                                    // to three characters.
                                    if (!string.IsNullOrEmpty(belge.tcknVkn) && eMetods.In(belge.tcknVkn, "22222222222", "2222222222"))
                                    {
                                        belge.vergiDairesiKodu = eMethods.Right("000" + eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_ulkeKodu)), 3);
                                    }
                                    belge.ad = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_ad)).Trim().Replace('.', ' ');
                                    belge.soyad = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_soyad)).Trim().Replace('.', ' ');
                                    // nihaiTuketici is set from the cell only when it is present.
                                    // The type rules below read it.
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_nihaituketici)))
                                    {
                                        belge.nihaiTuketici = Convert.ToBoolean(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_nihaituketici));
                                    }
                                    belge.adresiGuncelleme = false;
                                    belge.adresBilgisi = eMetods.toStr(grid_DefterBeyan.Rows[z].Cells[colb_adresBilgisi.Name].Value).Replace('.', ' ');
                                    belge.topluKayit = true;
                                    // Gelir_Belge_Turleri.Diger is the default, and every blanking
                                    // rule here sits inside the non-null check. A document without
                                    // a type column keeps all of its party and numbering fields.
                                    clsDefterBeyan.Gelir_Belge_Turleri gelirBelgeTuruKodu = clsDefterBeyan.Gelir_Belge_Turleri.Diger;
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_gelirBelgeTuruKodu)))
                                    {
                                        belge.gelirBelgeTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_gelirBelgeTuruKodu));
                                        gelirBelgeTuruKodu = (clsDefterBeyan.Gelir_Belge_Turleri)Convert.ToInt32(belge.gelirBelgeTuruKodu);
                                        // A final-consumer document drops ID, address and tax
                                        // office but keeps names and numbering.
                                        if (belge.nihaiTuketici == true)
                                        {
                                            belge.tcknVkn = null;
                                            belge.adresBilgisi = null;
                                            belge.vergiDairesiKodu = null;
                                        }
                                        // TevsikiZaruriOlmayanGelir drops all numbering and party
                                        // fields, the same set the matching expense type drops.
                                        if ((eMetods.In(gelirBelgeTuruKodu, clsDefterBeyan.Gelir_Belge_Turleri.TevsikiZaruriOlmayanGelir)))
                                        {
                                            belge.belgeSeriNo = null;
                                            belge.belgeSiraNo = null;
                                            belge.ad = null;
                                            belge.soyad = null;
                                            belge.tcknVkn = null;
                                            belge.adresBilgisi = null;
                                            belge.vergiDairesiKodu = null;
                                        }
                                        // These electronic, POS and Z-report types drop only the
                                        // series here. A ZRaporu document also loses its party
                                        // fields in the next rule.
                                        if ((eMetods.In(gelirBelgeTuruKodu, clsDefterBeyan.Gelir_Belge_Turleri.eFatura, clsDefterBeyan.Gelir_Belge_Turleri.eArsivFatura, clsDefterBeyan.Gelir_Belge_Turleri.eSMMak, clsDefterBeyan.Gelir_Belge_Turleri.SMMPOS, clsDefterBeyan.Gelir_Belge_Turleri.ZRaporu)))
                                        {
                                            belge.belgeSeriNo = null;
                                        }
                                        // A Z-report keeps its sequence number but loses series,
                                        // names, ID, address and tax office.
                                        if (eMetods.In(gelirBelgeTuruKodu, clsDefterBeyan.Gelir_Belge_Turleri.ZRaporu))
                                        {
                                            belge.belgeSeriNo = null;
                                            belge.ad = null;
                                            belge.soyad = null;
                                            belge.tcknVkn = null;
                                            belge.adresBilgisi = null;
                                            belge.vergiDairesiKodu = null;
                                        }
                                        // Day-end revenue drops the party fields and also nulls
                                        // nihaiTuketici, but keeps its series and sequence number.
                                        if (eMetods.In(gelirBelgeTuruKodu, clsDefterBeyan.Gelir_Belge_Turleri.GunSonuHasilat))
                                        {
                                            belge.ad = null;
                                            belge.soyad = null;
                                            belge.tcknVkn = null;
                                            belge.adresBilgisi = null;
                                            belge.vergiDairesiKodu = null;
                                            belge.nihaiTuketici = null;

                                        }
                                    }
                                    // The card amount and document total are document-level fields
                                    // on income only. They are read when their cells are not null.
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_krediKartiTutari)))
                                    {
                                        belge.krediKartiTutari = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_krediKartiTutari));
                                    }
                                    if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTutari)))
                                    {
                                        belge.belgeTutari = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_belgeTutari));
                                    }
                                    belge.kayitlar = new List<clsDefterBeyan.gelirDto>();
                                    // As for expenses, the lines are all rows sharing row z's
                                    // guid, and their indexes are reused for the result
                                    // write-back.
                                    List<int> kayitIndexes = eMetods.GetRowIndexByValue(grid_DefterBeyan, colb_guid, eMetods.GetRowCellValue(grid_DefterBeyan, z, colb_guid));
                                    foreach (int kayitIndex in kayitIndexes)
                                    {
                                        clsDefterBeyan.gelirDto kayitlar = new clsDefterBeyan.gelirDto();
                                        kayitlar.aciklama = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_aciklama));
                                        // Income lines also use quantity 1, and add the NACE code
                                        // for program year 2020 or later.
                                        kayitlar.miktar = 1;
                                        if (Convert.ToInt32(ProgramTanimlar.Yil) >= 2020)
                                        {
                                            kayitlar.naceKodu = ProgramTanimlar.AlanTanimlar.FirmaNace;
                                        }
                                        // satisTuruKodu is read first because the VAT and
                                        // kdvsizIslem rules below depend on it.
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_satisTuruKodu)))
                                        {
                                            kayitlar.satisTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_satisTuruKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tutar)))
                                        {
                                            kayitlar.tutar = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tutar));
                                        }
                                        // VAT and rate start at 0, so an empty cell ends up as 0
                                        // before the zero-VAT rule below.
                                        kayitlar.kdv = 0;
                                        kayitlar.kdvOrani = 0;
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdvOrani)))
                                        {
                                            kayitlar.kdvOrani = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdvOrani));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdv)))
                                        {
                                            kayitlar.kdv = Convert.ToDecimal(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kdv));
                                        }
                                        // Sale type "3" is the only case that sets kdvsizIslem
                                        // explicitly, to false.
                                        if (eMetods.In(kayitlar.satisTuruKodu, "3"))
                                        {
                                            kayitlar.kdvsizIslem = false;
                                        }

                                        // For any sale type but "6", a zero VAT nulls both VAT and
                                        // rate. For example, type "1" with an 18 rate and an empty
                                        // VAT cell sends neither. Type "6" keeps the zeros.
                                        if (kayitlar.satisTuruKodu != "6")
                                        {
                                            if (kayitlar.kdv != null && kayitlar.kdv == 0)
                                            {
                                                kayitlar.kdv = null;
                                                kayitlar.kdvOrani = null;
                                            }
                                        }

                                        // These two document types, or sale types "5" and "6",
                                        // null kdvsizIslem. For example, type "3" on a ZRaporu
                                        // document loses the false set above.
                                        if (eMetods.In(gelirBelgeTuruKodu, clsDefterBeyan.Gelir_Belge_Turleri.TevsikiZaruriOlmayanGelir, clsDefterBeyan.Gelir_Belge_Turleri.ZRaporu) || eMetods.In(kayitlar.satisTuruKodu, "5", "6"))
                                        {
                                            kayitlar.kdvsizIslem = null;
                                        }
                                        // Unlike expenses, income lines never read a payment type
                                        // code.
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatKodu)))
                                        {
                                            kayitlar.kismiTevkifatKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatOrani)))
                                        {
                                            kayitlar.kismiTevkifatOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiTevkifatOrani)).ToDecimal();
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajKodu)))
                                        {
                                            kayitlar.stopajKodu = eMethods.Right("000" + eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajKodu)), 3);
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajOrani)))
                                        {
                                            kayitlar.stopajOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajOrani)).ToDecimal();
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajTutari)))
                                        {
                                            kayitlar.stopajTutari = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_stopajTutari)).ToDecimal();
                                        }
                                        // Withholding fields follow the same rule as for expenses:
                                        // a missing or zero amount, or a BasitUsul send type,
                                        // drops all three.
                                        if (eMetods.IsNull(kayitlar.stopajTutari) || kayitlar.stopajTutari == 0 || GonderimDefterTuru == clsDefterBeyan.Gonderim_Defter_Tur.BasitUsul)
                                        {
                                            kayitlar.stopajOrani = null;
                                            kayitlar.stopajKodu = null;
                                            kayitlar.stopajTutari = null;
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_gelirKayitTuruKodu)))
                                        {
                                            kayitlar.gelirKayitTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_gelirKayitTuruKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_gelirKayitAltTuruKodu)))
                                        {
                                            // For rows whose ralvaroKod matches one of these two
                                            // fixed codes under InEsitse, the sub-type comes from
                                            // the cached service stock code of the row's book
                                            // type, not from the grid. This happens only when the
                                            // sub-type cell itself is not null.
                                            if (eMetods.InEsitse(eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_ralvaroKod)), "200020000", "200020001"))
                                            {
                                                // The caches hold values here because the stock-code
                                                // step at the top of this iteration filled the one
                                                // for Defter_Turu. A book type matching none of the
                                                // three leaves the sub-type unset.
                                                if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.Isletme))
                                                {
                                                    kayitlar.gelirKayitAltTuruKodu = Isletme_Hizmet_Stok_Kodlari;
                                                }
                                                else if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.SM, clsDefterBeyan.Gonderim_Defter_Tur.SM))
                                                {
                                                    kayitlar.gelirKayitAltTuruKodu = Standart_Hizmet_Stok_Kodlari;
                                                }
                                                else if (eMetods.In(Defter_Turu, clsDefterBeyan.Gonderim_Defter_Tur.BasitUsul))
                                                {
                                                    kayitlar.gelirKayitAltTuruKodu = Basit_Usul_Hizmet_Stok_Kodlari;
                                                }
                                            }
                                            else
                                            {
                                                // Every other row sends the grid's own sub-type
                                                // code.
                                                kayitlar.gelirKayitAltTuruKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_gelirKayitAltTuruKodu));
                                            }
                                        }
                                        // The partial and full exemption fields and
                                        // other-transaction codes are copied only when their cells
                                        // are not null.
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiIstisnaKodu)))
                                        {
                                            kayitlar.kismiIstisnaKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiIstisnaKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiIstisnaOrani)))
                                        {
                                            kayitlar.kismiIstisnaOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_kismiIstisnaOrani)).ToDecimal();
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_digerIslemlerKodu)))
                                        {
                                            kayitlar.digerIslemlerKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_digerIslemlerKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tamIstisnaKodu)))
                                        {
                                            kayitlar.tamIstisnaKodu = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tamIstisnaKodu));
                                        }
                                        if (!eMetods.IsNull(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tamIstisnaOrani)))
                                        {
                                            kayitlar.tamIstisnaOrani = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, kayitIndex, cols_tamIstisnaOrani)).ToDecimal();
                                        }
                                        // Each income line is added in the order its row index was
                                        // returned.
                                        belge.kayitlar.Add(kayitlar);
                                    }
                                    clsDefterBeyan.JsonGelirBelgeleri belgeler = new clsDefterBeyan.JsonGelirBelgeleri();
                                    List<clsDefterBeyan.gelirBelgeleri> gelirBelgeleri = new List<clsDefterBeyan.gelirBelgeleri>();
                                    gelirBelgeleri.Add(belge);
                                    belgeler.gelirBelgeleri = gelirBelgeleri;
                                    // The single income document goes under gelirBelgeleri and is
                                    // logged under the same İŞLEM header as expenses.
                                    string Data = eMetods.toJSON(belgeler);
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- İŞLEM {eMetods.toStr(z)} -----------------------------");
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", Data);
                                    string Sonuc = "";
                                    Thread thr2 = new Thread(new ThreadStart(() =>
                                    {
                                        Sonuc = cDefterBeyan.Defter_Islem_Gonder(Data, Islem, clsDefterBeyan.Defter_Yontemi.create);
                                    }));
                                    // Marking the thread as background lets the process exit
                                    // without waiting for a pending portal call. The UI thread
                                    // again pumps messages until the call ends.
                                    thr2.IsBackground = true;
                                    thr2.Start();
                                    while (thr2.IsAlive)
                                    {
                                        Application.DoEvents();
                                    }

                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", $"----------------------------- SONUÇ {eMetods.toStr(z)} -----------------------------");
                                    // Here the reply is parsed with no empty check first. An empty
                                    // or non-JSON reply throws, and the per-row catch handles it.
                                    var parsedJson = JToken.Parse(Sonuc);
                                    string beautified = parsedJson.ToString(Newtonsoft.Json.Formatting.Indented);

                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", beautified);
                                    // The same XML conversion and errorCode lookup as the expense
                                    // path decide between failure and success.
                                    XmlDocument doc = JsonConvert.DeserializeXmlNode(Sonuc, "root");
                                    if (!eMetods.IsNull(doc))
                                    {
                                        if (!eMetods.IsNull(doc.SelectSingleNode("//errorCode")))
                                        {
                                            string hataMessage = "";
                                            if (!eMetods.IsNull(doc.SelectSingleNode("//errorMessage")))
                                            {
                                                hataMessage = doc.SelectSingleNode("//errorMessage").InnerText;
                                            }
                                            // An error without a message text again leaves the
                                            // rows unmarked and shows nothing.
                                            if (!eMetods.BosveyaNull(hataMessage))
                                            {
                                                oDialog.Goster(hataMessage + "\n" + eMetods.Logla(eMetods.toJSON(belgeler), "", false), "Hata ile karşılaşıldı.", MessageBoxButtons.OK, false);
                                                colsonuckod.Visible = true;
                                                foreach (int hIndex in kayitIndexes)
                                                {
                                                    eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colbilgi, 2);
                                                    eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colsonuckod, hataMessage);
                                                    string ralvaroID = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, hIndex, colRalvaroID));
                                                    // Failed income lines are recorded in the output
                                                    // file as "GELIR;<ralvaroID>;HATA;<message>".
                                                    eMethods.DosyayaYazdir(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi, $"GELIR;{ralvaroID};HATA;{hataMessage}");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The new id is read from the first node under
                                            // gelirBelgeleri. Income documents have no fixed-asset
                                            // follow-up.
                                            string id = doc.SelectSingleNode("//gelirBelgeleri//id").InnerText;
                                            grid_DefterBeyan.Update();
                                            foreach (int hIndex in kayitIndexes)
                                            {
                                                // Status 99 and the id on each line keep the rest of
                                                // this document from being sent again in this pass.
                                                // Each line also appends "GELIR;<ralvaroID>;OK;<id>"
                                                // to the output file.
                                                eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colbilgi, 99);
                                                eMetods.SetRowCellValue(grid_DefterBeyan, hIndex, colsonuckod, id);
                                                string ralvaroID = eMetods.toStr(eMetods.GetRowCellValue(grid_DefterBeyan, hIndex, colRalvaroID));

                                                eMethods.DosyayaYazdir(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi, $"GELIR;{ralvaroID};OK;{id}");
                                            }
                                        }
                                    }

                                }

                            }
                            catch (Exception ex)
                            {
                                // Any failure while building, sending or reading back one row is
                                // logged with its message, and the loop goes on with the next row.
                                // Rows already marked keep their status, and unmarked ones stay
                                // unmarked.
                                eMetods.Logla(ex.Message, "Hata", false);
                            }
                        }
                    }
                    // This message and the logout with false run after the loop, or right after a
                    // No answer. They do not run after a stock-code failure, which has already
                    // logged out with true and returned.
                    oDialog.Goster("Kayıtların gönderim işlemi bitti.", "Dikkat", MessageBoxButtons.OK, false);
                    cDefterBeyan.Servisten_Cikis_Yap(false);
                }



            }
            catch (Exception ex)
            {
                // Failures before or after the loop, such as in the key check, login or
                // confirmation, are logged under this title and end the call without a dialog.
                eMetods.Logla(ex.Message, "Hata--Defter Beyan Gönder", false);
            }
        }
    }
}
