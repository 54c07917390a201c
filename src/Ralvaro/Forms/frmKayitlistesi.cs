/*
 * Lists the firm records stored in the SQLite table GNL_FIRMATANIMLAR and lets the user add one or
 * pick one. Yenile fills the grid when the form loads and again after the new-record dialog
 * closes. Choosing a row, by button or by double-click, goes through Sec. Sec reads that firm's
 * full row into Firmabilgileri and closes the form, so the caller reads the field once the form
 * has closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Properties;

namespace Ralvaro.Forms
{
    public class frmKayitlistesi : Form
    {
        /// <summary>
        /// Stays null until Sec runs, so a caller that finds it null knows no firm was chosen.
        /// </summary>
        public FirmaBilgileri Firmabilgileri;

        private IContainer components = (IContainer)null;

        private Panel panel_ec;

        private ToolStrip toolStrip1;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton btnYeniKayit;

        private ToolStripButton btn_firmasil;

        private DataGridView grid_firmalar;

        private ToolStripButton btn_firmaduzelt;

        private DataGridViewTextBoxColumn ID;

        private DataGridViewTextBoxColumn firmaunvani;

        private DataGridViewTextBoxColumn DepoKullaniciSifresi;

        private DataGridViewTextBoxColumn DepoKullaniciKodu;

        private DataGridViewTextBoxColumn DepoKullaniciAdi;

        private ToolStripButton btnSec;

        public frmKayitlistesi()
        {
            InitializeComponent();
        }

        private void btnYeniKayit_Click(object sender, EventArgs e)
        {
            // The dialog opens in Yeni mode with id 0. ShowDialog is modal, so Yenile runs only
            // after it closes and a newly saved firm then appears in the grid.
            frmKayit frmKayit = new frmKayit(KayitYontemleri.Yeni, 0);
            frmKayit.ShowDialog();
            Yenile();
        }

        /// <summary>
        /// Opens a connection for each call and reloads the grid from the whole table, with the
        /// last two arguments left empty. Errors are shown in a dialog titled HATA rather than
        /// thrown to the caller.
        /// </summary>
        private void Yenile()
        {
            try
            {
                clsSQLiteDb clsSQLiteDb = new clsSQLiteDb(ProgramTanimlar.SQLiteDbDosyasi);
                clsSQLiteDb.DbAc();
                clsSQLiteDb.GridViewDoldur(grid_firmalar, "GNL_FIRMATANIMLAR", "", "");
                clsSQLiteDb.DbKapat();
            }
            catch (Exception ex)
            {
                oDialog.Goster("Yenile() " + ex.Message, "HATA");
            }
        }

        private void frmKayitlistesi_Load(object sender, EventArgs e)
        {
            // Set before the first Yenile so that only the five designer columns are shown, each
            // bound through its DataPropertyName.
            grid_firmalar.AutoGenerateColumns = false;
            Yenile();
        }

        private void Sec()
        {
            // Happens when the grid is empty; the form stays open and Firmabilgileri keeps its old
            // value.
            if (grid_firmalar.CurrentRow == null)
            {
                return;
            }
            clsSQLiteDb clsSQLiteDb = new clsSQLiteDb(ProgramTanimlar.SQLiteDbDosyasi);
            clsSQLiteDb.DbAc();
            // Looks up the firm by the hidden ID column, converted to Int64. The grid holds only
            // five fields, so the credential fields can come only from this full-row query.
            DataTable dataTable = clsSQLiteDb.DataSourceDondurwithDataReader("SELECT * FROM GNL_FIRMATANIMLAR WHERE ID = " + Convert.ToInt64(grid_firmalar.CurrentRow.Cells["ID"].Value).ToString());
            Firmabilgileri = new FirmaBilgileri();
            Firmabilgileri.FirmaAdi = dataTable.Rows[0]["firmaunvani"].ToString();
            Firmabilgileri.tckimliknr = dataTable.Rows[0]["tckimliknr"].ToString();
            Firmabilgileri.vergino = dataTable.Rows[0]["vergino"].ToString();
            Firmabilgileri.vergidairesi = dataTable.Rows[0]["vergidairesi"].ToString();
            Firmabilgileri.sgk_kullaniciadi = dataTable.Rows[0]["sgk_kullaniciadi"].ToString();
            Firmabilgileri.sgk_kullanicikodu = dataTable.Rows[0]["sgk_kullanicikodu"].ToString();
            Firmabilgileri.sgk_sistemsifresi = dataTable.Rows[0]["sgk_sistemsifresi"].ToString();
            Firmabilgileri.sgk_isyerisifresi = dataTable.Rows[0]["sgk_isyerisifresi"].ToString();
            Firmabilgileri.maliye_kullanicikodu = dataTable.Rows[0]["maliye_kullanicikodu"].ToString();
            Firmabilgileri.maliye_parola = dataTable.Rows[0]["maliye_parola"].ToString();
            Firmabilgileri.maliye_sifre = dataTable.Rows[0]["maliye_sifre"].ToString();
            Firmabilgileri.iskur_no = dataTable.Rows[0]["iskur_no"].ToString();
            Firmabilgileri.iskur_sifre = dataTable.Rows[0]["iskur_sifre"].ToString();
            // The source column iskur_tckimliknr feeds the property iskur_tckimlik, so the two
            // names differ here.
            Firmabilgileri.iskur_tckimlik = dataTable.Rows[0]["iskur_tckimliknr"].ToString();
            clsSQLiteDb.DbKapat();
            // Closing the form returns control to the code that opened it, which can then read the
            // filled Firmabilgileri.
            Close();
        }

        /// <summary>
        /// Fires only on a double-click over cell content and takes the same path as the Seç
        /// button.
        /// </summary>
        private void grid_firmalar_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            Sec();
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
            DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            panel_ec = new System.Windows.Forms.Panel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnYeniKayit = new System.Windows.Forms.ToolStripButton();
            btn_firmasil = new System.Windows.Forms.ToolStripButton();
            btn_firmaduzelt = new System.Windows.Forms.ToolStripButton();
            grid_firmalar = new System.Windows.Forms.DataGridView();
            ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            firmaunvani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DepoKullaniciSifresi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DepoKullaniciKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DepoKullaniciAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnSec = new System.Windows.Forms.ToolStripButton();
            panel_ec.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_firmalar).BeginInit();
            SuspendLayout();
            panel_ec.BackColor = System.Drawing.Color.White;
            panel_ec.Controls.Add(grid_firmalar);
            panel_ec.Controls.Add(toolStrip1);
            panel_ec.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_ec.ForeColor = System.Drawing.Color.Red;
            panel_ec.Location = new System.Drawing.Point(0, 0);
            panel_ec.Name = "panel_ec";
            panel_ec.Size = new System.Drawing.Size(828, 557);
            panel_ec.TabIndex = 12;
            toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
            {
                btnYeniKayit,
                toolStripSeparator1,
                btn_firmaduzelt,
                btn_firmasil,
                btnSec
            });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(828, 39);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            btnYeniKayit.ForeColor = System.Drawing.Color.Black;
            btnYeniKayit.Image = Resources.document_add;
            btnYeniKayit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnYeniKayit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnYeniKayit.Name = "btnYeniKayit";
            btnYeniKayit.Size = new System.Drawing.Size(143, 36);
            btnYeniKayit.Text = "Yeni Firma Tanımla";
            btnYeniKayit.Click += new System.EventHandler(btnYeniKayit_Click);
            btn_firmasil.ForeColor = System.Drawing.Color.Black;
            btn_firmasil.Image = Resources.cancel;
            btn_firmasil.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_firmasil.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_firmasil.Name = "btn_firmasil";
            btn_firmasil.Size = new System.Drawing.Size(89, 36);
            btn_firmasil.Text = "Firmayı Sil";
            btn_firmaduzelt.ForeColor = System.Drawing.Color.Black;
            btn_firmaduzelt.Image = Resources.edit_32;
            btn_firmaduzelt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_firmaduzelt.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_firmaduzelt.Name = "btn_firmaduzelt";
            btn_firmaduzelt.Size = new System.Drawing.Size(161, 36);
            btn_firmaduzelt.Text = "Firma Bilgilerini Düzelt";
            grid_firmalar.AllowUserToAddRows = false;
            grid_firmalar.AllowUserToDeleteRows = false;
            grid_firmalar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            grid_firmalar.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            grid_firmalar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            grid_firmalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid_firmalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[5]
            {
                ID,
                firmaunvani,
                DepoKullaniciSifresi,
                DepoKullaniciKodu,
                DepoKullaniciAdi
            });
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid_firmalar.DefaultCellStyle = dataGridViewCellStyle;
            grid_firmalar.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_firmalar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            grid_firmalar.GridColor = System.Drawing.SystemColors.ButtonShadow;
            grid_firmalar.Location = new System.Drawing.Point(0, 39);
            grid_firmalar.Name = "grid_firmalar";
            grid_firmalar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            grid_firmalar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            grid_firmalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid_firmalar.Size = new System.Drawing.Size(828, 518);
            grid_firmalar.TabIndex = 9;
            grid_firmalar.VirtualMode = true;
            grid_firmalar.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grid_firmalar_CellContentDoubleClick);
            ID.DataPropertyName = "ID";
            ID.HeaderText = "Kod";
            ID.Name = "ID";
            ID.Visible = false;
            ID.Width = 51;
            firmaunvani.DataPropertyName = "firmaunvani";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.MintCream;
            firmaunvani.DefaultCellStyle = dataGridViewCellStyle2;
            firmaunvani.FillWeight = 212.9094f;
            firmaunvani.HeaderText = "Firma Adı";
            firmaunvani.Name = "firmaunvani";
            firmaunvani.Width = 350;
            DepoKullaniciSifresi.DataPropertyName = "tckimliknr";
            DepoKullaniciSifresi.FillWeight = 5.849162f;
            DepoKullaniciSifresi.HeaderText = "TC Kimlik No";
            DepoKullaniciSifresi.Name = "DepoKullaniciSifresi";
            DepoKullaniciSifresi.Width = 125;
            DepoKullaniciKodu.DataPropertyName = "vergino";
            DepoKullaniciKodu.FillWeight = 5.849162f;
            DepoKullaniciKodu.HeaderText = "Vergi No";
            DepoKullaniciKodu.Name = "DepoKullaniciKodu";
            DepoKullaniciKodu.Width = 125;
            DepoKullaniciAdi.DataPropertyName = "vergidairesi";
            DepoKullaniciAdi.FillWeight = 5.849162f;
            DepoKullaniciAdi.HeaderText = "Vergi Dairesi";
            DepoKullaniciAdi.Name = "DepoKullaniciAdi";
            DepoKullaniciAdi.Width = 175;
            btnSec.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnSec.ForeColor = System.Drawing.Color.Blue;
            btnSec.Image = Resources.checks;
            btnSec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnSec.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSec.Name = "btnSec";
            btnSec.Size = new System.Drawing.Size(61, 36);
            btnSec.Text = "Seç";
            btnSec.Click += new System.EventHandler(btnSec_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(828, 557);
            Controls.Add(panel_ec);
            base.Name = "frmKayitlistesi";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Firma Listesi";
            base.Load += new System.EventHandler(frmKayitlistesi_Load);
            panel_ec.ResumeLayout(performLayout: false);
            panel_ec.PerformLayout();
            toolStrip1.ResumeLayout(performLayout: false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid_firmalar).EndInit();
            ResumeLayout(performLayout: false);
        }
    }
}
