/*
 * A fixed dialog that shows the given bitmap and collects the code the user types. The OK and
 * Cancel buttons set DialogResult, which Sonuc returns, and Enter and Esc trigger them through
 * AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Sitenin güvenlik resmini gösterir, kullanıcının yazdığı kodu Anahtar'da, kapanış şeklini Sonuc'ta verir.
    /// </summary>
    public class guvenlikAnahtar : Form
    {
        private PictureBox pic_resim;
        private TextBox txt_anahtar;
        private Button btnOk;
        private Button btnIptal;

        /// <summary>
        /// OtoDevam: kodun otomatik girilmesine izin verilen denemelerde true gelir; kod her durumda kullanıcıdan alınır.
        /// </summary>
        public guvenlikAnahtar(Bitmap Resim, bool OtoDevam)
        {
            InitializeComponent();
            pic_resim.Image = Resim;
        }

        public DialogResult Sonuc => DialogResult;

        /// <summary>
        /// Trimmed on each read, so spaces typed around the code are dropped.
        /// </summary>
        public string Anahtar => txt_anahtar.Text.Trim();

        private void InitializeComponent()
        {
            pic_resim = new PictureBox();
            txt_anahtar = new TextBox();
            btnOk = new Button();
            btnIptal = new Button();
            SuspendLayout();
            pic_resim.BorderStyle = BorderStyle.FixedSingle;
            pic_resim.Location = new Point(12, 12);
            pic_resim.Name = "pic_resim";
            pic_resim.Size = new Size(260, 80);
            pic_resim.SizeMode = PictureBoxSizeMode.Zoom;
            txt_anahtar.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 162);
            txt_anahtar.Location = new Point(12, 100);
            txt_anahtar.Name = "txt_anahtar";
            txt_anahtar.Size = new Size(260, 30);
            txt_anahtar.TabIndex = 0;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(80, 140);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(93, 30);
            btnOk.TabIndex = 1;
            btnOk.Text = "Tamam";
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.Location = new Point(179, 140);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(93, 30);
            btnIptal.TabIndex = 2;
            btnIptal.Text = "İptal";
            AcceptButton = btnOk;
            CancelButton = btnIptal;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(284, 182);
            Controls.Add(pic_resim);
            Controls.Add(txt_anahtar);
            Controls.Add(btnOk);
            Controls.Add(btnIptal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "guvenlikAnahtar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Güvenlik Kodunu Giriniz";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
