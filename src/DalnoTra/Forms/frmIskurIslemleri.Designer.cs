namespace DalnoTra.Forms
{
    partial class frmIskurIslemleri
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
            this.rich_uyarilar = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rich_uyarilar
            // 
            this.rich_uyarilar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_uyarilar.Location = new System.Drawing.Point(12, 24);
            this.rich_uyarilar.Name = "rich_uyarilar";
            this.rich_uyarilar.Size = new System.Drawing.Size(561, 505);
            this.rich_uyarilar.TabIndex = 0;
            this.rich_uyarilar.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::DalnoTra.Properties.Resources.iskurlgo;
            this.pictureBox1.Location = new System.Drawing.Point(579, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 500);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // frmIskurIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1091, 669);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.rich_uyarilar);
            this.DoubleBuffered = true;
            this.Name = "frmIskurIslemleri";
            this.Text = "IskurIslemleri";
            this.Shown += new System.EventHandler(this.frmIskurIslemleri_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rich_uyarilar;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
