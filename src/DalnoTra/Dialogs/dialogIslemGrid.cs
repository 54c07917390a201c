/*
 * Shows a grid of rows bound to a caller-supplied data source and runs one of three batch jobs,
 * chosen by the gridIslemler value passed in. The constructor only stores its inputs. Load binds
 * the data, and Shown adds the mode-specific columns through GridAlanlariniOlustur; in download
 * mode that method also starts the job by clicking the button in code. btnBasla_Click either
 * starts a worker thread that mails each row or downloads each item, or it simply returns Yes. The
 * worker threads send grid and label updates back to the UI thread with Invoke or BeginInvoke and
 * set DialogResult.OK when their loop finishes. The Editleniyor flag and the context-menu handlers
 * act on the current row of the same grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OpenQA.Selenium;
using DalnoTra.Class;
using DalnoTra.Forms;
using DalnoTra.f_UserControls;
using System.IO;
using System.Diagnostics;
using DalnoTra.Properties;
using System.Drawing;


namespace DalnoTra.Dialogs
{
    public partial class dialogIslemGrid : Form
    {
        /// <summary>
        /// TopluVeri carries the per-row payload and is cast to
        /// List&lt;MailGonderimParaMetreleri&gt; in mail mode and to
        /// List&lt;BeyannameIndirilenler&gt; in download mode. gelenDatasource is bound to the grid
        /// and, in mail mode, read as a DataTable. GonderenForm must be a frmMaliyeIslemleri for
        /// downloads. Headers is cast to a list of Indirici_Header.
        /// </summary>
        object TopluVeri, gelenDatasource, GonderenForm, Headers;
        /// <summary>
        /// Download mode reads the session cookies from this driver for every request, so it must
        /// be supplied in that mode even though the parameter is optional.
        /// </summary>
        IWebDriver webDriver;
        gridIslemler gridIslemTipi;
        /// <summary>
        /// Set while the CellValueChanged handler writes to sibling cells, so that the events those
        /// writes raise return at once instead of validating again.
        /// </summary>
        bool Editleniyor = false;
        public dialogIslemGrid(object _Form, object _TopluVeri, object _Datasource, gridIslemler G, IWebDriver D = null, object _Headers = null)
        {
            TopluVeri = _TopluVeri; gelenDatasource = _Datasource; GonderenForm = _Form; gridIslemTipi = G; webDriver = D; Headers = _Headers;

            InitializeComponent();
            // Turned off before Load assigns the DataSource, so the grid shows only the designer
            // columns and those added per mode, not one column for every source field.
            grid_islemler.AutoGenerateColumns = false;
            eMetods.DoubleBuffer(grid_islemler);
        }
        /// <summary>
        /// Adds the columns for the given mode, each linked to a source field of the same name
        /// through DataPropertyName. It runs from Shown, after the data is bound. Exceptions are
        /// logged and not rethrown, so the dialog stays open with whatever columns were added.
        /// </summary>
        public void GridAlanlariniOlustur(gridIslemler G)
        {
            try
            {
                switch (G)
                {
                    case gridIslemler.TopluBeyannameIndir:

                        // DisplayStyle Nothing shows the selected text without a drop-down arrow.
                        // EnumDoldur on the next line fills the items from GIB_Beyanname_Turleri
                        // so that the stored values resolve to display text.
                        grid_islemler.Columns.Add(new DataGridViewComboBoxColumn()
                        {
                            HeaderText = "Beyanname",
                            Name = "Beyanname",
                            Visible = true,
                            DataPropertyName = "Beyanname",
                            DisplayIndex = 2,
                            Width = 120,
                            CellTemplate = new DataGridViewComboBoxCell(),
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
                        });
                        eMetods.EnumDoldur<GIB_Beyanname_Turleri>((grid_islemler.Columns["Beyanname"] as DataGridViewComboBoxColumn), GIB_Beyanname_Turleri.Tumu);

                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Müşteri Ünvanı",
                            Name = "Unvan",
                            Visible = true,
                            DataPropertyName = "Unvan",
                            DisplayIndex = 3,
                            Width = 250,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                        });
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Vergi No",
                            Name = "VergiTC",
                            Visible = true,
                            DataPropertyName = "VergiTC",
                            DisplayIndex = 4,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            Width = 120
                        });
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Dönem",
                            Name = "donem ",
                            Visible = true,
                            DataPropertyName = "donem",
                            DisplayIndex = 5,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            Width = 150
                        });
                        // Moves the result text right after the icon column. The description
                        // column is hidden because these rows show their own name, tax number and
                        // period fields.
                        grid_sonucaciklama.DisplayIndex = 1;
                        grid_aciklama.Visible = false;
                        // Starts the download as soon as the columns exist, so download mode needs
                        // no click from the user. Because this runs from Shown, the form is
                        // already visible when the worker thread starts.
                        btnBasla.PerformClick();

                        break;

                    case gridIslemler.TopluBeyannameMail:

                        // The only mode with an editable column: this address is not ReadOnly, so
                        // the user can correct it before sending, and CellValueChanged checks each
                        // edit.
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Mail Adresi",
                            Name = "mailadresi",
                            Visible = true,
                            DataPropertyName = "mailadresi",
                            DisplayIndex = 3,
                            Width = 180,
                            CellTemplate = new DataGridViewTextBoxCell()
                        });
                     
                        break;

                    case gridIslemler.TopluBeyannameGonder:

                        // Every column added for this mode is ReadOnly, since the grid only lists
                        // the returns to be sent.
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Firma Ünvanı",
                            Name = "firmaunvani",
                            Visible = true,
                            DataPropertyName = "firmaunvani",
                            DisplayIndex = 2,
                            Width = 250,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                            ReadOnly = true
                        });
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Vergi No",
                            Name = "VergiTC",
                            Visible = true,
                            DataPropertyName = "VergiTC",
                            DisplayIndex = 3,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            Width = 100,
                            ReadOnly = true
                        });
                        grid_islemler.Columns.Add(new DataGridViewComboBoxColumn()
                        {
                            HeaderText = "Beyanname",
                            Name = "Beyanname",
                            Visible = true,
                            DataPropertyName = "Beyanname",
                            DisplayIndex = 4,
                            Width = 120,
                            CellTemplate = new DataGridViewComboBoxCell(),
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                            ReadOnly = true
                        });
                        grid_islemler.Columns.Add(new DataGridViewColumn()
                        {
                            HeaderText = "Dönem",
                            Name = "donem ",
                            Visible = true,
                            DataPropertyName = "donem",
                            DisplayIndex = 5,
                            CellTemplate = new DataGridViewTextBoxCell(),
                            Width = 100,
                            ReadOnly = true
                        });

                        eMetods.EnumDoldur<GIB_Beyanname_Turleri>((grid_islemler.Columns["Beyanname"] as DataGridViewComboBoxColumn), GIB_Beyanname_Turleri.Tumu);
                        // The delete and open-folder menu is attached only in this mode; both of
                        // its handlers read a file path from the grid_aciklama cell.
                        grid_islemler.ContextMenuStrip = context_toplubeyangonder;
                       
                        break;

                }
            }
            catch (Exception ee)
            {
                eMetods.Logla(ee.Message, "Error",false);
            }
        }

        /// <summary>
        /// Starts the batch job for the current mode. The mail and download jobs run on their own
        /// threads, so this handler returns at once and the form keeps responding.
        /// </summary>
        private void btnBasla_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell edit still in progress, such as a half-typed mail address, into
                // the bound DataTable before the worker reads its rows.
                grid_islemler.EndEdit();
                grid_islemler.Refresh();
                System.Windows.Forms.Application.DoEvents();
                // Disabled so a second click cannot start another batch in parallel while the
                // thread is running.
                btnBasla.Enabled = false;
                switch (gridIslemTipi)
                {
                    case gridIslemler.TopluBeyannameMail:

                        Thread t = new Thread(() =>
                        {
                            int Say = 0;

                            foreach (DataRow Satir in (gelenDatasource as DataTable).Rows)
                            {
                                try
                                {

                                    if (grid_islemler.InvokeRequired)
                                    {
                                        // Copies the counter so the queued scroll uses this
                                        // iteration's row index, because Say is incremented before
                                        // the BeginInvoke runs.
                                        int Sira = Say;
                                        grid_islemler.BeginInvoke(new Action(() =>
                                        {
                                            if (!grid_islemler.Rows[Sira].Displayed)
                                                grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Sira].Index;
                                        }));
                                    }
                                    else
                                    {
                                        if (!grid_islemler.Rows[Say].Displayed)
                                            grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                    }
                                   

                                    // A row with a null or empty address is marked "e-Posta Yok!"
                                    // with the cancel icon and is not sent.
                                    if (!eMetods.IsNull(Satir["mailadresi"]) && Satir["mailadresi"].ToString() != string.Empty)
                                    {
                                        // The hidden guid column ties each grid row to its payload
                                        // entry. If no entry matches, the next line throws, and
                                        // the catch below writes the error into that row only.
                                        var MailBilgisi = (TopluVeri as List<MailGonderimParaMetreleri>).Where(s => s.Guid == Satir["guid"].ToString()).FirstOrDefault();
                                        // The recipient list is replaced with the single address
                                        // from the row, so an address the user edited in the grid
                                        // wins over the one stored in the payload.
                                        MailBilgisi.GonderilecekAdresler.Clear();
                                        MailBilgisi.GonderilecekAdresler.Add(Satir["mailadresi"].ToString());
                                        clsMailGonderimi mlg = new clsMailGonderimi(this,MailBilgisi);
                                        // The row is updated only on success; when Gonder returns
                                        // false, the row keeps its earlier status text and icon.
                                        if (mlg.Gonder())
                                        {
                                            // The DataTable is bound to the grid, so its rows are
                                            // written on the UI thread through Invoke.
                                            this.Invoke(new Action(() =>
                                            {
                                                Satir["sonuc_aciklama"] = "e-Posta Gönderimi başarılı!";
                                                Satir["islemsonuc"] = Resources.checks_32;
                                            }));
                                        }

                                    }
                                    else
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            Satir["sonuc_aciklama"] = "e-Posta Yok!";
                                            Satir["islemsonuc"] = Resources.cancel;
                                        }));
                                    }
                                    System.Windows.Forms.Application.DoEvents();
                                    // Invoke is synchronous, so the increment is visible to the
                                    // next iteration. For example, after the third of ten rows the
                                    // label reads "3/10".
                                    this.Invoke(new Action(() => slabel_kayit.Text = (++Say).ToString() + "/" + grid_islemler.Rows.Count.ToString()));
                                }
                                catch (Exception ex)
                                {
                                    this.Invoke(new Action(() =>
                                    {
                                        Satir["sonuc_aciklama"] = "Hata : " + eMetods.Logla(ex.Message, "Error",false);
                                        Satir["islemsonuc"] = Resources.cancel;
                                    }));
                                }
                            }
                            // Runs on the worker thread once every row has been tried. After the
                            // message is shown, setting DialogResult on the UI thread closes the
                            // dialog.
                            oDialog.Goster("Mail Gönderim İşlemleri tamamlandı.!", "Dikkat", MessageBoxButtons.OK, false);
                            this.Invoke(new Action(() => this.DialogResult = DialogResult.OK));
                        });
                        t.Start();
                        break;
                    case gridIslemler.TopluBeyannameIndir:
                        Thread d = new Thread(() =>
                        {

                            // One try block wraps the whole loop, so an exception stops the
                            // remaining items, leaves the dialog open and is only logged with the
                            // "Th -> Error" tag.
                            try
                            {
                                int Say = 0;
                                // Items are matched to grid rows by position: Say is both the list
                                // index and the grid row index.
                                var virtualList = TopluVeri as List<BeyannameIndirilenler>;
                                foreach (var item in virtualList)
                                {
                                    if (grid_islemler.InvokeRequired)
                                    {
                                        grid_islemler.BeginInvoke(new Action(() =>
                                        {
                                            if (!grid_islemler.Rows[Say].Displayed)
                                                grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                        }));
                                    }
                                    else
                                    {
                                        if (!grid_islemler.Rows[Say].Displayed)
                                            grid_islemler.FirstDisplayedScrollingRowIndex = grid_islemler.Rows[Say].Index;
                                    }
                                    // A new downloader is created for each item, using the
                                    // gecisScreen of the form that opened this dialog.
                                    Indirici indirici = new Indirici(this, (GonderenForm as frmMaliyeIslemleri).gecisScreen);

                                    // A file already on disk is skipped, so running the job again
                                    // fetches only missing files. The browser's cookies and the
                                    // given headers carry the session into the request.
                                    if (!File.Exists(item.BeyKayitPath))
                                    {
                                        indirici.DosyaIndir(item.BeyUrl, item.BeyKayitPath, $"{"Beyanname"}\n{item.Unvan}", new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = Headers as List<Indirici.Indirici_Header> }, false);
                                    }
                                    // Waits 500 ms between the return download and the assessment
                                    // download of the same item.
                                    System.Threading.Thread.Sleep(500);

                                    if (!File.Exists(item.TahKayitPath))
                                    {
                                        indirici.DosyaIndir(item.TahUrl, item.TahKayitPath, $"{"Tahakkuk"}\n{item.Unvan}", new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = Headers as List<Indirici.Indirici_Header> }, false);
                                    }

                                    indirici = null;

                                    // Creation and last-write times are set to the filing date,
                                    // but only for files that exist, because a download may not
                                    // have produced one.
                                    if (File.Exists(item.BeyKayitPath))
                                    {
                                        File.SetCreationTime(item.BeyKayitPath,item.BeyannameGonderimTarihi);
                                        File.SetLastWriteTime(item.BeyKayitPath,item.BeyannameGonderimTarihi);
                                    }
                                    if (File.Exists(item.TahKayitPath))
                                    {
                                        File.SetCreationTime(item.TahKayitPath, item.BeyannameGonderimTarihi);
                                        File.SetLastWriteTime(item.TahKayitPath, item.BeyannameGonderimTarihi);
                                    }

                                    // Marks the row as saved and advances the progress label. The
                                    // counter is incremented here, on the UI thread, and Invoke
                                    // waits for it before the next item.
                                    this.Invoke(new Action(() =>
                                    {
                                        grid_islemler.Rows[Say].Cells["grid_sonucaciklama"].Value = "Kaydedildi";
                                        grid_islemler.Rows[Say].Cells["islemsonuc"].Value = Resources.nav_redo_green_32;

                                        slabel_kayit.Text = (++Say).ToString() + "/" + grid_islemler.Rows.Count.ToString();
                                    }));
                                }

                                this.Invoke(new Action(() => DialogResult = DialogResult.OK));

                            }


                            catch (Exception ee)
                            {
                                eMetods.Logla(ee.Message, "Th -> Error", false);
                            }




                        });
                        d.Start();
                        break;
                    case gridIslemler.TopluBeyannameGonder:

                        // Send mode does no work here. Setting DialogResult to Yes closes a form
                        // opened with ShowDialog and hands that result to the caller.
                        DialogResult = DialogResult.Yes;

                        break;
                }
            }
            catch (Exception x)
            {
                eMetods.Logla(x.Message,"Error", false);
            }
        }

        /// <summary>
        /// Binds the source before Shown adds the mode columns, so those columns attach to data
        /// that is already bound.
        /// </summary>
        private void dialogIslemGrid_Load(object sender, EventArgs e)
        {
            try
            {
                grid_islemler.DataSource = gelenDatasource;
                toolstrip_ust.Dock = DockStyle.Fill;
                // The button caption comes from the mode value through AciklamaGetir.
                btnBasla.Text = eMetods.AciklamaGetir(gridIslemTipi);

                foreach (var item in grid_islemler.Columns)
                {
                    // A NullValue of null leaves the cell empty when a row has no icon, instead of
                    // the default image column placeholder.
                    if (item is DataGridViewImageColumn)
                    {
                        ((item as DataGridViewImageColumn)).DefaultCellStyle.NullValue = null;
                    }

                }
            }
            catch (Exception x)
            {
                eMetods.Logla(x.Message, "Error", false);
            }
            
        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its default error dialog for cell
        /// data errors; such errors are ignored.
        /// </summary>
        private void grid_islemler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dialogIslemGrid_Shown(object sender, EventArgs e)
        {
            try
            {
                // Lets the form finish painting before the columns are added and, in download
                // mode, before the job starts.
                System.Windows.Forms.Application.DoEvents();
                GridAlanlariniOlustur(gridIslemTipi);
                // Shows the plain row count until a batch replaces it with the "done/total" form.
                slabel_kayit.Text = grid_islemler.Rows.Count.ToString();
            }
            catch (Exception x)
            {
                eMetods.Logla(x.Message,"Error", false);
            }
            
        }

        /// <summary>
        /// Checks a mail address after the user edits it and marks the row ready or wrong. The
        /// writes to the result and icon cells raise this event again, and the Editleniyor flag
        /// stops those nested calls.
        /// </summary>
        private void grid_islemler_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Editleniyor) return;
                var rowCurrent = grid_islemler.CurrentRow;
                // Acts only when the current cell is in the mailadresi column, which exists only
                // in mail mode.
                if (!eMetods.IsNull(grid_islemler.CurrentCell) && !eMetods.IsNull(rowCurrent) && grid_islemler.CurrentCell.OwningColumn.Name == "mailadresi")
                {
                    Editleniyor = true;
                    if (!eMetods.MailAdresiKontrolEt(rowCurrent.Cells["mailadresi"].Value.ToString()))
                    {
                        rowCurrent.Cells["grid_sonucaciklama"].Value = "e-Posta hatalı!";
                        rowCurrent.Cells["islemsonuc"].Value = Resources.mail_warning_32;
                        // A wrong address paints the row OrangeRed; the else branch repaints it
                        // White once a valid address is entered.
                        rowCurrent.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.OrangeRed };
                    }
                    else
                    {
                        rowCurrent.Cells["grid_sonucaciklama"].Value = "Gönderime Hazır!";
                        rowCurrent.Cells["islemsonuc"].Value = Resources.mail_32;
                        rowCurrent.DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.White };
                    }
                    Editleniyor = false;
                }
            }
            catch (Exception ee)
            {
                eMetods.Logla(ee.Message, "Error", false);

            }
        }

        private void dosyayıAçToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the file whose path is in the grid_aciklama cell of the current row, after the
        /// user confirms. The row is removed only after File.Delete returns; if File.Delete throws,
        /// the row stays and the error is logged.
        /// </summary>
        private void dosyayıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (!eMetods.IsNull(grid_islemler.CurrentRow) && oDialog.Goster("Beyanname Dosyasını Silmek istiyor musunuz?","Dosya Silinecek?",MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    File.Delete(grid_islemler.CurrentRow.Cells["grid_aciklama"].Value.ToString());
                    grid_islemler.Rows.Remove(grid_islemler.CurrentRow);
                }

                // Refreshes the count whether or not a row was removed, for example after the user
                // answers No.
                slabel_kayit.Text = grid_islemler.Rows.Count.ToString();
            }
            catch (Exception ee)
            {
                eMetods.Logla(ee.Message,"Error", false);
            }

        }

        private void bulunduğuDiziniAçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!eMetods.IsNull(grid_islemler.CurrentRow))
                {
                    // Opens Explorer at the folder of the path in the current row. The folder is
                    // quoted so that a path with spaces reaches Explorer as one argument.
                    Process.Start("explorer", "\"" + Path.GetDirectoryName(grid_islemler.CurrentRow.Cells["grid_aciklama"].Value.ToString()) + "\"");
                }

            }
            catch (Exception x)
            {
                eMetods.Logla(x.Message, "Error", false);
            }
            
        }
    }
}
