/*
 * A modal form for sending mail that works in one of two modes, fixed by AcilisYontemi at
 * construction. The constructor builds the controls, loads the saved SMTP values and, in single
 * mode, fills the recipient from the first tbl_Firmalar row whose tax or T.C. number matches. In
 * bulk mode btnGonder_Click only returns OK, and the caller then reads the settings through
 * EpostaGonder. In single mode it checks the addresses, calls EpostaGonder, fills in the body
 * placeholders and sends through clsMailGonderimi. EpostaGonder saves the settings on every
 * successful call, so the next dialog opens with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ralvaro.UserControls;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// E-posta gönderim penceresi. TekIslem'de seçili dosyaları kendisi gönderir; TopluIslem'de
    /// yalnızca gönderim ayarlarını toplar, gönderimi çağıran yapar (EpostaGonder).
    /// SMTP ayarları (şifre hariç) ayar dosyasının [Mail] bölümünde saklanır.
    /// </summary>
    public class dialogMail : Form
    {
        /// <summary>
        /// The section name shared by AyarlariOku and AyarlariYaz, so both use the same keys.
        /// </summary>
        private const string AyarBolumu = "Mail";

        private IContainer components = null;

        private Label lbl_baslik;

        private Label lbl_sunucu;

        private TextBox txt_sunucu;

        private Label lbl_port;

        private NumericUpDown num_port;

        private CheckBox ch_ssl;

        private Label lbl_kullanici;

        private TextBox txt_kullanici;

        private Label lbl_sifre;

        private TextBox txt_sifre;

        private Label lbl_gonderen;

        private TextBox txt_gonderen;

        private Label lbl_alici;

        private TextBox txt_alici;

        private Label lbl_konu;

        /// <summary>
        /// Public, so code outside the form can set the subject; EpostaGonder copies its text into
        /// MailKonu.
        /// </summary>
        public TextBox txt_konu;

        private TextBox txt_icerik;

        /// <summary>
        /// Each checked item is treated as a file path; EpostaGonder attaches only the paths that
        /// exist on disk.
        /// </summary>
        public CheckedListBox chb_dosyalar;

        private Button btnGonder;

        private Button btnIptal;

        /// <summary>
        /// Read in the constructor and in btnGonder_Click to choose between bulk behaviour and
        /// single-send behaviour.
        /// </summary>
        private readonly FormAcilisYontemi AcilisYontemi;

        private readonly clsSQLDb Db;

        /// <summary>
        /// May be null; then no recipient is prefilled and the body placeholders stay unreplaced.
        /// </summary>
        private readonly BeyannameGoruntulemeBilgileri Bilgiler;

        public dialogMail(FormAcilisYontemi Yontem, clsSQLDb D, BeyannameGoruntulemeBilgileri BGB)
        {
            AcilisYontemi = Yontem;
            Db = D;
            Bilgiler = BGB;

            InitializeComponent();
            // Must run after InitializeComponent because it writes into the controls; the saved
            // values replace designer defaults such as port 587.
            AyarlariOku();

            if (AcilisYontemi == FormAcilisYontemi.TopluIslem)
            {
                // Toplu gönderimde alıcı ve ekler mükellef başına çağıran tarafından belirlenir.
                lbl_alici.Visible = txt_alici.Visible = chb_dosyalar.Visible = false;
            }
            else if (!eMetods.IsNull(Bilgiler))
            {
                // Only the first matching row's eposta is used when several firms share the
                // number.
                var Mukellef = MukellefBilgileriGetir(Bilgiler.VergiTCNo);
                // The row count check covers an empty table; the eposta column is always present,
                // so reading it by name cannot fail on a missing column.
                if (Mukellef.Rows.Count > 0)
                    txt_alici.Text = eMetods.toStr(Mukellef.Rows[0]["eposta"]);
            }
        }

        /// <summary>
        /// Mükellefin kayıtlarını döner; tabloda her zaman "eposta" sütunu bulunur. SQL
        /// bağlantısı yoksa (DOS) tablo boştur.
        /// </summary>
        public DataTable MukellefBilgileriGetir(string VergiTC)
        {
            DataTable Tablo = null;
            try
            {
                // With no Db or a blank number no query runs, Tablo stays null and an empty table
                // is returned below.
                if (!eMetods.IsNull(Db) && !eMetods.BosveyaNull(VergiTC))
                {
                    using (var Baglanti = new SqlConnection(ProgramTanimlar.SQLConstr))
                    using (var Komut = new SqlCommand("SELECT * FROM tbl_Firmalar WITH(NOLOCK) WHERE tcvergino = @No OR tckimliknr = @No", Baglanti))
                    {
                        Komut.Parameters.AddWithValue("@No", VergiTC.Trim());
                        Baglanti.Open();
                        Tablo = new DataTable();
                        Tablo.Load(Komut.ExecuteReader());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; the caller then gets an empty table with only
                // the eposta column.
                eMetods.Logla(ex.Message, "Mükellef Bilgileri");
            }

            if (eMetods.IsNull(Tablo))
                Tablo = new DataTable();
            // Adds the column to the empty fallback table so callers can always index "eposta".
            if (!Tablo.Columns.Contains("eposta"))
                Tablo.Columns.Add("eposta", typeof(string));
            return Tablo;
        }

        /// <summary>
        /// Penceredeki değerlerden gönderim parametrelerini hazırlar ve ayarları kaydeder. Sunucu
        /// veya kullanıcı eksikse null döner.
        /// </summary>
        public MailGonderimParaMetreleri EpostaGonder()
        {
            // Trimming first makes whitespace-only input count as missing.
            if (eMetods.BosveyaNull(txt_sunucu.Text.Trim()) || eMetods.BosveyaNull(txt_kullanici.Text.Trim()))
            {
                oDialog.Goster("SMTP sunucusu ve kullanıcı adı girilmelidir.", "Dikkat");
                return null;
            }

            // Settings are written before the message is built, so they are kept even if sending
            // later fails.
            AyarlariYaz();

            var Adresler = txt_alici.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s != string.Empty).ToList();

            var Ekler = new List<Attachment>();
            // Blank items and paths that do not exist are skipped without a message.
            foreach (var Dosya in chb_dosyalar.CheckedItems)
                if (!eMetods.BosveyaNull(eMetods.toStr(Dosya)) && System.IO.File.Exists(Dosya.ToString()))
                    Ekler.Add(new Attachment(Dosya.ToString()));

            // The password, sender name, subject and body are passed untrimmed. HTMLKullan false
            // sends the body as plain text, and every call gets a new Guid.
            return new MailGonderimParaMetreleri
            {
                MailHostAdresi = txt_sunucu.Text.Trim(),
                MailPort = (int)num_port.Value,
                SSLKullan = ch_ssl.Checked,
                MailKullaniciAdi = txt_kullanici.Text.Trim(),
                MailKullaniciSifresi = txt_sifre.Text,
                MailGondericiAdi = txt_gonderen.Text,
                MailKonu = txt_konu.Text,
                MailGonderimIcerigi = txt_icerik.Text,
                HTMLKullan = false,
                GonderilecekAdresler = Adresler,
                MailEkleri = Ekler,
                Guid = Guid.NewGuid().ToString()
            };
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // In bulk mode the form closes with OK without checking or sending anything; the
            // caller then calls EpostaGonder.
            if (AcilisYontemi == FormAcilisYontemi.TopluIslem)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            var Adresler = txt_alici.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Every split entry must pass MailAdresiKontrolEt after trimming, and an empty list is
            // rejected.
            if (Adresler.Length == 0 || Adresler.Any(s => !eMetods.MailAdresiKontrolEt(s.Trim())))
            {
                oDialog.Goster("Geçerli bir e-posta adresi giriniz.", "Dikkat");
                return;
            }

            var Parametreler = EpostaGonder();
            if (eMetods.IsNull(Parametreler))
                return;

            // Placeholders are replaced only on this single-send path; null names become "". For
            // example, the default "Sayın {unvan}," with Unvan "ABC Ltd" becomes "Sayın ABC Ltd,".
            if (!eMetods.IsNull(Bilgiler))
                Parametreler.MailGonderimIcerigi = Parametreler.MailGonderimIcerigi
                    .Replace("{SMMMAdi}", Bilgiler.SMMMAdi ?? "")
                    .Replace("{unvan}", Bilgiler.Unvan ?? "");

            try
            {
                Cursor = Cursors.WaitCursor;
                // The form closes with OK only when Gonder returns true; a false result leaves the
                // dialog open so the user can retry.
                if (new clsMailGonderimi(this, Parametreler).Gonder())
                {
                    oDialog.Goster("e-Posta Gönderimi başarılı!", "Dikkat");
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // A send exception is logged and the dialog stays open; finally restores the
                // cursor in both cases.
                eMetods.Logla(ex.Message, "e-Posta Gönderilemedi", true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AyarlariOku()
        {
            try
            {
                // With no settings path the designer defaults remain.
                if (eMetods.BosveyaNull(ProgramTanimlar.program_tanimlari))
                    return;
                using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
                {
                    txt_sunucu.Text = Ini.OkuString(AyarBolumu, "Sunucu");
                    var Port = Ini.OkuInteger(AyarBolumu, "Port");
                    // Assigning NumericUpDown.Value outside Minimum..Maximum throws, so a value
                    // such as 0 or 70000 is ignored and 587 stays.
                    if (Port > 0 && Port <= num_port.Maximum)
                        num_port.Value = Port;
                    ch_ssl.Checked = Ini.OkuBool(AyarBolumu, "SSL");
                    txt_kullanici.Text = Ini.OkuString(AyarBolumu, "Kullanici");
                    txt_gonderen.Text = Ini.OkuString(AyarBolumu, "GondericiAdi");
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Mail Ayarları");
            }
        }

        private void AyarlariYaz()
        {
            try
            {
                if (eMetods.BosveyaNull(ProgramTanimlar.program_tanimlari))
                    return;
                using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
                {
                    Ini.Yaz(AyarBolumu, "Sunucu", txt_sunucu.Text.Trim());
                    Ini.Yaz(AyarBolumu, "Port", (int)num_port.Value);
                    Ini.Yaz(AyarBolumu, "SSL", ch_ssl.Checked);
                    Ini.Yaz(AyarBolumu, "Kullanici", txt_kullanici.Text.Trim());
                    Ini.Yaz(AyarBolumu, "GondericiAdi", txt_gonderen.Text);
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Mail Ayarları");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a label at x=12, 3 pixels lower so its text lines up with the control at x=118.
        /// The default width 340 makes the control end at 458, inside the 484-wide client area.
        /// </summary>
        private static void Yerlestir(Label Etiket, string Metin, Control Kontrol, int Y, int Genislik = 340)
        {
            Etiket.Location = new Point(12, Y + 3);
            Etiket.Size = new Size(100, 20);
            Etiket.Text = Metin;
            Kontrol.Location = new Point(118, Y);
            Kontrol.Size = new Size(Genislik, 20);
        }

        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            lbl_sunucu = new Label();
            txt_sunucu = new TextBox();
            lbl_port = new Label();
            num_port = new NumericUpDown();
            ch_ssl = new CheckBox();
            lbl_kullanici = new Label();
            txt_kullanici = new TextBox();
            lbl_sifre = new Label();
            txt_sifre = new TextBox();
            lbl_gonderen = new Label();
            txt_gonderen = new TextBox();
            lbl_alici = new Label();
            txt_alici = new TextBox();
            lbl_konu = new Label();
            txt_konu = new TextBox();
            txt_icerik = new TextBox();
            chb_dosyalar = new CheckedListBox();
            btnGonder = new Button();
            btnIptal = new Button();
            ((ISupportInitialize)num_port).BeginInit();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(484, 40);
            lbl_baslik.Text = "e-Posta Gönder";
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            Yerlestir(lbl_sunucu, "SMTP Sunucu", txt_sunucu, 50, 200);
            txt_sunucu.Name = "txt_sunucu";
            lbl_port.Location = new Point(325, 53);
            lbl_port.Size = new Size(35, 20);
            lbl_port.Text = "Port";
            num_port.Location = new Point(360, 50);
            num_port.Maximum = 65535;
            num_port.Minimum = 1;
            num_port.Name = "num_port";
            num_port.Size = new Size(60, 20);
            num_port.Value = 587;
            ch_ssl.Location = new Point(425, 50);
            ch_ssl.Name = "ch_ssl";
            ch_ssl.Size = new Size(50, 20);
            ch_ssl.Text = "SSL";
            Yerlestir(lbl_kullanici, "Kullanıcı", txt_kullanici, 76);
            txt_kullanici.Name = "txt_kullanici";
            Yerlestir(lbl_sifre, "Şifre", txt_sifre, 102);
            txt_sifre.Name = "txt_sifre";
            txt_sifre.UseSystemPasswordChar = true;
            Yerlestir(lbl_gonderen, "Gönderen Adı", txt_gonderen, 128);
            txt_gonderen.Name = "txt_gonderen";
            Yerlestir(lbl_alici, "Alıcı", txt_alici, 154);
            txt_alici.Name = "txt_alici";
            Yerlestir(lbl_konu, "Konu", txt_konu, 180);
            txt_konu.Name = "txt_konu";
            txt_icerik.Location = new Point(12, 206);
            txt_icerik.Multiline = true;
            txt_icerik.Name = "txt_icerik";
            txt_icerik.ScrollBars = ScrollBars.Vertical;
            txt_icerik.Size = new Size(460, 110);
            txt_icerik.Text = "Sayın {unvan},\r\n\r\nBeyanname ve tahakkuklarınız ektedir.\r\n\r\n{SMMMAdi}";
            chb_dosyalar.CheckOnClick = true;
            chb_dosyalar.Location = new Point(12, 322);
            chb_dosyalar.Name = "chb_dosyalar";
            chb_dosyalar.Size = new Size(460, 64);
            btnGonder.Location = new Point(262, 394);
            btnGonder.Name = "btnGonder";
            btnGonder.Size = new Size(102, 33);
            btnGonder.TabIndex = 0;
            btnGonder.Text = "Gönder";
            btnGonder.Click += new EventHandler(btnGonder_Click);
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.Location = new Point(370, 394);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(102, 33);
            btnIptal.TabIndex = 1;
            btnIptal.Text = "Vazgeç";
            CancelButton = btnIptal;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(484, 439);
            Controls.AddRange(new Control[]
            {
                lbl_sunucu, txt_sunucu, lbl_port, num_port, ch_ssl, lbl_kullanici, txt_kullanici, lbl_sifre,
                txt_sifre, lbl_gonderen, txt_gonderen, lbl_alici, txt_alici, lbl_konu, txt_konu, txt_icerik,
                chb_dosyalar, btnGonder, btnIptal, lbl_baslik
            });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dialogMail";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "e-Posta Gönder";
            ((ISupportInitialize)num_port).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
