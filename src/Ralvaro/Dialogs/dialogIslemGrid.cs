/*
 * Shows a batch of rows in a grid and runs one of three batch jobs, chosen by the gridIslemler
 * value given to the constructor: e-mailing each row, downloading two files per row, or returning
 * a confirmation to the caller. The constructor only stores the caller's objects. Load binds the
 * grid to the data source, and Shown adds the columns for the chosen job; in download mode Shown
 * also starts the job at once. The start button runs the job. Mail and download work run on a
 * background thread that pushes row results and the counter label back to the UI thread through
 * Invoke or BeginInvoke, then sets DialogResult to OK. Send mode adds a context menu that deletes,
 * or opens the folder of, the file path held in the row's aciklama column.
 */
using OpenQA.Selenium;
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ralvaro.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Ralvaro.Properties;
using System.Threading;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Drawing.Imaging;

namespace Ralvaro.Dialogs
{
    public class dialogIslemGrid : Form
    {
        /// <summary>
        /// Per-job typed list: List&lt;MailGonderimParaMetreleri&gt; in mail mode,
        /// List&lt;BeyannameIndirilenler&gt; in download mode. It is cast only when used, so a list
        /// of the wrong type fails inside the worker thread.
        /// </summary>
        private object TopluVeri;
        /// <summary>
        /// Bound to the grid in Load. The mail loop casts it to DataTable and walks its rows in
        /// order, using the loop count as the grid row index, so table order and grid order must
        /// agree.
        /// </summary>
        private object gelenDatasource;
        /// <summary>
        /// Calling form; download mode casts it to frmMaliyeIslemleri to pass its gecisScreen to
        /// each Indirici.
        /// </summary>
        private object GonderenForm;
        /// <summary>
        /// Cast to List&lt;Indirici.Indirici_Header&gt; and sent with each download request.
        /// </summary>
        private object Headers;

        /// <summary>
        /// Its cookies are read for every download request, so download mode needs a non-null
        /// driver.
        /// </summary>
        private IWebDriver webDriver;
        /// <summary>
        /// Job chosen by the caller; read by Load for the button text, by Shown for the columns and
        /// by the start button for the work.
        /// </summary>
        private gridIslemler gridIslemTipi;
        /// <summary>
        /// Guard for CellValueChanged: that handler writes result cells in the same row, which
        /// raises the event again.
        /// </summary>
        private bool Editleniyor = false;

        private System.ComponentModel.IContainer components = null;
        private ToolStripContainer toolStripContainer1;
        /// <summary>
        /// Grid base columns come from InitializeComponent; GridAlanlariniOlustur adds the
        /// job-specific ones.
        /// </summary>
        public DataGridView grid_islemler;
        private ToolStrip toolstrip_ust;
        private ToolStripButton btnBasla;
        /// <summary>
        /// Bound to "islemsonuc"; holds the status icon written by each job.
        /// </summary>
        private DataGridViewImageColumn islemsonuc;
        /// <summary>
        /// Bound to "sonuc_aciklama"; holds the status text.
        /// </summary>
        private DataGridViewTextBoxColumn grid_sonucaciklama;
        /// <summary>
        /// Bound to "aciklama"; the delete and open-folder menu items read its value as a file
        /// path.
        /// </summary>
        private DataGridViewTextBoxColumn grid_aciklama;
        /// <summary>
        /// Hidden; bound to "guid", which the mail loop uses to find the row's send parameters.
        /// </summary>
        private DataGridViewTextBoxColumn guid;
        private ContextMenuStrip context_toplubeyangonder;
        private ToolStripMenuItem bulunduğuDiziniAçToolStripMenuItem;
        private ImageList ımageList_32;
        private ToolStripMenuItem dosyayıSilToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows the row count, or "done/total" while a job runs.
        /// </summary>
        private ToolStripStatusLabel slabel_kayit;


        /// <summary>
        /// Fields are set before InitializeComponent, so they are ready when Load and Shown read
        /// them.
        /// </summary>
        public dialogIslemGrid(object _Form, object _TopluVeri, object _Datasource, gridIslemler G, IWebDriver D = null, object _Headers = null)
        {
            TopluVeri = _TopluVeri;
            gelenDatasource = _Datasource;
            GonderenForm = _Form;
            gridIslemTipi = G;
            webDriver = D;
            Headers = _Headers;

            InitializeComponent();
            // With automatic columns off, only columns declared here or added per job are shown
            // when the data source is bound.
            grid_islemler.AutoGenerateColumns = false;
            Ralvaro.Classes.eMetods.DoubleBuffer(grid_islemler);
        }

