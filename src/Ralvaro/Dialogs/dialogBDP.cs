/*
 * Modal notice showing a title, a message and a file path in a read-only box. Goster creates,
 * fills, shows and disposes the form in one call. It stores the path in Dosya first so the Dizini
 * Aç handler can open the file's folder in Explorer. Errors in either step are logged, not thrown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// Beyanname XML dosyasının nereye kopyalandığını bildirir; dosyanın dizini buradan açılabilir.
    /// </summary>
    public class dialogBDP : Form
    {
        private IContainer components = null;

        private Label lbl_baslik;

        private Label lbl_mesaj;

        private TextBox txt_dosya;

        private Button btnDizinAc;

        private Button btnOk;

        /// <summary>
        /// Set only by Goster before ShowDialog; if the form is created another way it stays empty
        /// and the directory button opens nothing.
        /// </summary>
        private string Dosya = string.Empty;

        public dialogBDP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mesajı ve dosyanın tam yolunu modal olarak gösterir.
        /// </summary>
        public static void Goster(string Dosya, string Mesaj, string Baslik)
        {
            try
            {
                using (var Dialog = new dialogBDP())
                {
                    Dialog.Dosya = Dosya;
                    Dialog.lbl_baslik.Text = Baslik;
                    Dialog.lbl_mesaj.Text = Mesaj;
                    Dialog.txt_dosya.Text = Dosya;
                    Dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        private void btnDizinAc_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an existing folder is opened, passed to explorer as its argument.
                var Dizin = Path.GetDirectoryName(Dosya);
                if (Directory.Exists(Dizin))
                    Process.Start("explorer", Dizin);
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Dizin Aç");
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
        /// btnOk is both AcceptButton and CancelButton, so Enter and Esc both close with
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            lbl_mesaj = new Label();
            txt_dosya = new TextBox();
            btnDizinAc = new Button();
            btnOk = new Button();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(484, 50);
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            lbl_mesaj.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Point, 162);
            lbl_mesaj.Location = new Point(12, 62);
            lbl_mesaj.Name = "lbl_mesaj";
            lbl_mesaj.Size = new Size(460, 40);
            txt_dosya.Location = new Point(12, 108);
            txt_dosya.Name = "txt_dosya";
            txt_dosya.ReadOnly = true;
            txt_dosya.Size = new Size(460, 20);
            txt_dosya.TabIndex = 2;
            btnDizinAc.Location = new Point(262, 140);
            btnDizinAc.Name = "btnDizinAc";
            btnDizinAc.Size = new Size(102, 33);
            btnDizinAc.TabIndex = 1;
            btnDizinAc.Text = "Dizini Aç";
            btnDizinAc.Click += new EventHandler(btnDizinAc_Click);
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(370, 140);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(102, 33);
            btnOk.TabIndex = 0;
            btnOk.Text = "Tamam";
            AcceptButton = btnOk;
            CancelButton = btnOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(484, 185);
            Controls.Add(lbl_mesaj);
            Controls.Add(txt_dosya);
            Controls.Add(btnDizinAc);
            Controls.Add(btnOk);
            Controls.Add(lbl_baslik);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dialogBDP";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
