namespace Elremex.UI
{
    partial class TiltePanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btClose = new Elremex.UI.ExImageButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(389, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "职权里";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TiltePanel_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TiltePanel_MouseMove);
            // 
            // btClose
            // 
            this.btClose.AutoSize = true;
            this.btClose.BackgroundImage = global::Elremex.UI.Properties.Resources.小窗口关闭_正常;
            this.btClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClose.Command = null;
            this.btClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btClose.ExActiveBackgroundImage = global::Elremex.UI.Properties.Resources.小窗口关闭_激活;
            this.btClose.ExBackgroundImage = global::Elremex.UI.Properties.Resources.小窗口关闭_正常;
            this.btClose.ExHoverBackgroundImage = global::Elremex.UI.Properties.Resources.小窗口关闭_悬浮;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btClose.Location = new System.Drawing.Point(389, 0);
            this.btClose.Name = "btClose";
            this.btClose.Selectable = true;
            this.btClose.Size = new System.Drawing.Size(50, 50);
            this.btClose.TabIndex = 1;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // TiltePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btClose);
            this.Name = "TiltePanel";
            this.Size = new System.Drawing.Size(439, 50);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TiltePanel_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TiltePanel_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ExImageButton btClose;
    }
}
