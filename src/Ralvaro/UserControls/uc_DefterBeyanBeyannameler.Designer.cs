namespace Ralvaro.UserControls
{
    partial class uc_DefterBeyanBeyanname
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_DefterBeyanBeyanname));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneust = new System.Windows.Forms.Panel();
            this.lbl_musteriadi = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_KayitlariGonder = new System.Windows.Forms.ToolStripDropDownButton();
            this.kayıtlarıGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oturumKurtarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_ic = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid_DefterBeyan = new System.Windows.Forms.DataGridView();
            this.menu_liste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exceleGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.colBeyanname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDosya_Adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMukellefAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDonem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_DefterBeyan)).BeginInit();
            this.menu_liste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.lbl_musteriadi);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneust.Location = new System.Drawing.Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new System.Drawing.Size(1255, 86);
            this.paneust.TabIndex = 0;
            // 
            // lbl_musteriadi
            // 
            this.lbl_musteriadi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_musteriadi.BackColor = System.Drawing.Color.Turquoise;
            this.lbl_musteriadi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_musteriadi.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_musteriadi.Location = new System.Drawing.Point(344, 43);
            this.lbl_musteriadi.Name = "lbl_musteriadi";
            this.lbl_musteriadi.Size = new System.Drawing.Size(681, 24);
            this.lbl_musteriadi.TabIndex = 24;
            this.lbl_musteriadi.Text = "[ MÜŞTERİ ]";
            this.lbl_musteriadi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Turquoise;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_KayitlariGonder,
            this.toolStripSeparator7,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1255, 86);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_KayitlariGonder
            // 
            this.btn_KayitlariGonder.AutoSize = false;
            this.btn_KayitlariGonder.BackColor = System.Drawing.Color.Transparent;
            this.btn_KayitlariGonder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kayıtlarıGönderToolStripMenuItem,
            this.oturumKurtarToolStripMenuItem});
            this.btn_KayitlariGonder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_KayitlariGonder.ForeColor = System.Drawing.Color.White;
            this.btn_KayitlariGonder.Image = global::Ralvaro.Properties.Resources.upload;
            this.btn_KayitlariGonder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_KayitlariGonder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_KayitlariGonder.Name = "btn_KayitlariGonder";
            this.btn_KayitlariGonder.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btn_KayitlariGonder.Size = new System.Drawing.Size(140, 80);
            this.btn_KayitlariGonder.Text = "İŞLEMLER";
            this.btn_KayitlariGonder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_KayitlariGonder.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // kayıtlarıGönderToolStripMenuItem
            // 
            this.kayıtlarıGönderToolStripMenuItem.Name = "kayıtlarıGönderToolStripMenuItem";
            this.kayıtlarıGönderToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.kayıtlarıGönderToolStripMenuItem.Text = "Beyannameyi Gönder";
            this.kayıtlarıGönderToolStripMenuItem.Click += new System.EventHandler(this.kayıtlarıGönderToolStripMenuItem_Click);
            // 
            // oturumKurtarToolStripMenuItem
            // 
            this.oturumKurtarToolStripMenuItem.Name = "oturumKurtarToolStripMenuItem";
            this.oturumKurtarToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.oturumKurtarToolStripMenuItem.Text = "Oturum Kurtar";
            this.oturumKurtarToolStripMenuItem.Click += new System.EventHandler(this.oturumKurtarToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 86);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(158, 83);
            this.toolStripButton1.Text = "Defter Beyan Portalına Gir";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_ic);
            this.panel1.Controls.Add(this.paneust);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1255, 676);
            this.panel1.TabIndex = 1;
            // 
            // panel_ic
            // 
            this.panel_ic.BackColor = System.Drawing.Color.White;
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ic.Location = new System.Drawing.Point(0, 86);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new System.Drawing.Size(1255, 590);
            this.panel_ic.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1255, 590);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid_DefterBeyan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 37, 5, 5);
            this.panel4.Size = new System.Drawing.Size(1255, 568);
            this.panel4.TabIndex = 9;
            // 
            // grid_DefterBeyan
            // 
            this.grid_DefterBeyan.AllowUserToAddRows = false;
            this.grid_DefterBeyan.AllowUserToResizeRows = false;
            this.grid_DefterBeyan.BackgroundColor = System.Drawing.Color.White;
            this.grid_DefterBeyan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_DefterBeyan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_DefterBeyan.ColumnHeadersHeight = 25;
            this.grid_DefterBeyan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBeyanname,
            this.colDosya_Adi,
            this.colVersion,
            this.colMukellefAdi,
            this.colDonem,
            this.colAy,
            this.colYil});
            this.grid_DefterBeyan.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_DefterBeyan.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid_DefterBeyan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_DefterBeyan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_DefterBeyan.Location = new System.Drawing.Point(10, 37);
            this.grid_DefterBeyan.Margin = new System.Windows.Forms.Padding(0);
            this.grid_DefterBeyan.Name = "grid_DefterBeyan";
            this.grid_DefterBeyan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_DefterBeyan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_DefterBeyan.RowHeadersVisible = false;
            this.grid_DefterBeyan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.grid_DefterBeyan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_DefterBeyan.ShowRowErrors = false;
            this.grid_DefterBeyan.Size = new System.Drawing.Size(1240, 526);
            this.grid_DefterBeyan.TabIndex = 5;
            this.grid_DefterBeyan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_defterbeyan_DataError);
            // 
            // menu_liste
            // 
            this.menu_liste.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.exceleGönderToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // exceleGönderToolStripMenuItem
            // 
            this.exceleGönderToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.table_ok;
            this.exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
            this.exceleGönderToolStripMenuItem.Size = new System.Drawing.Size(167, 38);
            this.exceleGönderToolStripMenuItem.Text = "Excel\'e Gönder";
            this.exceleGönderToolStripMenuItem.Click += new System.EventHandler(this.exceleGönderToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1255, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "ID";
            this.dataColumn1.ColumnName = "ID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Açıklama";
            this.dataColumn2.ColumnName = "aciklama";
            // 
            // colBeyanname
            // 
            this.colBeyanname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBeyanname.DataPropertyName = "Beyanname";
            this.colBeyanname.HeaderText = "Beyanname";
            this.colBeyanname.Name = "colBeyanname";
            this.colBeyanname.ReadOnly = true;
            this.colBeyanname.Width = 105;
            // 
            // colDosya_Adi
            // 
            this.colDosya_Adi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDosya_Adi.DataPropertyName = "Dosya_Adi";
            this.colDosya_Adi.HeaderText = "Dosya Adı";
            this.colDosya_Adi.Name = "colDosya_Adi";
            this.colDosya_Adi.ReadOnly = true;
            this.colDosya_Adi.Width = 105;
            // 
            // colVersion
            // 
            this.colVersion.DataPropertyName = "Version";
            this.colVersion.HeaderText = "Versiyon";
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            this.colVersion.Width = 85;
            // 
            // colMukellefAdi
            // 
            this.colMukellefAdi.DataPropertyName = "MukellefAdi";
            this.colMukellefAdi.HeaderText = "Mükellef Adı";
            this.colMukellefAdi.Name = "colMukellefAdi";
            this.colMukellefAdi.ReadOnly = true;
            this.colMukellefAdi.Width = 220;
            // 
            // colDonem
            // 
            this.colDonem.DataPropertyName = "Donem";
            this.colDonem.HeaderText = "Dönem";
            this.colDonem.Name = "colDonem";
            this.colDonem.ReadOnly = true;
            this.colDonem.Width = 50;
            // 
            // colAy
            // 
            this.colAy.DataPropertyName = "Ay";
            this.colAy.HeaderText = "Ay";
            this.colAy.Name = "colAy";
            this.colAy.ReadOnly = true;
            this.colAy.Width = 50;
            // 
            // colYil
            // 
            this.colYil.DataPropertyName = "Yil";
            this.colYil.HeaderText = "Yıl";
            this.colYil.Name = "colYil";
            this.colYil.ReadOnly = true;
            this.colYil.Width = 50;
            // 
            // uc_DefterBeyanBeyanname
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "uc_DefterBeyanBeyanname";
            this.Size = new System.Drawing.Size(1255, 676);
            this.Load += new System.EventHandler(this.ucDefterByn_Load);
            this.VisibleChanged += new System.EventHandler(this.uc_BeyannameYoneticisi_VisibleChanged);
            this.paneust.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_DefterBeyan)).EndInit();
            this.menu_liste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paneust;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_ic;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView grid_DefterBeyan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.ContextMenuStrip menu_liste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exceleGönderToolStripMenuItem;
        private System.Windows.Forms.Label lbl_musteriadi;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton btn_KayitlariGonder;
        private System.Windows.Forms.ToolStripMenuItem kayıtlarıGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oturumKurtarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeyanname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDosya_Adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMukellefAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDonem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYil;
    }
}
