/*
 * A maximized window that gathers several dialogBeyannameGoruntule forms. Each call to TabEkle
 * embeds one form in a new tab and updates the count shown in the header. UstPanelGoruntulensin
 * hides or shows that header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// Birden çok beyanname görüntüleyicisini sekmelerde bir arada gösterir.
    /// </summary>
    public class dialogTabs : Form
    {
        private IContainer components = null;

        private Panel panel_ust;

        private Label lbl_baslik;

        private TabControl tab_sayfalar;

        public dialogTabs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Üst seviye olmayan bir formu yeni bir sekmeye yerleştirir.
        /// </summary>
        public void TabEkle(dialogBeyannameGoruntule Form, string Baslik)
        {
            try
            {
                var Sayfa = new TabPage(Baslik);
                // A Form must have TopLevel false before it can be added as a child control;
                // WinForms throws otherwise.
                Form.TopLevel = false;
                Form.FormBorderStyle = FormBorderStyle.None;
                Form.Dock = DockStyle.Fill;
                Sayfa.Controls.Add(Form);
                tab_sayfalar.TabPages.Add(Sayfa);
                // An embedded form is not visible until Show is called, even after it is added to
                // the page.
                Form.Show();
                // The header counts every tab; after the third call it reads "3 Beyanname".
                lbl_baslik.Text = $"{tab_sayfalar.TabPages.Count} Beyanname";
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failure after TabPages.Add can leave the new tab in
                // place.
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Hides or shows the header panel; the tab control fills the freed space because it is
        /// docked Fill.
        /// </summary>
        public void UstPanelGoruntulensin(bool Goster)
        {
            panel_ust.Visible = Goster;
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
            panel_ust = new Panel();
            lbl_baslik = new Label();
            tab_sayfalar = new TabControl();
            panel_ust.SuspendLayout();
            SuspendLayout();
            panel_ust.Controls.Add(lbl_baslik);
            panel_ust.Dock = DockStyle.Top;
            panel_ust.Name = "panel_ust";
            panel_ust.Size = new Size(784, 40);
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Fill;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            tab_sayfalar.Dock = DockStyle.Fill;
            tab_sayfalar.Name = "tab_sayfalar";
            tab_sayfalar.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(784, 461);
            Controls.Add(tab_sayfalar);
            Controls.Add(panel_ust);
            Name = "dialogTabs";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Beyannameler";
            WindowState = FormWindowState.Maximized;
            panel_ust.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
