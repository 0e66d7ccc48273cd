namespace DranoRo.Web.Setting
{
    partial class CommandUIModel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.cmdList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(3, 3);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 12);
            this.lbName.TabIndex = 0;
            this.lbName.Click += new System.EventHandler(this.CommandUIModel_Click);
            // 
            // cmdList
            // 
            this.cmdList.DisplayMember = "Description";
            this.cmdList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdList.FormattingEnabled = true;
            this.cmdList.Location = new System.Drawing.Point(63, 0);
            this.cmdList.Name = "cmdList";
            this.cmdList.Size = new System.Drawing.Size(179, 20);
            this.cmdList.TabIndex = 1;
            this.cmdList.ValueMember = "Value";
            this.cmdList.SelectedIndexChanged += new System.EventHandler(this.cmdList_SelectedIndexChanged);
            this.cmdList.Click += new System.EventHandler(this.CommandUIModel_Click);
            // 
            // CommandUIModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdList);
            this.Controls.Add(this.lbName);
            this.Name = "CommandUIModel";
            this.Size = new System.Drawing.Size(244, 21);
            this.Click += new System.EventHandler(this.CommandUIModel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.ComboBox cmdList;
    }
}
