namespace Elremex.UI.NavControl
{
    partial class NavBarControl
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
            this.exFlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // exFlowLayoutPanel1
            // 
            this.exFlowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.exFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.exFlowLayoutPanel1.Name = "exFlowLayoutPanel1";
            this.exFlowLayoutPanel1.Size = new System.Drawing.Size(150, 150);
            this.exFlowLayoutPanel1.TabIndex = 0;
            this.exFlowLayoutPanel1.SizeChanged += new System.EventHandler(this.exFlowLayoutPanel1_SizeChanged);
            // 
            // NavBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exFlowLayoutPanel1);
            this.Name = "NavBarControl";
            this.Load += new System.EventHandler(this.NavBarControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel exFlowLayoutPanel1;
    }
}
