namespace Elremex.UI.NavControl
{
    partial class NavBarItem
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
            this.exFlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.navBarButton1 = new NavBarButton();
            this.SuspendLayout();
            // 
            // exFlowLayoutPanel1
            // 
            this.exFlowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exFlowLayoutPanel1.Location = new System.Drawing.Point(0, 40);
            this.exFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.exFlowLayoutPanel1.Name = "exFlowLayoutPanel1";
            this.exFlowLayoutPanel1.Size = new System.Drawing.Size(175, 185);
            this.exFlowLayoutPanel1.TabIndex = 1;
            // 
            // navBarButton1
            // 
            this.navBarButton1.AutoSize = true;
            this.navBarButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.navBarButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navBarButton1.Command = null;
            this.navBarButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.navBarButton1.ExActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(176)))), ((int)(((byte)(255)))));
            this.navBarButton1.ExActiveForeColor = System.Drawing.Color.White;
            this.navBarButton1.ExBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.navBarButton1.ExCheckedBackgroundImage = null;
            this.navBarButton1.ExForeColor = System.Drawing.Color.White;
            this.navBarButton1.ExHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.navBarButton1.ExHoverBackgroundImage = null;
            this.navBarButton1.ExHoverForeColor = System.Drawing.Color.White;
            this.navBarButton1.ExUnCheckedBackgroundImage = null;
            this.navBarButton1.FlatAppearance.BorderSize = 0;
            this.navBarButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.navBarButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.navBarButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.navBarButton1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.navBarButton1.ForeColor = System.Drawing.Color.White;
            this.navBarButton1.Location = new System.Drawing.Point(0, 0);
            this.navBarButton1.Margin = new System.Windows.Forms.Padding(0);
            this.navBarButton1.Name = "navBarButton1";
            this.navBarButton1.Selectable = true;
            this.navBarButton1.Size = new System.Drawing.Size(175, 40);
            this.navBarButton1.TabIndex = 0;
            this.navBarButton1.Text = "navBarButton1";
            this.navBarButton1.UseVisualStyleBackColor = false;
            this.navBarButton1.Click += new System.EventHandler(this.navBarButton1_Click);
            // 
            // NavBarItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exFlowLayoutPanel1);
            this.Controls.Add(this.navBarButton1);
            this.Name = "NavBarItem";
            this.Size = new System.Drawing.Size(175, 225);
            this.SizeChanged += new System.EventHandler(this.NavBarItem_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel exFlowLayoutPanel1;
        private NavBarButton navBarButton1;

    }
}