        /// <summary>
        /// Called from Shown, after Load has bound the data source, so added columns bind by
        /// DataPropertyName at once. Exceptions are logged and not rethrown, so a failure leaves
        /// the grid with only its base columns.
        /// </summary>
        public void GridAlanlariniOlustur(gridIslemler G)
        {
            try
            {

                switch (G)
                {

                    case gridIslemler.TopluBeyannameIndir:
                        // DisplayStyle Nothing makes the combo look like plain text until edited.
                        // Its items are filled from the GIB_Beyanname_Turleri enum in the next
                        // line.
                        grid_islemler.Columns.Add(new DataGridViewComboBoxColumn() { HeaderText = "Beyanname", Name = "Beyanname", Visible = true, DataPropertyName = "Beyanname", DisplayIndex = 2, Width = 120, CellTemplate = new DataGridViewComboBoxCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing });
                        Ralvaro.Classes.eMetods.EnumDoldur<GIB_Beyanname_Turleri>(((DataGridViewComboBoxColumn)grid_islemler.Columns["Beyanname"]), GIB_Beyanname_Turleri.Tumu);
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Müşteri Ünvanı", Name = "Unvan", Visible = true, DataPropertyName = "Unvan", DisplayIndex = 3, Width = 250, CellTemplate = new DataGridViewTextBoxCell(), AutoSizeMode= DataGridViewAutoSizeColumnMode.Fill });
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Vergi No", Name = "VergiTC", Visible = true, DataPropertyName = "VergiTC", DisplayIndex = 4, CellTemplate = new DataGridViewTextBoxCell(), Width = 120 });
                        // The column name has a trailing space ("donem ") while its bound property
                        // is "donem"; lookups by column name must include the space.
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Dönem", Name = "donem ", Visible = true, DataPropertyName = "donem", DisplayIndex = 5, CellTemplate = new DataGridViewTextBoxCell(), Width = 150 });
                        // Moves the status text next to the icon column; the aciklama column is
                        // hidden in this job.
                        grid_sonucaciklama.DisplayIndex = 1;
                        grid_aciklama.Visible = false;

                        // Download mode starts on its own: clicking the button here runs
                        // btnBasla_Click right after the columns exist.
                        btnBasla.PerformClick();
                        break;

                    case gridIslemler.TopluBeyannameMail:
                        // The only editable column this job adds; edits to it are checked in
                        // grid_islemler_CellValueChanged.
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Mail Adresi", Name = "mailadresi", Visible = true, DataPropertyName = "mailadresi", DisplayIndex = 3, Width = 180, CellTemplate = new DataGridViewTextBoxCell() });
                        break;

                    case gridIslemler.TopluBeyannameGonder:
                        // All columns added in send mode are read-only; the user can only review
                        // rows, delete a file or open its folder.
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Firma Ünvanı", Name = "firmaunvani", Visible = true, DataPropertyName = "firmaunvani", DisplayIndex = 2, Width = 250, CellTemplate = new DataGridViewTextBoxCell(), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly=true });
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Vergi No", Name = "VergiTC", Visible = true, DataPropertyName = "VergiTC", DisplayIndex = 3, CellTemplate = new DataGridViewTextBoxCell(), Width = 100, ReadOnly = true });
                        grid_islemler.Columns.Add(new DataGridViewComboBoxColumn() { HeaderText = "Beyanname", Name = "Beyanname", Visible = true, DataPropertyName = "Beyanname", DisplayIndex = 4, Width = 120, CellTemplate = new DataGridViewComboBoxCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,ReadOnly = true });
                        grid_islemler.Columns.Add(new DataGridViewColumn() { HeaderText = "Dönem", Name = "donem ", Visible = true, DataPropertyName = "donem", DisplayIndex = 5, CellTemplate = new DataGridViewTextBoxCell(), Width = 100, ReadOnly = true });
                        Ralvaro.Classes.eMetods.EnumDoldur<GIB_Beyanname_Turleri>(((DataGridViewComboBoxColumn)grid_islemler.Columns["Beyanname"]), GIB_Beyanname_Turleri.Tumu);
                        grid_islemler.ContextMenuStrip = context_toplubeyangonder;
                        break;
                }
            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }

        }

