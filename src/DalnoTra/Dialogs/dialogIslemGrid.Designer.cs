namespace DalnoTra.Dialogs
{
    partial class dialogIslemGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dialogIslemGrid));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slabel_kayit = new System.Windows.Forms.ToolStripStatusLabel();
            this.grid_islemler = new System.Windows.Forms.DataGridView();
            this.islemsonuc = new System.Windows.Forms.DataGridViewImageColumn();
            this.grid_sonucaciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolstrip_ust = new System.Windows.Forms.ToolStrip();
            this.btnBasla = new System.Windows.Forms.ToolStripButton();
            this.context_toplubeyangonder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dosyayıSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulunduğuDiziniAçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ımageList_32 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_islemler)).BeginInit();
            this.toolstrip_ust.SuspendLayout();
            this.context_toplubeyangonder.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grid_islemler);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1037, 487);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1037, 542);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolstrip_ust);
            this.toolStripContainer1.TopToolStripPanel.MinimumSize = new System.Drawing.Size(0, 50);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.slabel_kayit});
            this.statusStrip1.Location = new System.Drawing.Point(0, 465);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1037, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(71, 17);
            this.toolStripStatusLabel1.Text = "Kayıt Sayısı:";
            // 
            // slabel_kayit
            // 
            this.slabel_kayit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.slabel_kayit.ForeColor = System.Drawing.Color.Coral;
            this.slabel_kayit.Name = "slabel_kayit";
            this.slabel_kayit.Size = new System.Drawing.Size(65, 17);
            this.slabel_kayit.Text = "%kayit%";
            // 
            // grid_islemler
            // 
            this.grid_islemler.AllowUserToAddRows = false;
            this.grid_islemler.BackgroundColor = System.Drawing.Color.White;
            this.grid_islemler.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_islemler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_islemler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_islemler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.islemsonuc,
            this.grid_sonucaciklama,
            this.grid_aciklama,
            this.guid});
            this.grid_islemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_islemler.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_islemler.Location = new System.Drawing.Point(0, 0);
            this.grid_islemler.Name = "grid_islemler";
            this.grid_islemler.RowHeadersWidth = 10;
            this.grid_islemler.RowTemplate.Height = 35;
            this.grid_islemler.ShowCellErrors = false;
            this.grid_islemler.ShowCellToolTips = false;
            this.grid_islemler.ShowEditingIcon = false;
            this.grid_islemler.Size = new System.Drawing.Size(1037, 487);
            this.grid_islemler.TabIndex = 1;
            this.grid_islemler.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_islemler_CellValueChanged);
            this.grid_islemler.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_islemler_DataError);
            // 
            // islemsonuc
            // 
            this.islemsonuc.DataPropertyName = "islemsonuc";
            this.islemsonuc.HeaderText = "";
            this.islemsonuc.Name = "islemsonuc";
            this.islemsonuc.Width = 50;
            // 
            // grid_sonucaciklama
            // 
            this.grid_sonucaciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.grid_sonucaciklama.DataPropertyName = "sonuc_aciklama";
            this.grid_sonucaciklama.HeaderText = "Sonuç";
            this.grid_sonucaciklama.Name = "grid_sonucaciklama";
            this.grid_sonucaciklama.ReadOnly = true;
            this.grid_sonucaciklama.Width = 72;
            // 
            // grid_aciklama
            // 
            this.grid_aciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.grid_aciklama.DataPropertyName = "aciklama";
            this.grid_aciklama.HeaderText = "Açıklama";
            this.grid_aciklama.Name = "grid_aciklama";
            this.grid_aciklama.ReadOnly = true;
            this.grid_aciklama.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_aciklama.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // guid
            // 
            this.guid.DataPropertyName = "guid";
            this.guid.HeaderText = "Guid";
            this.guid.Name = "guid";
            this.guid.ReadOnly = true;
            this.guid.Visible = false;
            // 
            // toolstrip_ust
            // 
            this.toolstrip_ust.AllowMerge = false;
            this.toolstrip_ust.AutoSize = false;
            this.toolstrip_ust.BackColor = System.Drawing.Color.White;
            this.toolstrip_ust.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolstrip_ust.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolstrip_ust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBasla});
            this.toolstrip_ust.Location = new System.Drawing.Point(0, 0);
            this.toolstrip_ust.Name = "toolstrip_ust";
            this.toolstrip_ust.Size = new System.Drawing.Size(1037, 55);
            this.toolstrip_ust.Stretch = true;
            this.toolstrip_ust.TabIndex = 17;
            this.toolstrip_ust.Text = "toolStrip1";
            // 
            // btnBasla
            // 
            this.btnBasla.BackColor = System.Drawing.Color.White;
            this.btnBasla.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBasla.ForeColor = System.Drawing.Color.Red;
            this.btnBasla.Image = global::DalnoTra.Properties.Resources.media_play_green_32;
            this.btnBasla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBasla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBasla.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnBasla.Name = "btnBasla";
            this.btnBasla.Size = new System.Drawing.Size(73, 52);
            this.btnBasla.Text = "Devam Et";
            this.btnBasla.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBasla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBasla.Click += new System.EventHandler(this.btnBasla_Click);
            // 
            // context_toplubeyangonder
            // 
            this.context_toplubeyangonder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dosyayıSilToolStripMenuItem,
            this.bulunduğuDiziniAçToolStripMenuItem});
            this.context_toplubeyangonder.Name = "contextMenuStrip1";
            this.context_toplubeyangonder.Size = new System.Drawing.Size(191, 64);
            // 
            // dosyayıSilToolStripMenuItem
            // 
            this.dosyayıSilToolStripMenuItem.Image = global::DalnoTra.Properties.Resources.cancel;
            this.dosyayıSilToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dosyayıSilToolStripMenuItem.Name = "dosyayıSilToolStripMenuItem";
            this.dosyayıSilToolStripMenuItem.Size = new System.Drawing.Size(190, 30);
            this.dosyayıSilToolStripMenuItem.Text = "Beyannameyi Sil";
            this.dosyayıSilToolStripMenuItem.Click += new System.EventHandler(this.dosyayıSilToolStripMenuItem_Click);
            // 
            // bulunduğuDiziniAçToolStripMenuItem
            // 
            this.bulunduğuDiziniAçToolStripMenuItem.Image = global::DalnoTra.Properties.Resources.folder_24;
            this.bulunduğuDiziniAçToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bulunduğuDiziniAçToolStripMenuItem.Name = "bulunduğuDiziniAçToolStripMenuItem";
            this.bulunduğuDiziniAçToolStripMenuItem.Size = new System.Drawing.Size(190, 30);
            this.bulunduğuDiziniAçToolStripMenuItem.Text = "Bulunduğu Dizini Aç";
            this.bulunduğuDiziniAçToolStripMenuItem.Click += new System.EventHandler(this.bulunduğuDiziniAçToolStripMenuItem_Click);
            // 
            // ımageList_32
            // 
            this.ımageList_32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList_32.ImageStream")));
            this.ımageList_32.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_32.Images.SetKeyName(0, "ok.png");
            this.ımageList_32.Images.SetKeyName(1, "delete2.png");
            this.ımageList_32.Images.SetKeyName(2, "check.png");
            // 
            // dialogIslemGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 542);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialogIslemGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İŞLEMLER";
            this.Load += new System.EventHandler(this.dialogIslemGrid_Load);
            this.Shown += new System.EventHandler(this.dialogIslemGrid_Shown);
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

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        public System.Windows.Forms.DataGridView grid_islemler;
        private System.Windows.Forms.ToolStrip toolstrip_ust;
        private System.Windows.Forms.ToolStripButton btnBasla;
        private System.Windows.Forms.DataGridViewImageColumn islemsonuc;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_sonucaciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn guid;
        private System.Windows.Forms.ContextMenuStrip context_toplubeyangonder;
        private System.Windows.Forms.ToolStripMenuItem bulunduğuDiziniAçToolStripMenuItem;
        private System.Windows.Forms.ImageList ımageList_32;
        private System.Windows.Forms.ToolStripMenuItem dosyayıSilToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel slabel_kayit;
    }
}
