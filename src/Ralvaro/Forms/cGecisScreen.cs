/*
 * A topmost waiting window whose text can be updated from any thread. Every update and the close
 * go through Calistir, which forwards the work to the UI thread when needed. Call Thread_Tanimla
 * with the worker thread before the work starts; a close done through EkraniKapat sets
 * KoddanKapatiliyor, so only a close by the user aborts that thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Ralvaro.Classes;

namespace Ralvaro.Forms
{
    /// <summary>
    /// İşlem sürerken gösterilen bekleme ekranı. Yazıları her iş parçacığından değiştirilebilir;
    /// kullanıcı ekranı kapatırsa tanımlanan iş parçacığı durdurulur.
    /// </summary>
    public class cGecisScreen : Form
    {
        private Label lbl_baslik;
        private Label lbl_icerik;
        private Label lbl_process;
        /// <summary>
        /// Set by Thread_Tanimla; while it is null there is nothing to abort.
        /// </summary>
        private Thread IslemThread;
        /// <summary>
        /// Set to true only by EkraniKapat; every other close counts as a close by the user.
        /// </summary>
        private bool KoddanKapatiliyor;

        public cGecisScreen()
        {
            InitializeComponent();
        }

        public cGecisScreen(eGorev Gorev) : this(null, Gorev)
        {
        }

        public cGecisScreen(Form Cagiran, eGorev Gorev) : this()
        {
            // Newlines are removed for the one-line title bar; the header label gets the same
            // text.
            Text = eMetods.AciklamaGetir(Gorev).Replace("\n", " ");
            lbl_baslik.Text = Text;
            // Only a visible caller is centred over. For example, caller Left 100 and Width 800
            // with this form 400 wide gives Left = 100 + 400/2 = 300.
            if (Cagiran != null && Cagiran.Visible)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Cagiran.Left + (Cagiran.Width - Width) / 2, Cagiran.Top + (Cagiran.Height - Height) / 2);
            }
        }

        public void IcerikDegistir(string Baslik, string Icerik) => Calistir(() =>
        {
            lbl_baslik.Text = Baslik;
            lbl_icerik.Text = Icerik;
        });

        public void ProcessYaziDegistir(string Yazi) => Calistir(() => lbl_process.Text = Yazi);

        public void Thread_Tanimla(Thread Islem) => IslemThread = Islem;

        public void EkraniKapat() => Calistir(() =>
        {
            // The flag is set on the UI thread before Close, so OnFormClosing sees it and leaves
            // the worker running.
            KoddanKapatiliyor = true;
            Close();
        });

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Kullanıcı kapatırsa yarım kalan iş durdurulur.
            if (!KoddanKapatiliyor && IslemThread != null && IslemThread.IsAlive && IslemThread != Thread.CurrentThread)
                IslemThread.Abort();
            base.OnFormClosing(e);
        }

        private void Calistir(Action Islem)
        {
            // Updates after disposal are dropped, since invoking on a disposed form throws.
            if (IsDisposed)
                return;
            // BeginInvoke does not wait, so an update made from a worker thread may appear after
            // the call returns.
            if (InvokeRequired)
                BeginInvoke(Islem);
            else
            {
                Islem();
                // Forces an immediate repaint on the direct path, where the UI thread may be busy
                // and not painting.
                Refresh();
            }
        }

        private void InitializeComponent()
        {
            lbl_baslik = new Label();
            lbl_icerik = new Label();
            lbl_process = new Label();
            SuspendLayout();
            lbl_baslik.BackColor = Color.Linen;
            lbl_baslik.BorderStyle = BorderStyle.Fixed3D;
            lbl_baslik.Dock = DockStyle.Top;
            lbl_baslik.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            lbl_baslik.ForeColor = Color.FromArgb(128, 128, 255);
            lbl_baslik.Name = "lbl_baslik";
            lbl_baslik.Size = new Size(400, 50);
            lbl_baslik.TextAlign = ContentAlignment.MiddleCenter;
            lbl_icerik.Dock = DockStyle.Fill;
            lbl_icerik.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Point, 162);
            lbl_icerik.Name = "lbl_icerik";
            lbl_icerik.Text = "Bekleyiniz.";
            lbl_icerik.TextAlign = ContentAlignment.MiddleCenter;
            lbl_process.Dock = DockStyle.Bottom;
            lbl_process.ForeColor = Color.DimGray;
            lbl_process.Name = "lbl_process";
            lbl_process.Size = new Size(400, 20);
            lbl_process.TextAlign = ContentAlignment.MiddleRight;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(400, 170);
            Controls.Add(lbl_icerik);
            Controls.Add(lbl_process);
            Controls.Add(lbl_baslik);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "cGecisScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
