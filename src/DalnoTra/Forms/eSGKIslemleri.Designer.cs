namespace DalnoTra.Forms
{
    partial class eSGKIslemleri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_sgk = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_sgk
            // 
            this.panel_sgk.BackColor = System.Drawing.Color.Silver;
            this.panel_sgk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_sgk.Location = new System.Drawing.Point(0, 0);
            this.panel_sgk.Name = "panel_sgk";
            this.panel_sgk.Size = new System.Drawing.Size(1246, 691);
            this.panel_sgk.TabIndex = 0;
            // 
            // eSGKIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1246, 691);
            this.Controls.Add(this.panel_sgk);
            this.Name = "eSGKIslemleri";
            this.Text = "eSGKIslemleri";
            this.Shown += new System.EventHandler(this.eSGKIslemleri_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_sgk;
    }
}
