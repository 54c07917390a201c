/*
 * Shows a DataTable of POS rows in a read-only grid, with the row count and amount total below it.
 * The caller fills it through GridHazirla before showing it and reads the outcome from
 * DialogResult. btnOk only closes the form with OK and btnIptal with Cancel; what happens to the
 * rows afterwards is up to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Dialogs
{
    /// <summary>
    /// Portaldan okunan POS satışlarını gösterir. Tamam ile kapanırsa satırlar dosyaya yazılır.
    /// </summary>
    public class DialogPOS : Form
    {
        private IContainer components = null;

        private Label lbl_baslik;

        private DataGridView grid_pos;

        private Panel panel_alt;

        private Label lbl_toplam;

        private Button btnOk;

        private Button btnIptal;

        public DialogPOS()
        {
            InitializeComponent();
            // Columns come from the bound table, so GridHazirla's header and format changes depend
            // on the table's column names.
            grid_pos.AutoGenerateColumns = true;
        }

        /// <summary>
        /// Tabloyu gride bağlar ve tutar sütununun toplamını gösterir.
        /// </summary>
        public void GridHazirla(DataTable Tablo)
        {
            try
            {
                // Binding comes first because the generated columns exist only afterwards;
                // BaslikYaz skips names the table lacks.
                grid_pos.DataSource = Tablo;
                BaslikYaz("bankavergino", "Banka Vergi No");
                BaslikYaz("bankaadi", "Banka");
                BaslikYaz("uyeisyerino", "Üye İşyeri No");
                BaslikYaz("tutar", "Tutar");
                if (grid_pos.Columns.Contains("tutar"))
                {
                    grid_pos.Columns["tutar"].DefaultCellStyle.Format = "N2";
                    grid_pos.Columns["tutar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Null and DBNull amounts are skipped, and other values go through
                // Convert.ToDecimal. For example, 10.5, DBNull and 4.5 give 3 rows and a total of
                // 15 shown with two decimals.
                decimal Toplam = 0;
                if (Tablo.Columns.Contains("tutar"))
                    foreach (DataRow Satir in Tablo.Rows)
                        if (!eMetods.IsNull(Satir["tutar"]))
                            Toplam += Convert.ToDecimal(Satir["tutar"]);

                lbl_toplam.Text = $"{Tablo.Rows.Count} kayıt   Toplam: {Toplam:N2}";
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the total label keeps its previous text.
                eMetods.Logla(ex.Message, "Error");
            }
        }

        private void BaslikYaz(string Sutun, string Baslik)
        {
            if (grid_pos.Columns.Contains(Sutun))
                grid_pos.Columns[Sutun].HeaderText = Baslik;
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
        /// The Fill grid is added before the Top label and Bottom panel, so those take their edges
        /// first and the grid gets the rest; Enter and Esc map to btnOk and btnIptal.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            grid_pos = new DataGridView();
            panel_alt = new Panel();
            lbl_toplam = new Label();
            btnOk = new Button();
            btnIptal = new Button();
            ((ISupportInitialize)grid_pos).BeginInit();
            panel_alt.SuspendLayout();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(584, 40);
            lbl_baslik.Text = "POS Bilgileri";
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            grid_pos.AllowUserToAddRows = false;
            grid_pos.AllowUserToDeleteRows = false;
            grid_pos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid_pos.BackgroundColor = Color.White;
            grid_pos.Dock = DockStyle.Fill;
            grid_pos.Name = "grid_pos";
            grid_pos.ReadOnly = true;
            grid_pos.RowHeadersVisible = false;
            grid_pos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_pos.TabIndex = 0;
            panel_alt.BackColor = Color.WhiteSmoke;
            panel_alt.Controls.Add(lbl_toplam);
            panel_alt.Controls.Add(btnOk);
            panel_alt.Controls.Add(btnIptal);
            panel_alt.Dock = DockStyle.Bottom;
            panel_alt.Name = "panel_alt";
            panel_alt.Size = new Size(584, 49);
            lbl_toplam.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_toplam.Location = new Point(12, 15);
            lbl_toplam.Name = "lbl_toplam";
            lbl_toplam.Size = new Size(340, 20);
            btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(362, 8);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(102, 33);
            btnOk.TabIndex = 1;
            btnOk.Text = "Dosyaya Yaz";
            btnIptal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.Location = new Point(470, 8);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(102, 33);
            btnIptal.TabIndex = 2;
            btnIptal.Text = "Vazgeç";
            AcceptButton = btnOk;
            CancelButton = btnIptal;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(584, 361);
            Controls.Add(grid_pos);
            Controls.Add(panel_alt);
            Controls.Add(lbl_baslik);
            MinimizeBox = false;
            Name = "DialogPOS";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "POS Bilgileri";
            TopMost = true;
            ((ISupportInitialize)grid_pos).EndInit();
            panel_alt.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
