/*
 * An add-or-edit form for one row of GNL_FIRMATANIMLAR in the SQLite file, driven entirely by the
 * Alanlar table. InitializeComponent builds one label and textbox row per entry, with each TextBox
 * named after its column. KayitGetir fills those boxes by name for ID, and btnKaydet_Click builds
 * an INSERT or UPDATE from the same column list, with every value passed as a parameter.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Db.Db'deki GNL_FIRMATANIMLAR tablosuna firma ekler; bir ID ile açılırsa o firmayı düzeltir.
    /// </summary>
    public class frmKayit : Form
    {
        /// <summary>
        /// Each row is a column name and its label text. The column name also serves as the TextBox
        /// Name and the parameter name, so a new row adds a control and a column to both
        /// statements, and the table must have that column.
        /// </summary>
        private static readonly string[,] Alanlar =
        {
            { "firmaunvani", "Firma Ünvanı" }, { "tckimliknr", "T.C. Kimlik No" }, { "vergino", "Vergi No" }, { "vergidairesi", "Vergi Dairesi" },
            { "sgk_kullaniciadi", "SGK Kullanıcı Adı" }, { "sgk_kullanicikodu", "SGK Kullanıcı Kodu" }, { "sgk_sistemsifresi", "SGK Sistem Şifresi" },
            { "sgk_isyerisifresi", "SGK İşyeri Şifresi" }, { "maliye_kullanicikodu", "Maliye Kullanıcı Kodu" }, { "maliye_parola", "Maliye Parola" },
            { "maliye_sifre", "Maliye Şifre" }, { "iskur_no", "İşkur No" }, { "iskur_sifre", "İşkur Şifre" }, { "iskur_tckimliknr", "İşkur T.C. Kimlik No" }
        };

        /// <summary>
        /// Yeni means insert; any other value loads the row in the constructor and updates it when
        /// saving.
        /// </summary>
        private readonly KayitYontemleri Yontem;
        private readonly int ID;
        private TableLayoutPanel panel_alanlar;
        private Button btnKaydet;

        public frmKayit(KayitYontemleri Yontem, int id = 0)
        {
            this.Yontem = Yontem;
            ID = id;
            InitializeComponent();
            if (Yontem != KayitYontemleri.Yeni)
                KayitGetir();
        }

        /// <summary>
        /// Recomputed on every access, in the same order as the rows of Alanlar.
        /// </summary>
        private string[] Kolonlar => Enumerable.Range(0, Alanlar.GetLength(0)).Select(i => Alanlar[i, 0]).ToArray();

        private SQLiteConnection BaglantiAc()
        {
            // The caller owns the opened connection and disposes it.
            var Baglanti = new SQLiteConnection($"Data Source={ProgramTanimlar.SQLiteDbDosyasi};Version=3;");
            Baglanti.Open();
            return Baglanti;
        }

        private void KayitGetir()
        {
            using (var Baglanti = BaglantiAc())
            {
                var Komut = Baglanti.CreateCommand();
                Komut.CommandText = "SELECT * FROM GNL_FIRMATANIMLAR WHERE ID = @ID";
                Komut.Parameters.AddWithValue("@ID", ID);
                // If no row matches ID, the boxes stay empty; each Controls[Kolon] lookup finds
                // its TextBox by Name.
                using (var Okuyucu = Komut.ExecuteReader())
                    if (Okuyucu.Read())
                        foreach (var Kolon in Kolonlar)
                            panel_alanlar.Controls[Kolon].Text = eMetods.toStr(Okuyucu[Kolon]);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Firm title is the only required field.
            if (panel_alanlar.Controls["firmaunvani"].Text.Trim() == string.Empty)
            {
                oDialog.Goster("Firma ünvanını giriniz.", "Dikkat");
                return;
            }
            try
            {
                using (var Baglanti = BaglantiAc())
                {
                    var Komut = Baglanti.CreateCommand();
                    // With two columns the insert would be "INSERT INTO GNL_FIRMATANIMLAR
                    // (firmaunvani, tckimliknr) VALUES (@firmaunvani, @tckimliknr)"; names come
                    // from the fixed array, and user text enters only through parameters.
                    Komut.CommandText = Yontem == KayitYontemleri.Yeni
                        ? $"INSERT INTO GNL_FIRMATANIMLAR ({string.Join(", ", Kolonlar)}) VALUES ({string.Join(", ", Kolonlar.Select(k => "@" + k))})"
                        : $"UPDATE GNL_FIRMATANIMLAR SET {string.Join(", ", Kolonlar.Select(k => k + " = @" + k))} WHERE ID = @ID";
                    foreach (var Kolon in Kolonlar)
                        Komut.Parameters.AddWithValue("@" + Kolon, panel_alanlar.Controls[Kolon].Text.Trim());
                    Komut.Parameters.AddWithValue("@ID", ID);
                    Komut.ExecuteNonQuery();
                }
                // The form closes with OK only after the statement runs; on an error it logs, and
                // the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception Hata)
            {
                eMetods.Logla(Hata.Message, "Firma Kaydı", true);
            }
        }

        /// <summary>
        /// A TextBox Name must equal its column name, since KayitGetir and btnKaydet_Click find the
        /// boxes by that key.
        /// </summary>
        private void InitializeComponent()
        {
            panel_alanlar = new TableLayoutPanel();
            btnKaydet = new Button();
            SuspendLayout();
            panel_alanlar.ColumnCount = 2;
            panel_alanlar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170f));
            panel_alanlar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            panel_alanlar.Dock = DockStyle.Fill;
            panel_alanlar.Name = "panel_alanlar";
            panel_alanlar.Padding = new Padding(8);
            for (int i = 0; i < Alanlar.GetLength(0); i++)
            {
                panel_alanlar.Controls.Add(new Label { Text = Alanlar[i, 1], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                panel_alanlar.Controls.Add(new TextBox { Name = Alanlar[i, 0], Dock = DockStyle.Fill }, 1, i);
            }
            btnKaydet.Dock = DockStyle.Bottom;
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(420, 36);
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += btnKaydet_Click;
            AcceptButton = btnKaydet;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(460, 460);
            Controls.Add(panel_alanlar);
            Controls.Add(btnKaydet);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmKayit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Firma Bilgileri";
            ResumeLayout(false);
        }
    }
}
