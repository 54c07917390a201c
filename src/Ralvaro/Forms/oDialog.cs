/*
 * Shows a modal message box and returns which button the user pressed. The static Goster sets the
 * text and title, then shows either a single OK button or a Yes and No pair. The result is the
 * DialogResult of the button that was clicked. CreateParams disables the window's close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Properties;

namespace Ralvaro.Forms
{
    public class oDialog : Form
    {
        /// <summary>
        /// The Win32 CS_NOCLOSE class style.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 512;

        private IContainer components = (IContainer)null;

        private Panel panel_ust;

        private Label lbl_baslik;

        private Button btnOk;

        private ImageList ımageList_32;

        private Label lbl_uyari;

        private Button btnYes;

        private Button btnNo;

        private Panel panel1;

        private Panel panel2;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds the flag with OR so the other class styles from the base stay in place.
                createParams.ClassStyle |= CP_NOCLOSE_BUTTON;
                return createParams;
            }
        }

        public oDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed switches the message to Courier New at 12 points. If eMetods.In matches Btns to
        /// OK, only OK is shown. Any other value shows Yes and No, for example YesNoCancel gives no
        /// Cancel button. If an exception occurs, it is logged and Cancel is returned.
        /// </summary>
        public static DialogResult Goster(string UyariMesaji, string Baslik = "Dikkat", MessageBoxButtons Btns = MessageBoxButtons.OK, bool Fixed = false)
        {
            try
            {
                using (oDialog oDialog = new oDialog())
                {
                    if (Fixed)
                    {
                        oDialog.lbl_uyari.Font = new Font("Courier New", 12f);
                    }
                    oDialog.lbl_uyari.Text = UyariMesaji;
                    oDialog.lbl_baslik.Text = Baslik;
                    if (eMetods.In(Btns, MessageBoxButtons.OK))
                    {
                        oDialog.btnNo.Visible = false;
                        oDialog.btnYes.Visible = false;
                    }
                    else
                    {
                        oDialog.btnOk.Visible = false;
                    }
                    oDialog.ShowDialog();
                    // Read inside the using block, before the form is disposed.
                    return oDialog.DialogResult;
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The No result comes from btnNo.DialogResult, not from this handler.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(oDialog));
            panel_ust = new System.Windows.Forms.Panel();
            lbl_baslik = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();
            ımageList_32 = new System.Windows.Forms.ImageList(components);
            lbl_uyari = new System.Windows.Forms.Label();
            btnYes = new System.Windows.Forms.Button();
            btnNo = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel_ust.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            panel_ust.BackColor = System.Drawing.Color.Transparent;
            panel_ust.Controls.Add(lbl_baslik);
            panel_ust.Dock = System.Windows.Forms.DockStyle.Top;
            panel_ust.Location = new System.Drawing.Point(0, 0);
            panel_ust.Name = "panel_ust";
            panel_ust.Size = new System.Drawing.Size(344, 50);
            panel_ust.TabIndex = 0;
            lbl_baslik.BackColor = System.Drawing.Color.Linen;
            lbl_baslik.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lbl_baslik.Image = Resources.about_48;
            lbl_baslik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbl_baslik.Location = new System.Drawing.Point(0, 0);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new System.Drawing.Size(344, 50);
            lbl_baslik.TabIndex = 1;
            lbl_baslik.Text = "UYARI";
            lbl_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOk.BackColor = System.Drawing.Color.Transparent;
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btnOk.FlatAppearance.BorderSize = 3;
            btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOk.ImageIndex = 2;
            btnOk.ImageList = ımageList_32;
            btnOk.Location = new System.Drawing.Point(230, 11);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(111, 33);
            btnOk.TabIndex = 1;
            btnOk.Text = "     Tamam";
            btnOk.UseVisualStyleBackColor = false;
            ımageList_32.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("ımageList_32.ImageStream");
            ımageList_32.TransparentColor = System.Drawing.Color.Transparent;
            ımageList_32.Images.SetKeyName(0, "ok.png");
            ımageList_32.Images.SetKeyName(1, "delete2.png");
            ımageList_32.Images.SetKeyName(2, "check.png");
            lbl_uyari.AutoSize = true;
            lbl_uyari.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lbl_uyari.ForeColor = System.Drawing.Color.Black;
            lbl_uyari.Location = new System.Drawing.Point(12, 13);
            lbl_uyari.MaximumSize = new System.Drawing.Size(700, 0);
            lbl_uyari.Name = "lbl_uyari";
            lbl_uyari.Size = new System.Drawing.Size(33, 25);
            lbl_uyari.TabIndex = 2;
            lbl_uyari.Text = "000";
            lbl_uyari.UseCompatibleTextRendering = true;
            btnYes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnYes.BackColor = System.Drawing.Color.Transparent;
            btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            btnYes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btnYes.FlatAppearance.BorderSize = 3;
            btnYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnYes.ImageIndex = 0;
            btnYes.ImageList = ımageList_32;
            btnYes.Location = new System.Drawing.Point(113, 5);
            btnYes.Name = "btnYes";
            btnYes.Size = new System.Drawing.Size(111, 38);
            btnYes.TabIndex = 3;
            btnYes.Text = "  Evet";
            btnYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnYes.UseVisualStyleBackColor = true;
            btnNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnNo.BackColor = System.Drawing.Color.Transparent;
            btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            btnNo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btnNo.FlatAppearance.BorderSize = 0;
            btnNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNo.ImageIndex = 1;
            btnNo.ImageList = ımageList_32;
            btnNo.Location = new System.Drawing.Point(230, 4);
            btnNo.Name = "btnNo";
            btnNo.Size = new System.Drawing.Size(111, 39);
            btnNo.TabIndex = 4;
            btnNo.Text = "   Hayır";
            btnNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnNo.UseVisualStyleBackColor = false;
            btnNo.Click += new System.EventHandler(btnNo_Click);
            panel1.AutoSize = true;
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnOk);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 102);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(344, 49);
            panel1.TabIndex = 5;
            panel2.AutoSize = true;
            panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel2.Controls.Add(lbl_uyari);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(344, 52);
            panel2.TabIndex = 6;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.AutoSize = true;
            base.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(344, 151);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(panel_ust);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(750, 800);
            MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(350, 190);
            base.Name = "oDialog";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TopMost = true;
            panel_ust.ResumeLayout(performLayout: false);
            panel1.ResumeLayout(performLayout: false);
            panel2.ResumeLayout(performLayout: false);
            panel2.PerformLayout();
            ResumeLayout(performLayout: false);
            PerformLayout();
        }
    }
}
