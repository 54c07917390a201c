/*
 * Handles this user control's toolbar and menu events: sending records to the Defter Beyan portal
 * behind a waiting notice, recovering the session, entering the portal site after a credential
 * check and confirmation, removing selected grid rows, and releasing components on dispose.
 * Failures while sending or entering the site are written to the log rather than shown to the
 * user.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Ralvaro.Classes;

namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        #region Events

        private void btn_KayitlariGonder_Click(object sender, EventArgs e)
        {
        }

        private void kayıtlarıGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can close the notice; if creation
            // fails it stays null, which the null check there covers.
            Forms.cGecisScreen oBekleme = null;
            try
            {
                // The waiting notice is shown before sending and closed after sending finishes on
                // the same path.
                // Both send buttons stay off until this send ends, so it cannot start again
                // inside itself.
                toolStripButton2.Enabled = kayıtlarıGönderToolStripMenuItem.Enabled = false;
                oBekleme = new Forms.cGecisScreen();
                oBekleme.IcerikDegistir("Kayıtlar gönderiliyor.", "Bekleyiniz");

                // Sends with the standard book type; any exception is logged, and the finally
                // block still re-enables both buttons.
                Kayitlari_Gonder(clsDefterBeyan.Gonderim_Defter_Tur.Standart);
            }
            catch (Exception excp)
            {
                // Only the exception message is logged, so the stack trace is not kept.
                Classes.eMetods.Logla(excp.Message);
            }
            finally
            {
                toolStripButton2.Enabled = kayıtlarıGönderToolStripMenuItem.Enabled = true;
                if (oBekleme != null)
                {
                    oBekleme.EkraniKapat();
                }
            }
        }

        private void oturumKurtarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cDefterBeyan.OturumKurtar();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in grid_DefterBeyan.SelectedRows)
            {
                grid_DefterBeyan.Rows.RemoveAt(dgvRow.Index);
            }
        }

        #endregion Events

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the empty string with the portal user code and password to InEsitse; when
                // it returns true, the user is warned and no connection is offered.
                if (Classes.eMetods.InEsitse("", cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu,
                                            cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_Parola))
                {
                    Forms.oDialog.Goster("Defter Beyan Portal Şifreleri tanımsız.", "Dikkat", MessageBoxButtons.OK, false);
                    return;
                }
                // The site entry starts only when the user answers Yes.
                if (Forms.oDialog.Goster("Defter Beyan Sitesine bağlantı yapılacak?", "Siteye Gir", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    cDefterBeyan.Defter_Beyan_Sitesine_Girisi_Baslat();
                }
            }
            catch (Exception excp)
            {
                Classes.eMetods.Logla(excp.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer;
            // the base class then releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