        /// <summary>
        /// Dispatches on gridIslemTipi. Mail and download start a worker thread and return at once;
        /// send mode only sets the dialog result.
        /// </summary>
        private void btnBasla_Click(object sender, EventArgs e)
        {
            try
            {
                {

                    // Commits a cell still being edited, such as a mail address being typed,
                    // before the worker reads the data.
                    grid_islemler.EndEdit();
                    grid_islemler.Refresh();
                    Application.DoEvents();
                    // Disabled so a second click cannot start another worker thread.
                    btnBasla.Enabled = false;
                    switch (gridIslemTipi)
                    {
                        case gridIslemler.TopluBeyannameMail:
                            {
                                // For each DataTable row that has an address, finds the parameters
                                // whose Guid matches the row's guid. It replaces their recipient
                                // list with that one address and sends through clsMailGonderimi.
                                // Row changes go through Invoke because the table is bound to the
                                // grid on the UI thread.
                                System.Threading.Thread Th = new Thread(() =>
                                {
                                    int Say = 0;

                                    foreach (DataRow Satir in ((DataTable)gelenDatasource).Rows)
                                    {
                                        try
                                        {

                                            // On the worker thread InvokeRequired is true, so
                                            // scrolling the current row into view is queued on the
                                            // UI thread.
                                            if (grid_islemler.InvokeRequired)
                                            {
                                                // BeginInvoke does not wait, so the lambda works on
                                                // a copy of Say taken for this row.
                                                int Sira = Say;
                                                this.grid_islemler.BeginInvoke(new Action(() =>
                                                {
                                                    if (!grid_islemler.Rows[Sira].Displayed)
                                                    {
                                                        grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Sira].Index;
                                                    }
                                                }
                                               ));
                                            }
                                            else
                                            {
                                                if (!grid_islemler.Rows[Say].Displayed)
                                                {
                                                    grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                                }
                                            }


                                            // A null or empty address skips sending and marks the
                                            // row "e-Posta Yok!".
                                            if (!eMetods.IsNull(Satir["mailadresi"]) && Satir["mailadresi"].ToString() != string.Empty)
                                            {
                                                var paramtre = ((List<MailGonderimParaMetreleri>)(TopluVeri)).Where(s => s.Guid == Satir["guid"].ToString()).FirstOrDefault();
                                                paramtre.GonderilecekAdresler.Clear();
                                                paramtre.GonderilecekAdresler.Add(Satir["mailadresi"].ToString());
                                                var o = new clsMailGonderimi(this, paramtre);
                                                // When Gonder returns false, the row keeps its
                                                // earlier status text and icon, and the counter
                                                // still moves on.
                                                if (o.Gonder())
                                                {
                                                    this.Invoke(new Action(() =>
                                                    {
                                                        Satir["sonuc_aciklama"] = "e-Posta Gönderimi başarılı!";
                                                        Satir["islemsonuc"] = Ralvaro.Properties.Resources.checks_32;
                                                    }));
                                                }
                                            }
                                            else
                                            {
                                                this.Invoke(new Action(() =>
                                                {
                                                    Satir["sonuc_aciklama"] = "e-Posta Yok!";
                                                    Satir["islemsonuc"] = Ralvaro.Properties.Resources.cancel;
                                                }));

                                            }
                                            Application.DoEvents();
                                            // Invoke waits, so Say is incremented before the next
                                            // row starts. With 10 grid rows, the label reads
                                            // "3/10" after the third row.
                                            this.Invoke(new Action(() => slabel_kayit.Text = (++Say).ToString() + "/" + grid_islemler.Rows.Count.ToString()));
                                        }
                                        catch (Exception H)
                                        {
                                            // A failure in one row is logged, shown in that row
                                            // behind "Hata : ", and the loop goes on with the next
                                            // row.
                                            this.Invoke(new Action(() =>
                                            {
                                                Satir["sonuc_aciklama"] = "Hata : " + Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
                                                Satir["islemsonuc"] = Ralvaro.Properties.Resources.cancel;
                                            }));
                                        }

                                    }

                                    oDialog.Goster("Mail Gönderim İşlemleri tamamlandı.!", "Dikkat", MessageBoxButtons.OK);
                                    // Setting DialogResult on the UI thread closes the dialog when
                                    // it is shown modally.
                                    this.Invoke(new Action(() => DialogResult = DialogResult.OK));

                                });
                                Th.Start();

                                break;
                            }
                        case gridIslemler.TopluBeyannameIndir:
                            {
                                // Walks the TopluVeri list in order; Say is both the list position
                                // and the grid row index, so the list must follow the grid's row
                                // order.
                                System.Threading.Thread Th = new Thread(() =>
                                {
                                    try
                                    {
                                        int Say = 0;

                                        foreach (var x in ((List<BeyannameIndirilenler>)(TopluVeri)))
                                        {

                                            if (grid_islemler.InvokeRequired)
                                            {
                                                this.grid_islemler.BeginInvoke(new Action(() =>
                                                {
                                                    if (!grid_islemler.Rows[Say].Displayed)
                                                    {
                                                        grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                                    }
                                                }
                                                ));
                                            }
                                            else
                                            {
                                                if (!grid_islemler.Rows[Say].Displayed)
                                                {
                                                    grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                                }
                                            }
                                           

                                            Indirici d = new Indirici(this, ((frmMaliyeIslemleri)GonderenForm).gecisScreen);
                                            // Downloads only when the target file is missing, so
                                            // running again skips files already saved. The request
                                            // carries the driver's current cookies and the given
                                            // headers.
                                            if (!System.IO.File.Exists(x.BeyKayitPath))
                                            { d.DosyaIndir(x.BeyUrl, x.BeyKayitPath, String.Format("{0}\n{1}", "Beyanname", x.Unvan), new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = (List<Indirici.Indirici_Header>)Headers }); }

                                            // Waits 500 ms between the declaration download and
                                            // the accrual download.
                                            Thread.Sleep(500);

                                            if (!System.IO.File.Exists(x.TahKayitPath))
                                            { d.DosyaIndir(x.TahUrl, x.TahKayitPath, String.Format("{0}\n{1}", "Tahakkuk", x.Unvan), new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = (List<Indirici.Indirici_Header>)Headers }); }

                                            d = null;
                                            // Sets both file times to BeyannameGonderimTarihi.
                                            // This also runs for files that already existed, so
                                            // their dates match the submission date, not the
                                            // download time.
                                            if (System.IO.File.Exists(x.BeyKayitPath))
                                            {
                                                System.IO.File.SetCreationTime(x.BeyKayitPath, x.BeyannameGonderimTarihi);
                                                System.IO.File.SetLastWriteTime(x.BeyKayitPath, x.BeyannameGonderimTarihi);
                                              
                                            }
                                            
                                            if (System.IO.File.Exists(x.TahKayitPath))
                                            {
                                                System.IO.File.SetCreationTime(x.TahKayitPath, x.BeyannameGonderimTarihi);
                                                System.IO.File.SetLastWriteTime(x.TahKayitPath, x.BeyannameGonderimTarihi);
                                            }

                                            // Marks the row "Kaydedildi" after both steps. This
                                            // status does not depend on the File.Exists checks
                                            // above.
                                            this.Invoke(new Action(() =>
                                            {
                                                grid_islemler.Rows[Say].Cells["grid_sonucaciklama"].Value = "Kaydedildi";
                                                grid_islemler.Rows[Say].Cells["islemsonuc"].Value = Ralvaro.Properties.Resources.nav_redo_green_32;

                                                slabel_kayit.Text = (++Say).ToString() + "/" + grid_islemler.Rows.Count.ToString();
                                            }));
                                        }

                                        this.Invoke(new Action(() => DialogResult = DialogResult.OK));

                                    }
                                    catch (Exception H)
                                    {
                                        Ralvaro.Classes.eMetods.Logla(H.Message, "Th -> Error", false);

                                    }
                                });
                                Th.Start();



                                break;
                            }

                        case gridIslemler.TopluBeyannameGonder:
                            {
                                // Send mode does no work here; it returns Yes to the caller, which
                                // closes a modal dialog.
                                DialogResult = DialogResult.Yes;

                                break;
                            }
                    
                    }


                }





            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }
        }

        /// <summary>
        /// Binds the data. Because automatic columns are off, only the designer columns bind here;
        /// job columns arrive in Shown.
        /// </summary>
        private void dialogIslemGrid_Load(object sender, EventArgs e)
        {

            try
            {

                grid_islemler.DataSource = gelenDatasource;
                toolstrip_ust.Dock = DockStyle.Fill;
                // The button caption comes from eMetods.AciklamaGetir for the chosen job.
                btnBasla.Text = Ralvaro.Classes.eMetods.AciklamaGetir(gridIslemTipi);
                foreach (var item in grid_islemler.Columns)
                {
                    // Null image cells then draw blank instead of the grid's default missing-image
                    // icon.
                    if (item is DataGridViewImageColumn)
                    { ((DataGridViewImageColumn)item).DefaultCellStyle.NullValue = null; }
                }

            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }

        }



        /// <summary>
        /// An attached DataError handler stops the grid showing its own error dialog for values it
        /// cannot format or parse.
        /// </summary>
        private void grid_islemler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dialogIslemGrid_Shown(object sender, EventArgs e)
        {
            try
            {
                // Lets pending messages run so the form is drawn before columns are added and, in
                // download mode, the job starts.
                Application.DoEvents();
                GridAlanlariniOlustur(gridIslemTipi);
                slabel_kayit.Text = grid_islemler.Rows.Count.ToString();
            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }

        }

        /// <summary>
        /// Acts only when the current cell is in the "mailadresi" column. Invalid addresses turn
        /// the row orange-red with a warning icon; valid ones turn it white with a mail icon. An
        /// exception, such as a null cell value, is logged.
        /// </summary>
        private void grid_islemler_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (Editleniyor) return;

                DataGridViewRow Satir = grid_islemler.CurrentRow;

                if (!eMetods.IsNull(grid_islemler.CurrentCell) && !eMetods.IsNull(Satir) && grid_islemler.CurrentCell.OwningColumn.Name == "mailadresi")
                {
                    // Set before writing the result cells, because those writes raise this event
                    // again.
                    Editleniyor = true;
                    if (!eMetods.MailAdresiKontrolEt(Satir.Cells["mailadresi"].Value.ToString()))
                    {

                        Satir.Cells["grid_sonucaciklama"].Value = "e-Posta hatalı!";
                        Satir.Cells["islemsonuc"].Value = Ralvaro.Properties.Resources.mail_warning_32;
                        Satir.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.OrangeRed };
                    }
                    else
                    {
                        Satir.Cells["grid_sonucaciklama"].Value = "Gönderime Hazır!";
                        Satir.Cells["islemsonuc"].Value = Ralvaro.Properties.Resources.mail_32;
                        Satir.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.White };
                    }

                    Editleniyor = false;
                }
            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }


        }



        private void dosyayıAçToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation. It then deletes the file whose path is in the current row's
        /// aciklama cell and removes that row. The count label is refreshed whether or not anything
        /// was deleted.
        /// </summary>
        private void dosyayıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Ralvaro.Classes.eMetods.IsNull(grid_islemler.CurrentRow) && Ralvaro.Forms.oDialog.Goster("Beyanname Dosyasını Silmek istiyor musunuz?", "Dosya Silinecek?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The file is deleted before the row is removed. If the delete throws, the row
                    // stays and the error is logged.
                    System.IO.File.Delete(grid_islemler.CurrentRow.Cells["grid_aciklama"].Value.ToString());
                    grid_islemler.Rows.Remove(grid_islemler.CurrentRow);
                }
                slabel_kayit.Text = grid_islemler.Rows.Count.ToString();
            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }



        }

        /// <summary>
        /// Opens Explorer at the directory part of the current row's aciklama path; does nothing
        /// when no row is current.
        /// </summary>
        private void bulunduğuDiziniAçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Ralvaro.Classes.eMetods.IsNull(grid_islemler.CurrentRow)) return;

                Process.Start("explorer", System.IO.Path.GetDirectoryName(grid_islemler.CurrentRow.Cells["grid_aciklama"].Value.ToString()));

            }
            catch (Exception H)
            {
                Ralvaro.Classes.eMetods.Logla(H.Message, "Error", false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container-owned components, the context menu and the image list, are
            // disposed here; base.Dispose handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a docked toolbar with the start button, the grid with four base
        /// columns, and a status bar with the count label. The grid is set to edit on enter, with
        /// no user-added rows. It also wires the grid, button, menu, Load and Shown handlers.
        /// Layout is suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle baslikStili = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dialogIslemGrid));
            this.toolStripContainer1 = new ToolStripContainer();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.slabel_kayit = new ToolStripStatusLabel();
            this.grid_islemler = new DataGridView();
            this.islemsonuc = new DataGridViewImageColumn();
            this.grid_sonucaciklama = new DataGridViewTextBoxColumn();
            this.grid_aciklama = new DataGridViewTextBoxColumn();
            this.guid = new DataGridViewTextBoxColumn();
            this.toolstrip_ust = new ToolStrip();
            this.btnBasla = new ToolStripButton();
            this.context_toplubeyangonder = new ContextMenuStrip(this.components);
            this.dosyayıSilToolStripMenuItem = new ToolStripMenuItem();
            this.bulunduğuDiziniAçToolStripMenuItem = new ToolStripMenuItem();
            this.ımageList_32 = new ImageList(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_islemler)).BeginInit();
            this.toolstrip_ust.SuspendLayout();
            this.context_toplubeyangonder.SuspendLayout();
            this.SuspendLayout();

            this.toolStripContainer1.ContentPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grid_islemler);
            this.toolStripContainer1.ContentPanel.Size = new Size(1037, 487);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(1037, 542);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolstrip_ust);
            this.toolStripContainer1.TopToolStripPanel.MinimumSize = new Size(0, 50);

            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.slabel_kayit });
            this.statusStrip1.Location = new Point(0, 465);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1037, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";

            this.toolStripStatusLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(71, 17);
            this.toolStripStatusLabel1.Text = "Kayıt Sayısı:";

            this.slabel_kayit.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.slabel_kayit.ForeColor = Color.Coral;
            this.slabel_kayit.Name = "slabel_kayit";
            this.slabel_kayit.Size = new Size(65, 17);
            this.slabel_kayit.Text = "%kayit%";

            this.grid_islemler.AllowUserToAddRows = false;
            this.grid_islemler.BackgroundColor = Color.White;
            this.grid_islemler.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            baslikStili.Alignment = DataGridViewContentAlignment.MiddleLeft;
            baslikStili.BackColor = SystemColors.Control;
            baslikStili.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            baslikStili.ForeColor = SystemColors.WindowText;
            baslikStili.SelectionBackColor = SystemColors.Highlight;
            baslikStili.SelectionForeColor = SystemColors.HighlightText;
            baslikStili.WrapMode = DataGridViewTriState.True;
            this.grid_islemler.ColumnHeadersDefaultCellStyle = baslikStili;
            this.grid_islemler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_islemler.Columns.AddRange(new DataGridViewColumn[] { this.islemsonuc, this.grid_sonucaciklama, this.grid_aciklama, this.guid });
            this.grid_islemler.Dock = DockStyle.Fill;
            this.grid_islemler.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid_islemler.Location = new Point(0, 0);
            this.grid_islemler.Name = "grid_islemler";
            this.grid_islemler.RowHeadersWidth = 10;
            this.grid_islemler.RowTemplate.Height = 35;
            this.grid_islemler.ShowCellErrors = false;
            this.grid_islemler.ShowCellToolTips = false;
            this.grid_islemler.ShowEditingIcon = false;
            this.grid_islemler.Size = new Size(1037, 487);
            this.grid_islemler.TabIndex = 1;
            this.grid_islemler.CellValueChanged += new DataGridViewCellEventHandler(this.grid_islemler_CellValueChanged);
            this.grid_islemler.DataError += new DataGridViewDataErrorEventHandler(this.grid_islemler_DataError);

            this.islemsonuc.DataPropertyName = "islemsonuc";
            this.islemsonuc.HeaderText = "";
            this.islemsonuc.Name = "islemsonuc";
            this.islemsonuc.Width = 50;

            this.grid_sonucaciklama.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.grid_sonucaciklama.DataPropertyName = "sonuc_aciklama";
            this.grid_sonucaciklama.HeaderText = "Sonuç";
            this.grid_sonucaciklama.Name = "grid_sonucaciklama";
            this.grid_sonucaciklama.ReadOnly = true;
            this.grid_sonucaciklama.Width = 72;

            this.grid_aciklama.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.grid_aciklama.DataPropertyName = "aciklama";
            this.grid_aciklama.HeaderText = "Açıklama";
            this.grid_aciklama.Name = "grid_aciklama";
            this.grid_aciklama.ReadOnly = true;
            this.grid_aciklama.Resizable = DataGridViewTriState.True;
            this.grid_aciklama.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.guid.DataPropertyName = "guid";
            this.guid.HeaderText = "Guid";
            this.guid.Name = "guid";
            this.guid.ReadOnly = true;
            this.guid.Visible = false;

            this.toolstrip_ust.AllowMerge = false;
            this.toolstrip_ust.AutoSize = false;
            this.toolstrip_ust.BackColor = Color.White;
            this.toolstrip_ust.Font = new Font("Segoe UI", 9F);
            this.toolstrip_ust.GripStyle = ToolStripGripStyle.Hidden;
            this.toolstrip_ust.Items.AddRange(new ToolStripItem[] { this.btnBasla });
            this.toolstrip_ust.Location = new Point(0, 0);
            this.toolstrip_ust.Name = "toolstrip_ust";
            this.toolstrip_ust.Size = new Size(1037, 55);
            this.toolstrip_ust.Stretch = true;
            this.toolstrip_ust.TabIndex = 17;
            this.toolstrip_ust.Text = "toolStrip1";

            this.btnBasla.BackColor = Color.White;
            this.btnBasla.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnBasla.ForeColor = Color.Red;
            this.btnBasla.Image = Ralvaro.Properties.Resources.media_play_green_32;
            this.btnBasla.ImageScaling = ToolStripItemImageScaling.None;
            this.btnBasla.ImageTransparentColor = Color.Magenta;
            this.btnBasla.Margin = new Padding(0, 1, 10, 2);
            this.btnBasla.Name = "btnBasla";
            this.btnBasla.Size = new Size(73, 52);
            this.btnBasla.Text = "Devam Et";
            this.btnBasla.TextAlign = ContentAlignment.BottomCenter;
            this.btnBasla.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnBasla.Click += new EventHandler(this.btnBasla_Click);

            this.context_toplubeyangonder.Items.AddRange(new ToolStripItem[] { this.dosyayıSilToolStripMenuItem, this.bulunduğuDiziniAçToolStripMenuItem });
            this.context_toplubeyangonder.Name = "contextMenuStrip1";
            this.context_toplubeyangonder.Size = new Size(191, 64);

            this.dosyayıSilToolStripMenuItem.Image = Ralvaro.Properties.Resources.cancel;
            this.dosyayıSilToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.dosyayıSilToolStripMenuItem.Name = "dosyayıSilToolStripMenuItem";
            this.dosyayıSilToolStripMenuItem.Size = new Size(190, 30);
            this.dosyayıSilToolStripMenuItem.Text = "Beyannameyi Sil";
            this.dosyayıSilToolStripMenuItem.Click += new EventHandler(this.dosyayıSilToolStripMenuItem_Click);

            this.bulunduğuDiziniAçToolStripMenuItem.Image = Ralvaro.Properties.Resources.folder_24;
            this.bulunduğuDiziniAçToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bulunduğuDiziniAçToolStripMenuItem.Name = "bulunduğuDiziniAçToolStripMenuItem";
            this.bulunduğuDiziniAçToolStripMenuItem.Size = new Size(190, 30);
            this.bulunduğuDiziniAçToolStripMenuItem.Text = "Bulunduğu Dizini Aç";
            this.bulunduğuDiziniAçToolStripMenuItem.Click += new EventHandler(this.bulunduğuDiziniAçToolStripMenuItem_Click);

            this.ımageList_32.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList_32.ImageStream")));
            this.ımageList_32.TransparentColor = Color.Transparent;
            this.ımageList_32.Images.SetKeyName(0, "ok.png");
            this.ımageList_32.Images.SetKeyName(1, "delete2.png");
            this.ımageList_32.Images.SetKeyName(2, "check.png");

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1037, 542);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialogIslemGrid";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "İŞLEMLER";
            this.Load += new EventHandler(this.dialogIslemGrid_Load);
            this.Shown += new EventHandler(this.dialogIslemGrid_Shown);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_islemler)).EndInit();
            this.toolstrip_ust.ResumeLayout(false);
            this.toolstrip_ust.PerformLayout();
            this.context_toplubeyangonder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
