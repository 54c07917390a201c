/*
 * Shows the names of a beyanname and a tahakkuk file taken from a BeyannameGoruntulemeBilgileri
 * and opens them through the Windows shell. The main constructor fills the title, and DosyaGoster
 * disables the button of any file missing at that moment. The click handlers read the paths back
 * from Bilgiler, and Dizini Aç opens the folder of the first path that is set. Opening errors are
 * logged and shown in a dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.UserControls;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// İndirilmiş bir beyanname/tahakkuk PDF çiftini gösterir; dosyalar sistemin PDF
    /// görüntüleyicisinde açılır. dialogTabs içinde sekme olarak da kullanılır. Dosyalar diskte
    /// olduğundan veritabanı (D) burada kullanılmaz.
    /// </summary>
    public class dialogBeyannameGoruntule : Form
    {
        private IContainer components = null;

        private Label lbl_baslik;

        private Label lbl_beyanname;

        private Label lbl_tahakkuk;

        private Button btnBeyannameAc;

        private Button btnTahakkukAc;

        private Button btnDizinAc;

        /// <summary>
        /// Stays null with the parameterless constructor; the handlers then pass null to DosyaAc,
        /// where opening fails and is logged, or skip.
        /// </summary>
        private readonly BeyannameGoruntulemeBilgileri Bilgiler;

        public dialogBeyannameGoruntule()
        {
            InitializeComponent();
        }

        public dialogBeyannameGoruntule(BeyannameGoruntulemeBilgileri BGB, clsSQLDb D) : this()
        {
            Bilgiler = BGB;

            // The title gets two lines: beyanname and Donem, then Unvan with VergiTCNo in
            // parentheses.
            lbl_baslik.Text = $"{BGB.Beyanname}  {BGB.Donem}\n{BGB.Unvan} ({BGB.VergiTCNo})";
            Text = $"{BGB.Beyanname} - {BGB.Unvan}";
            DosyaGoster(lbl_beyanname, btnBeyannameAc, "Beyanname", BGB.BeyannameDosyaYolu);
            DosyaGoster(lbl_tahakkuk, btnTahakkukAc, "Tahakkuk", BGB.TahakkukDosyaYolu);
        }

        private static void DosyaGoster(Label Etiket, Button Dugme, string Tur, string Dosya)
        {
            // Existence is checked only here; a file deleted later keeps its button enabled, and
            // opening it is then logged as an error.
            var Var = !eMetods.BosveyaNull(Dosya) && File.Exists(Dosya);
            Etiket.Text = Var ? $"{Tur}: {Path.GetFileName(Dosya)}" : $"{Tur}: dosya yok";
            Dugme.Enabled = Var;
        }

        private static void DosyaAc(string Dosya)
        {
            try
            {
                Process.Start(new ProcessStartInfo(Dosya) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                eMetods.Logla($"{Dosya} açılamadı. {ex.Message}", "Görüntüle", true);
            }
        }

        private void btnBeyannameAc_Click(object sender, EventArgs e) => DosyaAc(Bilgiler?.BeyannameDosyaYolu);

        private void btnTahakkukAc_Click(object sender, EventArgs e) => DosyaAc(Bilgiler?.TahakkukDosyaYolu);

        private void btnDizinAc_Click(object sender, EventArgs e)
        {
            // The beyanname path wins whenever it is non-empty, even if that file is gone; DosyaAc
            // opens the folder itself through the shell.
            var Dosya = eMetods.BosveyaNull(Bilgiler?.BeyannameDosyaYolu) ? Bilgiler?.TahakkukDosyaYolu : Bilgiler.BeyannameDosyaYolu;
            if (!eMetods.BosveyaNull(Dosya))
                DosyaAc(Path.GetDirectoryName(Dosya));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            lbl_beyanname = new Label();
            lbl_tahakkuk = new Label();
            btnBeyannameAc = new Button();
            btnTahakkukAc = new Button();
            btnDizinAc = new Button();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(484, 55);
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            lbl_beyanname.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 162);
            lbl_beyanname.Location = new Point(12, 75);
            lbl_beyanname.Name = "lbl_beyanname";
            lbl_beyanname.Size = new Size(340, 33);
            lbl_beyanname.TextAlign = ContentAlignment.MiddleLeft;
            btnBeyannameAc.Location = new Point(360, 75);
            btnBeyannameAc.Name = "btnBeyannameAc";
            btnBeyannameAc.Size = new Size(112, 33);
            btnBeyannameAc.TabIndex = 0;
            btnBeyannameAc.Text = "Beyannameyi Aç";
            btnBeyannameAc.Click += new EventHandler(btnBeyannameAc_Click);
            lbl_tahakkuk.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 162);
            lbl_tahakkuk.Location = new Point(12, 115);
            lbl_tahakkuk.Name = "lbl_tahakkuk";
            lbl_tahakkuk.Size = new Size(340, 33);
            lbl_tahakkuk.TextAlign = ContentAlignment.MiddleLeft;
            btnTahakkukAc.Location = new Point(360, 115);
            btnTahakkukAc.Name = "btnTahakkukAc";
            btnTahakkukAc.Size = new Size(112, 33);
            btnTahakkukAc.TabIndex = 1;
            btnTahakkukAc.Text = "Tahakkuku Aç";
            btnTahakkukAc.Click += new EventHandler(btnTahakkukAc_Click);
            btnDizinAc.Location = new Point(360, 160);
            btnDizinAc.Name = "btnDizinAc";
            btnDizinAc.Size = new Size(112, 33);
            btnDizinAc.TabIndex = 2;
            btnDizinAc.Text = "Dizini Aç";
            btnDizinAc.Click += new EventHandler(btnDizinAc_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(484, 205);
            Controls.Add(lbl_beyanname);
            Controls.Add(btnBeyannameAc);
            Controls.Add(lbl_tahakkuk);
            Controls.Add(btnTahakkukAc);
            Controls.Add(btnDizinAc);
            Controls.Add(lbl_baslik);
            MinimizeBox = false;
            Name = "dialogBeyannameGoruntule";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Beyanname Görüntüle";
            ResumeLayout(false);
        }
    }
}
