namespace Elremex.UI
{
    partial class TitleForm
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
            this.tiltePanel1 = new TiltePanel();
            this.SuspendLayout();
            // 
            // tiltePanel1
            // 
            this.tiltePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.tiltePanel1.CloseButtonWidth = 50;
            this.tiltePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tiltePanel1.LabelWidth = 382;
            this.tiltePanel1.Location = new System.Drawing.Point(0, 0);
            this.tiltePanel1.Name = "tiltePanel1";
            this.tiltePanel1.parent = null;
            this.tiltePanel1.Size = new System.Drawing.Size(432, 50);
            this.tiltePanel1.TabIndex = 1;
            this.tiltePanel1.Title = "";
            this.tiltePanel1.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            // 
            // TitleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(432, 422);
            this.Controls.Add(this.tiltePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TitleForm";
            this.Text = "TitleForm";
            this.ResumeLayout(false);

        }

        #endregion

        public TiltePanel tiltePanel1;
    }
}
