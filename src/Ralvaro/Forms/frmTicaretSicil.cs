/*
 * Fills a full-window label with the firm's trade registry details when the form is first shown.
 * Unless the check on the office and number stops it, the form then prepares a browser through
 * eMethods.BrowserHazirla and opens the trade registry site. The driver is kept in the public
 * webDriver field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenQA.Selenium;
using Ralvaro.Classes;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Ticaret sicil sitesini tarayıcıda açar; görev dosyasındaki sicil müdürlüğü ve sicil numarası ekranda gösterilir.
    /// </summary>
    public class frmTicaretSicil : Form
    {
        public IWebDriver webDriver;
        private Label lbl_bilgiler;

        public frmTicaretSicil(Form Gonderen)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label is filled before the check, so the details appear even when the method stops
        /// early.
        /// </summary>
        private void frmTicaretSicil_Shown(object sender, EventArgs e)
        {
            var Alanlar = ProgramTanimlar.AlanTanimlar;
            lbl_bilgiler.Text = $"{Alanlar.FirmaKodu} {Alanlar.FirmaUnvani}\n\nTicaret Sicil Müdürlüğü: {Alanlar.TicaretSicilMudur} {Alanlar.TicaretSicilMudurAdi}\nTicaret Sicil No: {Alanlar.TicaretSicilNo}";
            // When eMetods.InEsitse returns true for the empty string against the office and the
            // number, a message is shown and no browser is opened.
            if (eMetods.InEsitse("", Alanlar.TicaretSicilMudur, Alanlar.TicaretSicilNo))
            {
                oDialog.Goster("Ticaret Sicil Müdürlüğü veya Sicil No tanımlı değil.", "Eksik Bilgi");
                return;
            }
            try
            {
                webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                if (!eMetods.IsNull(webDriver))
                    eMetods.Git(webDriver, "https://www.ticaretsicil.gov.tr/");
            }
            catch (Exception Hata)
            {
                // If preparing the browser or navigating throws, the error is logged and the form
                // stays open.
                Hata.Message.Logla("Error", true);
            }
        }

        private void InitializeComponent()
        {
            lbl_bilgiler = new Label();
            SuspendLayout();
            lbl_bilgiler.Dock = DockStyle.Fill;
            lbl_bilgiler.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            lbl_bilgiler.Name = "lbl_bilgiler";
            lbl_bilgiler.Padding = new Padding(12);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(800, 500);
            Controls.Add(lbl_bilgiler);
            Name = "frmTicaretSicil";
            Text = "Ticaret Sicil";
            Shown += frmTicaretSicil_Shown;
            ResumeLayout(false);
        }
    }
}
