/*
 * On load, the control sets the period picker to the program's configured year and month, fills
 * the grid's combo columns from enums, shows the firm title and book type, and deletes any
 * existing output file. It then loads lookup tables on a worker thread, pushes them into combo
 * columns through Invoke, calls Dosyadaki_Verileri_Al, and pumps UI messages until that thread
 * ends. A worker exception is captured and rethrown on the UI thread, and the grid is bound to
 * Veriler only after the worker finishes without error.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Ralvaro.Forms;
using Ralvaro.Classes;

namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        private void ucDefterByn_Load(object sender, EventArgs e)
        {
            try
            {
                // The day is fixed at 1; Yil and Ay must convert to integers, and an Ay outside
                // 1–12 throws into the outer catch.
                date_baslangic.Value = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), Convert.ToInt32(ProgramTanimlar.Ay), 1);
                date_baslangic.CustomFormat = "MMMM yyyy";
                date_baslangic.Format = DateTimePickerFormat.Custom;
                eMetods.EnumDoldur<clsDefterBeyan.Defter_Islemi>(colb_gelirgider, clsDefterBeyan.Defter_Islemi.Gelir);
                eMetods.EnumDoldur<clsDefterBeyan.DBS_SabitKiymet_Donemleri>(cols_donemKodu, clsDefterBeyan.DBS_SabitKiymet_Donemleri.UcAylik);
                eMetods.EnumDoldur<Durumlar>(colbilgi, Durumlar.Bekliyor);
                lbl_musteriadi.Text = "[" + cDefterBeyan.Kullanici_Bilgileri.FirmaUnvani + "]";
                eMetods.EnumDoldur<clsDefterBeyan.Gonderim_Defter_Tur_2>(cb_defter_turu, clsDefterBeyan.Gonderim_Defter_Tur_2.SM);
                cb_defter_turu.SelectedValue = Convert.ToInt32(cDefterBeyan.Kullanici_Bilgileri.Defter_Turu);
                if (File.Exists(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi))
                    File.Delete(cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi);
                cGecisScreen gs = new cGecisScreen();
                // Written by the worker and read only after it has finished.
                Exception hata = null;
                gs.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                Application.DoEvents();
                Thread th = new Thread(delegate ()
                {
                    gs.Thread_Tanimla(Thread.CurrentThread);
                    try
                    {
                        var kodlar = GelirGiderKodlari();
                        DataTable dtGider = cDefterBeyan.Belge_Turleri_Ver(clsDefterBeyan.Defter_Islemi.Gider, "kod", "giderBelgeTuru");
                        DataTable dtGelir = cDefterBeyan.Belge_Turleri_Ver(clsDefterBeyan.Defter_Islemi.Gelir, "kod", "gelirBelgeTuru");
                        DataTable dtUlke = cDefterBeyan.UlkeKodlariniVer("kod", "ad");
                        DataTable dtSatis = cDefterBeyan.AlisSatis_Turleri_Ver(clsDefterBeyan.Defter_Islemi.Gelir, "kod", "aciklama");
                        DataTable dtAlis = cDefterBeyan.AlisSatis_Turleri_Ver(clsDefterBeyan.Defter_Islemi.Gider, "kod", "ad");
                        // Combo columns belong to the UI thread, so they are filled there; Invoke
                        // blocks the worker until the lists are set, so Dosyadaki_Verileri_Al runs
                        // afterwards.
                        this.Invoke((MethodInvoker)delegate
                        {
                            eMetods.Doldur(cols_ralvaroKod, kodlar);
                            eMetods.Doldur(colb_giderBelgeTuruKodu, dtGider);
                            eMetods.Doldur(colb_gelirBelgeTuruKodu, dtGelir);
                            eMetods.Doldur(colb_ulkeKodu, dtUlke);
                            eMetods.Doldur(cols_satisTuruKodu, dtSatis);
                            eMetods.Doldur(cols_alisTuruKodu, dtAlis);
                        });
                        Dosyadaki_Verileri_Al();
                    }
                    catch (Exception exThread)
                    {
                        hata = exThread;
                    }
                });
                th.IsBackground = false;
                th.Start();
                // Pumping messages here lets the worker's Invoke run; a plain Join would leave
                // that call waiting forever.
                while (th.IsAlive)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // Sends worker failures into the same logging catch, leaving the grid unbound.
                if (hata != null)
                    throw hata;
                // Columns are defined in the designer, so none are generated from Veriler.
                grid_DefterBeyan.AutoGenerateColumns = false;
                grid_DefterBeyan.DataSource = Veriler;
                gs.EkraniKapat();
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
            }
        }
    }
}
