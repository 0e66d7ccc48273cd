namespace Elremex.UI.Page
{
    partial class PagePanel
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
            this.bottomPanel = new ExFlowLayoutPanel();
            this.btFirst = new ExImageButton();
            this.btPre = new ExImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboCurrentPage = new ExComboBox();
            this.lbCountPerPage = new System.Windows.Forms.Label();
            this.comboPagePerCount = new ExComboBox();
            this.btNext = new ExImageButton();
            this.btLast = new ExImageButton();
            this.lbTotal = new System.Windows.Forms.Label();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.AutoSize = true;
            this.bottomPanel.BackColor = System.Drawing.Color.White;
            this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bottomPanel.Controls.Add(this.btFirst);
            this.bottomPanel.Controls.Add(this.btPre);
            this.bottomPanel.Controls.Add(this.label1);
            this.bottomPanel.Controls.Add(this.comboCurrentPage);
            this.bottomPanel.Controls.Add(this.lbCountPerPage);
            this.bottomPanel.Controls.Add(this.comboPagePerCount);
            this.bottomPanel.Controls.Add(this.btNext);
            this.bottomPanel.Controls.Add(this.btLast);
            this.bottomPanel.Controls.Add(this.lbTotal);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.bottomPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.bottomPanel.Size = new System.Drawing.Size(598, 41);
            this.bottomPanel.TabIndex = 1;
            // 
            // btFirst
            // 
            this.btFirst.BackgroundImage = global::Elremex.UI.Properties.Resources.首页;
            this.btFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btFirst.Command = null;
            this.btFirst.ExActiveBackgroundImage = null;
            this.btFirst.ExBackgroundImage = global::Elremex.UI.Properties.Resources.首页;
            this.btFirst.ExHoverBackgroundImage = null;
            this.btFirst.FlatAppearance.BorderSize = 0;
            this.btFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFirst.Location = new System.Drawing.Point(10, 7);
            this.btFirst.Margin = new System.Windows.Forms.Padding(10, 5, 3, 5);
            this.btFirst.Name = "btFirst";
            this.btFirst.Selectable = true;
            this.btFirst.Size = new System.Drawing.Size(25, 25);
            this.btFirst.TabIndex = 0;
            this.btFirst.UseVisualStyleBackColor = true;
            this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
            // 
            // btPre
            // 
            this.btPre.BackgroundImage = global::Elremex.UI.Properties.Resources.上一页;
            this.btPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btPre.Command = null;
            this.btPre.ExActiveBackgroundImage = null;
            this.btPre.ExBackgroundImage = global::Elremex.UI.Properties.Resources.上一页;
            this.btPre.ExHoverBackgroundImage = null;
            this.btPre.FlatAppearance.BorderSize = 0;
            this.btPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPre.Location = new System.Drawing.Point(41, 7);
            this.btPre.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.btPre.Name = "btPre";
            this.btPre.Selectable = true;
            this.btPre.Size = new System.Drawing.Size(25, 25);
            this.btPre.TabIndex = 1;
            this.btPre.UseVisualStyleBackColor = true;
            this.btPre.Click += new System.EventHandler(this.btPre_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(72, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 7, 0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "第";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboCurrentPage
            // 
            this.comboCurrentPage.BorderColor = System.Drawing.Color.Gray;
            this.comboCurrentPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurrentPage.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.comboCurrentPage.ForeColor = System.Drawing.Color.Black;
            this.comboCurrentPage.FormattingEnabled = true;
            this.comboCurrentPage.Location = new System.Drawing.Point(96, 7);
            this.comboCurrentPage.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.comboCurrentPage.Name = "comboCurrentPage";
            this.comboCurrentPage.Size = new System.Drawing.Size(47, 24);
            this.comboCurrentPage.TabIndex = 3;
            this.comboCurrentPage.SelectedIndexChanged += new System.EventHandler(this.comboCurrentPage_SelectedIndexChanged);
            // 
            // lbCountPerPage
            // 
            this.lbCountPerPage.AutoSize = true;
            this.lbCountPerPage.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbCountPerPage.Location = new System.Drawing.Point(148, 9);
            this.lbCountPerPage.Margin = new System.Windows.Forms.Padding(5, 7, 0, 5);
            this.lbCountPerPage.Name = "lbCountPerPage";
            this.lbCountPerPage.Size = new System.Drawing.Size(144, 20);
            this.lbCountPerPage.TabIndex = 4;
            this.lbCountPerPage.Text = "页/共5页，每页显示";
            this.lbCountPerPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboPagePerCount
            // 
            this.comboPagePerCount.BorderColor = System.Drawing.Color.Gray;
            this.comboPagePerCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPagePerCount.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.comboPagePerCount.ForeColor = System.Drawing.Color.Black;
            this.comboPagePerCount.FormattingEnabled = true;
            this.comboPagePerCount.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.comboPagePerCount.Location = new System.Drawing.Point(295, 7);
            this.comboPagePerCount.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.comboPagePerCount.Name = "comboPagePerCount";
            this.comboPagePerCount.Size = new System.Drawing.Size(47, 24);
            this.comboPagePerCount.TabIndex = 5;
            this.comboPagePerCount.SelectedIndexChanged += new System.EventHandler(this.comboPagePerCount_SelectedIndexChanged);
            // 
            // btNext
            // 
            this.btNext.BackgroundImage = global::Elremex.UI.Properties.Resources.下一页;
            this.btNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btNext.Command = null;
            this.btNext.ExActiveBackgroundImage = null;
            this.btNext.ExBackgroundImage = global::Elremex.UI.Properties.Resources.下一页;
            this.btNext.ExHoverBackgroundImage = null;
            this.btNext.FlatAppearance.BorderSize = 0;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Location = new System.Drawing.Point(352, 7);
            this.btNext.Margin = new System.Windows.Forms.Padding(10, 5, 3, 5);
            this.btNext.Name = "btNext";
            this.btNext.Selectable = true;
            this.btNext.Size = new System.Drawing.Size(25, 25);
            this.btNext.TabIndex = 7;
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btLast
            // 
            this.btLast.BackgroundImage = global::Elremex.UI.Properties.Resources.尾页;
            this.btLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btLast.Command = null;
            this.btLast.ExActiveBackgroundImage = null;
            this.btLast.ExBackgroundImage = global::Elremex.UI.Properties.Resources.尾页;
            this.btLast.ExHoverBackgroundImage = null;
            this.btLast.FlatAppearance.BorderSize = 0;
            this.btLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLast.Location = new System.Drawing.Point(383, 7);
            this.btLast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btLast.Name = "btLast";
            this.btLast.Selectable = true;
            this.btLast.Size = new System.Drawing.Size(25, 25);
            this.btLast.TabIndex = 8;
            this.btLast.UseVisualStyleBackColor = true;
            this.btLast.Click += new System.EventHandler(this.btLast_Click);
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbTotal.Location = new System.Drawing.Point(416, 7);
            this.lbTotal.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(96, 20);
            this.lbTotal.TabIndex = 6;
            this.lbTotal.Text = "总记录100条";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bottomPanel);
            this.Name = "PagePanel";
            this.Size = new System.Drawing.Size(598, 41);
            this.SizeChanged += new System.EventHandler(this.PagePanel_SizeChanged);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ExFlowLayoutPanel bottomPanel;
        private ExImageButton btFirst;
        private ExImageButton btPre;
        private System.Windows.Forms.Label label1;
        private ExComboBox comboCurrentPage;
        private System.Windows.Forms.Label lbCountPerPage;
        private ExComboBox comboPagePerCount;
        private ExImageButton btNext;
        private ExImageButton btLast;
        private System.Windows.Forms.Label lbTotal;
    }
}
