/*
 * A one-choice modal picker used only through its static helpers. Each helper creates a fresh
 * instance, fills the combo, shows it modally, reads the choice and then disposes it. Goster works
 * on plain strings. GosterE lists the values of an enum by their descriptions and returns the
 * value itself.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// Bir listeden tek seçim yaptıran pencere.
    /// </summary>
    public class dialogSecim : Form
    {
        private Label lbl_baslik;
        private ComboBox cmb_secenekler;
        private Button btnOk;
        private Button btnIptal;

        public dialogSecim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seçilen yazıyı döner; vazgeçilirse boş döner.
        /// </summary>
        public static string Goster(string Baslik, string[] Secenekler)
        {
            // Disposal comes only after the selection is read, so SelectedItem is still available
            // after ShowDialog returns.
            using (var Dialog = new dialogSecim())
            {
                Dialog.lbl_baslik.Text = Baslik;
                Dialog.cmb_secenekler.Items.AddRange(Secenekler);
                // The first item is preselected, so pressing OK at once returns it; with an empty
                // array OK reads a null SelectedItem.
                if (Secenekler.Length > 0)
                    Dialog.cmb_secenekler.SelectedIndex = 0;
                return Dialog.ShowDialog() == DialogResult.OK ? eMetods.toStr(Dialog.cmb_secenekler.SelectedItem) : string.Empty;
            }
        }

        /// <summary>
        /// T enumunun değerlerini açıklamalarıyla listeler; seçilen değeri, vazgeçilirse Varsayilan'ı döner.
        /// </summary>
        public static object GosterE<T>(string Baslik, T Varsayilan)
        {
            // The combo items are added in the same order as Degerler, so a combo index is also an
            // index into Degerler.
            var Degerler = Enum.GetValues(typeof(T)).Cast<T>().ToArray();
            using (var Dialog = new dialogSecim())
            {
                Dialog.lbl_baslik.Text = Baslik;
                Dialog.cmb_secenekler.Items.AddRange(Degerler.Select(s => (object)eMetods.AciklamaGetir(s)).ToArray());
                // If Varsayilan is not found, IndexOf gives -1, which clears the selection; the >=
                // 0 check below then returns Varsayilan.
                Dialog.cmb_secenekler.SelectedIndex = Array.IndexOf(Degerler, Varsayilan);
                // The result is returned as object, so callers must cast it to T.
                return Dialog.ShowDialog() == DialogResult.OK && Dialog.cmb_secenekler.SelectedIndex >= 0 ? Degerler[Dialog.cmb_secenekler.SelectedIndex] : Varsayilan;
            }
        }

        /// <summary>
        /// DropDownList style blocks typed text, so only a listed item can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            cmb_secenekler = new ComboBox();
            btnOk = new Button();
            btnIptal = new Button();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(344, 50);
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            cmb_secenekler.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_secenekler.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Point, 162);
            cmb_secenekler.Location = new Point(12, 62);
            cmb_secenekler.Name = "cmb_secenekler";
            cmb_secenekler.Size = new Size(320, 26);
            cmb_secenekler.TabIndex = 0;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(122, 100);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(102, 33);
            btnOk.TabIndex = 1;
            btnOk.Text = "Tamam";
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.Location = new Point(230, 100);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(102, 33);
            btnIptal.TabIndex = 2;
            btnIptal.Text = "Vazgeç";
            AcceptButton = btnOk;
            CancelButton = btnIptal;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(344, 145);
            Controls.Add(cmb_secenekler);
            Controls.Add(btnOk);
            Controls.Add(btnIptal);
            Controls.Add(lbl_baslik);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dialogSecim";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
