/*
 * Supports the uc_DefterBeyan user control with a table schema builder, a grid error handler and
 * an Excel export of the grid. DataTableHazirla returns an empty DataTable whose named, typed
 * columns fix the shape of the rows the control works with. The export handler asks for a target
 * path and writes a merged title row, a header row and one row per grid row into a new .xlsx
 * workbook with EPPlus. It then saves the workbook and opens it.
 */
using Ralvaro.Classes;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        /// <summary>
        /// Each column has a fixed CLR type, so any value later stored in a row must convert to
        /// that type or the DataTable throws. If building the table fails, the message is passed to
        /// eMetods.Logla and null is returned, so callers have to check for null before using the
        /// result.
        /// </summary>
        DataTable DataTableHazirla()
        {
            try
            {
                // The collection initializer calls Columns.Add(name, type) once for each pair in
                // order. A repeated column name would throw here and end up in the catch below.
                return new DataTable
                {
                    Columns = {
                        {"isaret", typeof(Boolean)},
                        {"b_bilgi", typeof(int)},
                        {"RalvaroID", typeof(string)},
                        {"b_sonuc", typeof(string)},
                        {"b_nihaituketici", typeof(Boolean)},
                        {"b_gelirgider", typeof(int)},
                        {"b_belgeTarihi", typeof(DateTime)},
                        {"b_belgeSeriNo", typeof(string)},
                        {"b_belgeSiraNo", typeof(string)},
                        {"b_vergiDairesiKodu", typeof(string)},
                        {"b_ulkeKodu", typeof(string)},
                        {"b_tcknVkn", typeof(string)},
                        {"b_ad", typeof(string)},
                        {"b_soyad", typeof(string)},
                        {"b_iade", typeof(Boolean)},
                        {"b_adresBilgisi", typeof(string)},
                        {"b_topluKayit", typeof(Boolean)},
                        {"b_guid", typeof(string)},
                        {"s_kayitsirano", typeof(int)},
                        {"s_aciklama", typeof(string)},
                        {"s_miktar", typeof(int)},
                        {"s_birimKodu", typeof(string)},
                        {"s_birimFiyat", typeof(decimal)},
                        {"s_tutar", typeof(decimal)},
                        {"s_gercekTutar", typeof(decimal)},
                        {"s_kdv", typeof(decimal)},
                        {"s_kdvOrani", typeof(decimal)},
                        {"s_kismiTevkifatKodu", typeof(string)},
                        {"s_kismiTevkifatOrani", typeof(decimal)},
                        {"s_stopajKodu", typeof(string)},
                        {"s_stopajOrani", typeof(decimal)},
                        {"s_stopajTutari", typeof(decimal)},
                        {"s_ralvaroKod", typeof(int)},
                        {"s_giderKayitTuruKodu", typeof(string)},
                        {"s_giderKayitAltTuruKodu", typeof(string)},
                        {"s_gelirKayitTuruKodu", typeof(string)},
                        {"s_gelirKayitAltTuruKodu", typeof(string)},
                        {"s_kismiIstisnaKodu", typeof(string)},
                        {"s_kismiIstisnaOrani", typeof(decimal)},
                        {"s_tamIstisnaKodu", typeof(string)},
                        {"s_tamIstisnaOrani", typeof(decimal)},
                        {"s_ihracKayitliTeslimKodu", typeof(string)},
                        {"s_ihracKayitliTeslimOrani", typeof(decimal)},
                        {"s_digerIadeHakkiKodu", typeof(string)},
                        {"s_digerIadeHakkiOrani", typeof(decimal)},
                        {"s_digerIslemlerKodu", typeof(string)},
                        {"s_digerIslemlerOrani", typeof(decimal)},
                        {"s_netDefterDegeri", typeof(decimal)},
                        {"s_iadeKismiTevkifatKodu", typeof(string)},
                        {"s_iadeKismiTevkifatOrani", typeof(decimal)},
                        {"s_odemeTuruKodu", typeof(string)},
                        {"s_hesaplamaYontemiKodu", typeof(string)},
                        {"s_amortismanYontemiKodu", typeof(string)},
                        {"s_sabitKiymetTuruKodu", typeof(string)},
                        {"s_ozelKodKodu", typeof(string)},
                        {"s_donemKodu", typeof(int)},
                        {"s_sabitKiymetKodu", typeof(string)},
                        {"s_sabitKiymetAdi", typeof(string)},
                        {"s_iktisadiKiymetKodu", typeof(string)},
                        {"s_periyot", typeof(int)},
                        {"s_tevkifatDurumKodu", typeof(int)},
                        {"s_alisTuruKodu", typeof(string)},
                        {"s_satisTuruKodu", typeof(string)},
                        {"s_damgaVergisiKodu", typeof(string)},
                        {"b_belgeAdedi", typeof(int)},
                        {"b_krediKartiTutari", typeof(decimal)},
                        {"b_belgeTutari", typeof(decimal)},
                        {"b_giderBelgeTuruKodu", typeof(string)},
                        {"b_gelirBelgeTuruKodu", typeof(string)}
                    }
                };
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
                return null;
            }
        }

        private void grid_defterbeyan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting Cancel cancels the grid operation that raised the error, for example a value
            // that cannot be converted to the column type. Because the event is handled, the grid
            // does not show its default error dialog.
            e.Cancel = true;
        }

        private void uc_BeyannameYoneticisi_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void exceleGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sf = new SaveFileDialog())
                {
                    sf.OverwritePrompt = true;
                    sf.Filter = "Excel Dosyası|*.xlsx";
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        // OverwritePrompt has already asked the user to confirm. The old file is
                        // deleted because ExcelPackage opens an existing file with its contents,
                        // and adding a second "Beyanname Listesi" sheet to it would fail.
                        if (File.Exists(sf.FileName))
                        {
                            File.Delete(sf.FileName);
                        }
                        FileInfo fileInfo = new FileInfo(sf.FileName);
                        ExcelPackage excelPackage = new ExcelPackage(fileInfo);
                        ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets.Add("Beyanname Listesi");
                        excelWorksheet.View.ShowGridLines = true;
                        // Row 1 holds the title, row 2 the headers, and data starts at row 3.
                        int row = 1;
                        int ColumnCount = grid_DefterBeyan.Columns.Count;

                        // The title range covers one column more than the grid has. With 10 grid
                        // columns it merges A1:K1.
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Merge = true;
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Value = "Beyanname Listesi";
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Style.Font.Bold = true;
                        excelWorksheet.Cells[row, 1, 1, ColumnCount + 1].Style.Font.Size = 20;
                        row++;
                        foreach (DataGridViewColumn c in grid_DefterBeyan.Columns)
                        {
                            // Every grid column is written, whether or not it is visible. Cells
                            // are placed at DisplayIndex + 1 so the sheet follows the on-screen
                            // column order, and the offset is needed because Excel columns start
                            // at 1. A column dragged to the front (DisplayIndex 0) lands in column
                            // A.
                            excelWorksheet.Cells[row, c.DisplayIndex + 1].Value = c.HeaderText;
                            excelWorksheet.Cells[row, c.DisplayIndex + 1].Style.Font.Bold = true;
                            excelWorksheet.Cells[row, c.DisplayIndex + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            excelWorksheet.Cells[row, c.DisplayIndex + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            // AutoFitColumns is run on each cell as it is written, so the width is
                            // adjusted again as headers and values are filled in.
                            excelWorksheet.Cells[row, c.DisplayIndex + 1].AutoFitColumns();
                        }
                        foreach (DataGridViewRow r in grid_DefterBeyan.Rows)
                        {
                            row++;
                            foreach (DataGridViewColumn c in grid_DefterBeyan.Columns)
                            {
                                // Each value is the cell's FormattedValue as text. When eMetods.In
                                // returns true, a value of "True" is written as "Ok" and any other
                                // value as an empty string, which turns checkbox columns into
                                // readable marks. Otherwise the text is written unchanged, so
                                // "12,50" is stored as a string and not as a number.
                                excelWorksheet.Cells[row, c.DisplayIndex + 1].Value = eMetods.In(r.Cells[c.Index].FormattedValue.ToString(), new string[] { "True", "False" }) ? (r.Cells[c.Index].FormattedValue.ToString() == "True" ? "Ok":"") : r.Cells[c.Index].FormattedValue.ToString();
                                excelWorksheet.Cells[row, c.DisplayIndex + 1].AutoFitColumns();
                            }
                        }
                        // Save writes the workbook to the chosen path. Nothing exists on disk
                        // until this call.
                        excelPackage.Save();
                        // Process.Start is given the full path of the file, so the shell opens it
                        // with the program registered for .xlsx files.
                        Process.Start(fileInfo.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, file deletion, export, save or launch ends up here.
                // Its message is passed to eMetods.Logla, and no partial result is opened.
                eMetods.Logla(ex.Message, "Error", true);
            }
        }
    }
}
