namespace DranoRo.Web.UI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DalsaVo;
    using Elremex.UI;

    partial class frmKeyBoard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
       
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
            this.exImageButton1 = new Elremex.UI.ExImageButton();
            this.exImageButton2 = new Elremex.UI.ExImageButton();
            this.exImageButton3 = new Elremex.UI.ExImageButton();
            this.exImageButton4 = new Elremex.UI.ExImageButton();
            this.exImageButton5 = new Elremex.UI.ExImageButton();
            this.exImageButton6 = new Elremex.UI.ExImageButton();
            this.exImageButton7 = new Elremex.UI.ExImageButton();
            this.exImageButton8 = new Elremex.UI.ExImageButton();
            this.exImageButton9 = new Elremex.UI.ExImageButton();
            this.exImageButton10 = new Elremex.UI.ExImageButton();
            this.exImageButton11 = new Elremex.UI.ExImageButton();
            this.exImageButton12 = new Elremex.UI.ExImageButton();
            this.exImageButton13 = new Elremex.UI.ExImageButton();
            this.btlaoshu = new Elremex.UI.ExImageButton();
            this.exImageButton15 = new Elremex.UI.ExImageButton();
            this.exImageButton16 = new Elremex.UI.ExImageButton();
            this.exImageButton17 = new Elremex.UI.ExImageButton();
            this.exImageButton18 = new Elremex.UI.ExImageButton();
            this.exImageButton19 = new Elremex.UI.ExImageButton();
            this.exImageButton20 = new Elremex.UI.ExImageButton();
            this.exImageButton21 = new Elremex.UI.ExImageButton();
            this.exImageButton22 = new Elremex.UI.ExImageButton();
            this.exImageButton23 = new Elremex.UI.ExImageButton();
            this.exImageButton24 = new Elremex.UI.ExImageButton();
            this.exImageButton25 = new Elremex.UI.ExImageButton();
            this.exImageButton26 = new Elremex.UI.ExImageButton();
            this.exImageButton27 = new Elremex.UI.ExImageButton();
            this.exImageButton28 = new Elremex.UI.ExImageButton();
            this.exImageButton29 = new Elremex.UI.ExImageButton();
            this.exImageButton30 = new Elremex.UI.ExImageButton();
            this.exImageButton31 = new Elremex.UI.ExImageButton();
            this.exImageButton32 = new Elremex.UI.ExImageButton();
            this.exImageButton33 = new Elremex.UI.ExImageButton();
            this.exImageButton34 = new Elremex.UI.ExImageButton();
            this.exImageButton35 = new Elremex.UI.ExImageButton();
            this.exImageButton36 = new Elremex.UI.ExImageButton();
            this.btMaoHao = new Elremex.UI.ExImageButton();
            this.btStar = new Elremex.UI.ExImageButton();
            this.exImageButton39 = new Elremex.UI.ExImageButton();
            this.exImageButton40 = new Elremex.UI.ExImageButton();
            this.exImageButton41 = new Elremex.UI.ExImageButton();
            this.exImageButton42 = new Elremex.UI.ExImageButton();
            this.exImageButton43 = new Elremex.UI.ExImageButton();
            this.exImageButton44 = new Elremex.UI.ExImageButton();
            this.exImageButton45 = new Elremex.UI.ExImageButton();
            this.exImageButton46 = new Elremex.UI.ExImageButton();
            this.exImageButton47 = new Elremex.UI.ExImageButton();
            this.btGanTan = new Elremex.UI.ExImageButton();
            this.btWenHao = new Elremex.UI.ExImageButton();
            this.btLeftXiaoKuoHao = new Elremex.UI.ExImageButton();
            this.btRightXiaoKuoHao = new Elremex.UI.ExImageButton();
            this.exImageButton52 = new Elremex.UI.ExImageButton();
            this.exImageButton53 = new Elremex.UI.ExImageButton();
            this.exImageButton54 = new Elremex.UI.ExImageButton();
            this.exImageButton55 = new Elremex.UI.ExImageButton();
            this.btLeftKuoHao = new Elremex.UI.ExImageButton();
            this.btRightKuoHao = new Elremex.UI.ExImageButton();
            this.exImageButton58 = new Elremex.UI.ExImageButton();
            this.btHttp = new Elremex.UI.ExImageButton();
            this.btSpace = new Elremex.UI.ExImageButton();
            this.btKeyBoard = new Elremex.UI.ExImageButton();
            this.btCaps = new Elremex.UI.ExSelectedButton();
            this.btEnter = new Elremex.UI.ExImageButton();
            this.leftBt = new Elremex.UI.ExButton();
            this.rightBt = new Elremex.UI.ExButton();
            this.SuspendLayout();
            // 
            // exImageButton1
            // 
            this.exImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton1.ExActiveBackgroundImage = null;
            this.exImageButton1.ExBackgroundImage = null;
            this.exImageButton1.ExHoverBackgroundImage = null;
            this.exImageButton1.FlatAppearance.BorderSize = 0;
            this.exImageButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton1.Location = new System.Drawing.Point(6, 5);
            this.exImageButton1.Name = "exImageButton1";
            this.exImageButton1.Size = new System.Drawing.Size(50, 50);
            this.exImageButton1.TabIndex = 0;
            this.exImageButton1.Tag = "192";
            this.exImageButton1.UseVisualStyleBackColor = false;
            this.exImageButton1.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton2
            // 
            this.exImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton2.ExActiveBackgroundImage = null;
            this.exImageButton2.ExBackgroundImage = null;
            this.exImageButton2.ExHoverBackgroundImage = null;
            this.exImageButton2.FlatAppearance.BorderSize = 0;
            this.exImageButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton2.Location = new System.Drawing.Point(61, 5);
            this.exImageButton2.Name = "exImageButton2";
            this.exImageButton2.Size = new System.Drawing.Size(50, 50);
            this.exImageButton2.TabIndex = 1;
            this.exImageButton2.Tag = "49";
            this.exImageButton2.UseVisualStyleBackColor = false;
            this.exImageButton2.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton3
            // 
            this.exImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton3.ExActiveBackgroundImage = null;
            this.exImageButton3.ExBackgroundImage = null;
            this.exImageButton3.ExHoverBackgroundImage = null;
            this.exImageButton3.FlatAppearance.BorderSize = 0;
            this.exImageButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton3.Location = new System.Drawing.Point(119, 5);
            this.exImageButton3.Name = "exImageButton3";
            this.exImageButton3.Size = new System.Drawing.Size(50, 50);
            this.exImageButton3.TabIndex = 2;
            this.exImageButton3.Tag = "50";
            this.exImageButton3.UseVisualStyleBackColor = false;
            this.exImageButton3.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton4
            // 
            this.exImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton4.ExActiveBackgroundImage = null;
            this.exImageButton4.ExBackgroundImage = null;
            this.exImageButton4.ExHoverBackgroundImage = null;
            this.exImageButton4.FlatAppearance.BorderSize = 0;
            this.exImageButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton4.Location = new System.Drawing.Point(175, 5);
            this.exImageButton4.Name = "exImageButton4";
            this.exImageButton4.Size = new System.Drawing.Size(50, 50);
            this.exImageButton4.TabIndex = 3;
            this.exImageButton4.Tag = "51";
            this.exImageButton4.UseVisualStyleBackColor = false;
            this.exImageButton4.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton5
            // 
            this.exImageButton5.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton5.ExActiveBackgroundImage = null;
            this.exImageButton5.ExBackgroundImage = null;
            this.exImageButton5.ExHoverBackgroundImage = null;
            this.exImageButton5.FlatAppearance.BorderSize = 0;
            this.exImageButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton5.Location = new System.Drawing.Point(231, 5);
            this.exImageButton5.Name = "exImageButton5";
            this.exImageButton5.Size = new System.Drawing.Size(50, 50);
            this.exImageButton5.TabIndex = 4;
            this.exImageButton5.Tag = "52";
            this.exImageButton5.UseVisualStyleBackColor = false;
            this.exImageButton5.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton6
            // 
            this.exImageButton6.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton6.ExActiveBackgroundImage = null;
            this.exImageButton6.ExBackgroundImage = null;
            this.exImageButton6.ExHoverBackgroundImage = null;
            this.exImageButton6.FlatAppearance.BorderSize = 0;
            this.exImageButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton6.Location = new System.Drawing.Point(287, 5);
            this.exImageButton6.Name = "exImageButton6";
            this.exImageButton6.Size = new System.Drawing.Size(50, 50);
            this.exImageButton6.TabIndex = 5;
            this.exImageButton6.Tag = "53";
            this.exImageButton6.UseVisualStyleBackColor = false;
            this.exImageButton6.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton7
            // 
            this.exImageButton7.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton7.ExActiveBackgroundImage = null;
            this.exImageButton7.ExBackgroundImage = null;
            this.exImageButton7.ExHoverBackgroundImage = null;
            this.exImageButton7.FlatAppearance.BorderSize = 0;
            this.exImageButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton7.Location = new System.Drawing.Point(343, 5);
            this.exImageButton7.Name = "exImageButton7";
            this.exImageButton7.Size = new System.Drawing.Size(50, 50);
            this.exImageButton7.TabIndex = 6;
            this.exImageButton7.Tag = "54";
            this.exImageButton7.UseVisualStyleBackColor = false;
            this.exImageButton7.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton8
            // 
            this.exImageButton8.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton8.ExActiveBackgroundImage = null;
            this.exImageButton8.ExBackgroundImage = null;
            this.exImageButton8.ExHoverBackgroundImage = null;
            this.exImageButton8.FlatAppearance.BorderSize = 0;
            this.exImageButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton8.Location = new System.Drawing.Point(399, 5);
            this.exImageButton8.Name = "exImageButton8";
            this.exImageButton8.Size = new System.Drawing.Size(50, 50);
            this.exImageButton8.TabIndex = 7;
            this.exImageButton8.Tag = "55";
            this.exImageButton8.UseVisualStyleBackColor = false;
            this.exImageButton8.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton9
            // 
            this.exImageButton9.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton9.ExActiveBackgroundImage = null;
            this.exImageButton9.ExBackgroundImage = null;
            this.exImageButton9.ExHoverBackgroundImage = null;
            this.exImageButton9.FlatAppearance.BorderSize = 0;
            this.exImageButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton9.Location = new System.Drawing.Point(455, 5);
            this.exImageButton9.Name = "exImageButton9";
            this.exImageButton9.Size = new System.Drawing.Size(50, 50);
            this.exImageButton9.TabIndex = 8;
            this.exImageButton9.Tag = "56";
            this.exImageButton9.UseVisualStyleBackColor = false;
            this.exImageButton9.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton10
            // 
            this.exImageButton10.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton10.ExActiveBackgroundImage = null;
            this.exImageButton10.ExBackgroundImage = null;
            this.exImageButton10.ExHoverBackgroundImage = null;
            this.exImageButton10.FlatAppearance.BorderSize = 0;
            this.exImageButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton10.Location = new System.Drawing.Point(511, 5);
            this.exImageButton10.Name = "exImageButton10";
            this.exImageButton10.Size = new System.Drawing.Size(50, 50);
            this.exImageButton10.TabIndex = 9;
            this.exImageButton10.Tag = "57";
            this.exImageButton10.UseVisualStyleBackColor = false;
            this.exImageButton10.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton11
            // 
            this.exImageButton11.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton11.ExActiveBackgroundImage = null;
            this.exImageButton11.ExBackgroundImage = null;
            this.exImageButton11.ExHoverBackgroundImage = null;
            this.exImageButton11.FlatAppearance.BorderSize = 0;
            this.exImageButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton11.Location = new System.Drawing.Point(567, 5);
            this.exImageButton11.Name = "exImageButton11";
            this.exImageButton11.Size = new System.Drawing.Size(50, 50);
            this.exImageButton11.TabIndex = 10;
            this.exImageButton11.Tag = "48";
            this.exImageButton11.UseVisualStyleBackColor = false;
            this.exImageButton11.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton12
            // 
            this.exImageButton12.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton12.ExActiveBackgroundImage = null;
            this.exImageButton12.ExBackgroundImage = null;
            this.exImageButton12.ExHoverBackgroundImage = null;
            this.exImageButton12.FlatAppearance.BorderSize = 0;
            this.exImageButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton12.Location = new System.Drawing.Point(623, 5);
            this.exImageButton12.Name = "exImageButton12";
            this.exImageButton12.Size = new System.Drawing.Size(50, 50);
            this.exImageButton12.TabIndex = 11;
            this.exImageButton12.Tag = "189";
            this.exImageButton12.UseVisualStyleBackColor = false;
            this.exImageButton12.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton13
            // 
            this.exImageButton13.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton13.ExActiveBackgroundImage = null;
            this.exImageButton13.ExBackgroundImage = null;
            this.exImageButton13.ExHoverBackgroundImage = null;
            this.exImageButton13.FlatAppearance.BorderSize = 0;
            this.exImageButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton13.Location = new System.Drawing.Point(679, 5);
            this.exImageButton13.Name = "exImageButton13";
            this.exImageButton13.Size = new System.Drawing.Size(50, 50);
            this.exImageButton13.TabIndex = 12;
            this.exImageButton13.Tag = "187";
            this.exImageButton13.UseVisualStyleBackColor = false;
            this.exImageButton13.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // btlaoshu
            // 
            this.btlaoshu.BackColor = System.Drawing.Color.Transparent;
            this.btlaoshu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btlaoshu.ExActiveBackgroundImage = null;
            this.btlaoshu.ExBackgroundImage = null;
            this.btlaoshu.ExHoverBackgroundImage = null;
            this.btlaoshu.FlatAppearance.BorderSize = 0;
            this.btlaoshu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btlaoshu.Location = new System.Drawing.Point(51, 61);
            this.btlaoshu.Name = "btlaoshu";
            this.btlaoshu.Size = new System.Drawing.Size(50, 50);
            this.btlaoshu.TabIndex = 13;
            this.btlaoshu.Tag = "@";
            this.btlaoshu.UseVisualStyleBackColor = false;
            this.btlaoshu.Click += new System.EventHandler(this.btlaoshu_Click);
            // 
            // exImageButton15
            // 
            this.exImageButton15.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton15.ExActiveBackgroundImage = null;
            this.exImageButton15.ExBackgroundImage = null;
            this.exImageButton15.ExHoverBackgroundImage = null;
            this.exImageButton15.FlatAppearance.BorderSize = 0;
            this.exImageButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton15.Location = new System.Drawing.Point(107, 61);
            this.exImageButton15.Name = "exImageButton15";
            this.exImageButton15.Size = new System.Drawing.Size(50, 50);
            this.exImageButton15.TabIndex = 14;
            this.exImageButton15.Tag = "81";
            this.exImageButton15.UseVisualStyleBackColor = false;
            this.exImageButton15.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton16
            // 
            this.exImageButton16.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton16.ExActiveBackgroundImage = null;
            this.exImageButton16.ExBackgroundImage = null;
            this.exImageButton16.ExHoverBackgroundImage = null;
            this.exImageButton16.FlatAppearance.BorderSize = 0;
            this.exImageButton16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton16.Location = new System.Drawing.Point(163, 61);
            this.exImageButton16.Name = "exImageButton16";
            this.exImageButton16.Size = new System.Drawing.Size(50, 50);
            this.exImageButton16.TabIndex = 15;
            this.exImageButton16.Tag = "87";
            this.exImageButton16.UseVisualStyleBackColor = false;
            this.exImageButton16.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton17
            // 
            this.exImageButton17.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton17.ExActiveBackgroundImage = null;
            this.exImageButton17.ExBackgroundImage = null;
            this.exImageButton17.ExHoverBackgroundImage = null;
            this.exImageButton17.FlatAppearance.BorderSize = 0;
            this.exImageButton17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton17.Location = new System.Drawing.Point(219, 61);
            this.exImageButton17.Name = "exImageButton17";
            this.exImageButton17.Size = new System.Drawing.Size(50, 50);
            this.exImageButton17.TabIndex = 16;
            this.exImageButton17.Tag = "69";
            this.exImageButton17.UseVisualStyleBackColor = false;
            this.exImageButton17.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton18
            // 
            this.exImageButton18.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton18.ExActiveBackgroundImage = null;
            this.exImageButton18.ExBackgroundImage = null;
            this.exImageButton18.ExHoverBackgroundImage = null;
            this.exImageButton18.FlatAppearance.BorderSize = 0;
            this.exImageButton18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton18.Location = new System.Drawing.Point(332, 61);
            this.exImageButton18.Name = "exImageButton18";
            this.exImageButton18.Size = new System.Drawing.Size(50, 50);
            this.exImageButton18.TabIndex = 17;
            this.exImageButton18.Tag = "84";
            this.exImageButton18.UseVisualStyleBackColor = false;
            this.exImageButton18.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton19
            // 
            this.exImageButton19.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton19.ExActiveBackgroundImage = null;
            this.exImageButton19.ExBackgroundImage = null;
            this.exImageButton19.ExHoverBackgroundImage = null;
            this.exImageButton19.FlatAppearance.BorderSize = 0;
            this.exImageButton19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton19.Location = new System.Drawing.Point(275, 61);
            this.exImageButton19.Name = "exImageButton19";
            this.exImageButton19.Size = new System.Drawing.Size(50, 50);
            this.exImageButton19.TabIndex = 18;
            this.exImageButton19.Tag = "82";
            this.exImageButton19.UseVisualStyleBackColor = false;
            this.exImageButton19.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton20
            // 
            this.exImageButton20.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton20.ExActiveBackgroundImage = null;
            this.exImageButton20.ExBackgroundImage = null;
            this.exImageButton20.ExHoverBackgroundImage = null;
            this.exImageButton20.FlatAppearance.BorderSize = 0;
            this.exImageButton20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton20.Location = new System.Drawing.Point(388, 61);
            this.exImageButton20.Name = "exImageButton20";
            this.exImageButton20.Size = new System.Drawing.Size(50, 50);
            this.exImageButton20.TabIndex = 19;
            this.exImageButton20.Tag = "89";
            this.exImageButton20.UseVisualStyleBackColor = false;
            this.exImageButton20.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton21
            // 
            this.exImageButton21.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton21.ExActiveBackgroundImage = null;
            this.exImageButton21.ExBackgroundImage = null;
            this.exImageButton21.ExHoverBackgroundImage = null;
            this.exImageButton21.FlatAppearance.BorderSize = 0;
            this.exImageButton21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton21.Location = new System.Drawing.Point(444, 61);
            this.exImageButton21.Name = "exImageButton21";
            this.exImageButton21.Size = new System.Drawing.Size(50, 50);
            this.exImageButton21.TabIndex = 20;
            this.exImageButton21.Tag = "85";
            this.exImageButton21.UseVisualStyleBackColor = false;
            this.exImageButton21.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton22
            // 
            this.exImageButton22.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton22.ExActiveBackgroundImage = null;
            this.exImageButton22.ExBackgroundImage = null;
            this.exImageButton22.ExHoverBackgroundImage = null;
            this.exImageButton22.FlatAppearance.BorderSize = 0;
            this.exImageButton22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton22.Location = new System.Drawing.Point(500, 61);
            this.exImageButton22.Name = "exImageButton22";
            this.exImageButton22.Size = new System.Drawing.Size(50, 50);
            this.exImageButton22.TabIndex = 21;
            this.exImageButton22.Tag = "73";
            this.exImageButton22.UseVisualStyleBackColor = false;
            this.exImageButton22.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton23
            // 
            this.exImageButton23.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton23.ExActiveBackgroundImage = null;
            this.exImageButton23.ExBackgroundImage = null;
            this.exImageButton23.ExHoverBackgroundImage = null;
            this.exImageButton23.FlatAppearance.BorderSize = 0;
            this.exImageButton23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton23.Location = new System.Drawing.Point(556, 61);
            this.exImageButton23.Name = "exImageButton23";
            this.exImageButton23.Size = new System.Drawing.Size(50, 50);
            this.exImageButton23.TabIndex = 22;
            this.exImageButton23.Tag = "79";
            this.exImageButton23.UseVisualStyleBackColor = false;
            this.exImageButton23.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton24
            // 
            this.exImageButton24.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton24.ExActiveBackgroundImage = null;
            this.exImageButton24.ExBackgroundImage = null;
            this.exImageButton24.ExHoverBackgroundImage = null;
            this.exImageButton24.FlatAppearance.BorderSize = 0;
            this.exImageButton24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton24.Location = new System.Drawing.Point(612, 61);
            this.exImageButton24.Name = "exImageButton24";
            this.exImageButton24.Size = new System.Drawing.Size(50, 50);
            this.exImageButton24.TabIndex = 23;
            this.exImageButton24.Tag = "80";
            this.exImageButton24.UseVisualStyleBackColor = false;
            this.exImageButton24.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton25
            // 
            this.exImageButton25.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton25.ExActiveBackgroundImage = null;
            this.exImageButton25.ExBackgroundImage = null;
            this.exImageButton25.ExHoverBackgroundImage = null;
            this.exImageButton25.FlatAppearance.BorderSize = 0;
            this.exImageButton25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton25.Location = new System.Drawing.Point(668, 61);
            this.exImageButton25.Name = "exImageButton25";
            this.exImageButton25.Size = new System.Drawing.Size(50, 50);
            this.exImageButton25.TabIndex = 24;
            this.exImageButton25.Tag = "219";
            this.exImageButton25.UseVisualStyleBackColor = false;
            this.exImageButton25.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton26
            // 
            this.exImageButton26.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton26.ExActiveBackgroundImage = null;
            this.exImageButton26.ExBackgroundImage = null;
            this.exImageButton26.ExHoverBackgroundImage = null;
            this.exImageButton26.FlatAppearance.BorderSize = 0;
            this.exImageButton26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton26.Location = new System.Drawing.Point(724, 61);
            this.exImageButton26.Name = "exImageButton26";
            this.exImageButton26.Size = new System.Drawing.Size(50, 50);
            this.exImageButton26.TabIndex = 25;
            this.exImageButton26.Tag = "221";
            this.exImageButton26.UseVisualStyleBackColor = false;
            this.exImageButton26.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton27
            // 
            this.exImageButton27.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton27.ExActiveBackgroundImage = null;
            this.exImageButton27.ExBackgroundImage = null;
            this.exImageButton27.ExHoverBackgroundImage = null;
            this.exImageButton27.FlatAppearance.BorderSize = 0;
            this.exImageButton27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton27.Location = new System.Drawing.Point(119, 117);
            this.exImageButton27.Name = "exImageButton27";
            this.exImageButton27.Size = new System.Drawing.Size(50, 50);
            this.exImageButton27.TabIndex = 26;
            this.exImageButton27.Tag = "65";
            this.exImageButton27.UseVisualStyleBackColor = false;
            this.exImageButton27.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton28
            // 
            this.exImageButton28.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton28.ExActiveBackgroundImage = null;
            this.exImageButton28.ExBackgroundImage = null;
            this.exImageButton28.ExHoverBackgroundImage = null;
            this.exImageButton28.FlatAppearance.BorderSize = 0;
            this.exImageButton28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton28.Location = new System.Drawing.Point(175, 117);
            this.exImageButton28.Name = "exImageButton28";
            this.exImageButton28.Size = new System.Drawing.Size(50, 50);
            this.exImageButton28.TabIndex = 27;
            this.exImageButton28.Tag = "83";
            this.exImageButton28.UseVisualStyleBackColor = false;
            this.exImageButton28.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton29
            // 
            this.exImageButton29.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton29.ExActiveBackgroundImage = null;
            this.exImageButton29.ExBackgroundImage = null;
            this.exImageButton29.ExHoverBackgroundImage = null;
            this.exImageButton29.FlatAppearance.BorderSize = 0;
            this.exImageButton29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton29.Location = new System.Drawing.Point(231, 117);
            this.exImageButton29.Name = "exImageButton29";
            this.exImageButton29.Size = new System.Drawing.Size(50, 50);
            this.exImageButton29.TabIndex = 28;
            this.exImageButton29.Tag = "68";
            this.exImageButton29.UseVisualStyleBackColor = false;
            this.exImageButton29.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton30
            // 
            this.exImageButton30.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton30.ExActiveBackgroundImage = null;
            this.exImageButton30.ExBackgroundImage = null;
            this.exImageButton30.ExHoverBackgroundImage = null;
            this.exImageButton30.FlatAppearance.BorderSize = 0;
            this.exImageButton30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton30.Location = new System.Drawing.Point(287, 117);
            this.exImageButton30.Name = "exImageButton30";
            this.exImageButton30.Size = new System.Drawing.Size(50, 50);
            this.exImageButton30.TabIndex = 29;
            this.exImageButton30.Tag = "70";
            this.exImageButton30.UseVisualStyleBackColor = false;
            this.exImageButton30.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton31
            // 
            this.exImageButton31.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton31.ExActiveBackgroundImage = null;
            this.exImageButton31.ExBackgroundImage = null;
            this.exImageButton31.ExHoverBackgroundImage = null;
            this.exImageButton31.FlatAppearance.BorderSize = 0;
            this.exImageButton31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton31.Location = new System.Drawing.Point(343, 117);
            this.exImageButton31.Name = "exImageButton31";
            this.exImageButton31.Size = new System.Drawing.Size(50, 50);
            this.exImageButton31.TabIndex = 30;
            this.exImageButton31.Tag = "71";
            this.exImageButton31.UseVisualStyleBackColor = false;
            this.exImageButton31.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton32
            // 
            this.exImageButton32.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton32.ExActiveBackgroundImage = null;
            this.exImageButton32.ExBackgroundImage = null;
            this.exImageButton32.ExHoverBackgroundImage = null;
            this.exImageButton32.FlatAppearance.BorderSize = 0;
            this.exImageButton32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton32.Location = new System.Drawing.Point(399, 117);
            this.exImageButton32.Name = "exImageButton32";
            this.exImageButton32.Size = new System.Drawing.Size(50, 50);
            this.exImageButton32.TabIndex = 31;
            this.exImageButton32.Tag = "72";
            this.exImageButton32.UseVisualStyleBackColor = false;
            this.exImageButton32.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton33
            // 
            this.exImageButton33.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton33.ExActiveBackgroundImage = null;
            this.exImageButton33.ExBackgroundImage = null;
            this.exImageButton33.ExHoverBackgroundImage = null;
            this.exImageButton33.FlatAppearance.BorderSize = 0;
            this.exImageButton33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton33.Location = new System.Drawing.Point(455, 117);
            this.exImageButton33.Name = "exImageButton33";
            this.exImageButton33.Size = new System.Drawing.Size(50, 50);
            this.exImageButton33.TabIndex = 32;
            this.exImageButton33.Tag = "74";
            this.exImageButton33.UseVisualStyleBackColor = false;
            this.exImageButton33.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton34
            // 
            this.exImageButton34.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton34.ExActiveBackgroundImage = null;
            this.exImageButton34.ExBackgroundImage = null;
            this.exImageButton34.ExHoverBackgroundImage = null;
            this.exImageButton34.FlatAppearance.BorderSize = 0;
            this.exImageButton34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton34.Location = new System.Drawing.Point(511, 117);
            this.exImageButton34.Name = "exImageButton34";
            this.exImageButton34.Size = new System.Drawing.Size(50, 50);
            this.exImageButton34.TabIndex = 33;
            this.exImageButton34.Tag = "75";
            this.exImageButton34.UseVisualStyleBackColor = false;
            this.exImageButton34.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton35
            // 
            this.exImageButton35.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton35.ExActiveBackgroundImage = null;
            this.exImageButton35.ExBackgroundImage = null;
            this.exImageButton35.ExHoverBackgroundImage = null;
            this.exImageButton35.FlatAppearance.BorderSize = 0;
            this.exImageButton35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton35.Location = new System.Drawing.Point(567, 117);
            this.exImageButton35.Name = "exImageButton35";
            this.exImageButton35.Size = new System.Drawing.Size(50, 50);
            this.exImageButton35.TabIndex = 34;
            this.exImageButton35.Tag = "76";
            this.exImageButton35.UseVisualStyleBackColor = false;
            this.exImageButton35.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton36
            // 
            this.exImageButton36.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton36.ExActiveBackgroundImage = null;
            this.exImageButton36.ExBackgroundImage = null;
            this.exImageButton36.ExHoverBackgroundImage = null;
            this.exImageButton36.FlatAppearance.BorderSize = 0;
            this.exImageButton36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton36.Location = new System.Drawing.Point(623, 117);
            this.exImageButton36.Name = "exImageButton36";
            this.exImageButton36.Size = new System.Drawing.Size(50, 50);
            this.exImageButton36.TabIndex = 35;
            this.exImageButton36.Tag = "186";
            this.exImageButton36.UseVisualStyleBackColor = false;
            this.exImageButton36.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // btMaoHao
            // 
            this.btMaoHao.BackColor = System.Drawing.Color.Transparent;
            this.btMaoHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMaoHao.ExActiveBackgroundImage = null;
            this.btMaoHao.ExBackgroundImage = null;
            this.btMaoHao.ExHoverBackgroundImage = null;
            this.btMaoHao.FlatAppearance.BorderSize = 0;
            this.btMaoHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaoHao.Location = new System.Drawing.Point(679, 117);
            this.btMaoHao.Name = "btMaoHao";
            this.btMaoHao.Size = new System.Drawing.Size(50, 50);
            this.btMaoHao.TabIndex = 36;
            this.btMaoHao.Tag = ":";
            this.btMaoHao.UseVisualStyleBackColor = false;
            this.btMaoHao.Click += new System.EventHandler(this.btMaoHao_Click);
            // 
            // btStar
            // 
            this.btStar.BackColor = System.Drawing.Color.Transparent;
            this.btStar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btStar.ExActiveBackgroundImage = null;
            this.btStar.ExBackgroundImage = null;
            this.btStar.ExHoverBackgroundImage = null;
            this.btStar.FlatAppearance.BorderSize = 0;
            this.btStar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStar.Location = new System.Drawing.Point(79, 173);
            this.btStar.Name = "btStar";
            this.btStar.Size = new System.Drawing.Size(50, 50);
            this.btStar.TabIndex = 37;
            this.btStar.Tag = "*";
            this.btStar.UseVisualStyleBackColor = false;
            this.btStar.Click += new System.EventHandler(this.btStar_Click);
            // 
            // exImageButton39
            // 
            this.exImageButton39.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton39.ExActiveBackgroundImage = null;
            this.exImageButton39.ExBackgroundImage = null;
            this.exImageButton39.ExHoverBackgroundImage = null;
            this.exImageButton39.FlatAppearance.BorderSize = 0;
            this.exImageButton39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton39.Location = new System.Drawing.Point(135, 173);
            this.exImageButton39.Name = "exImageButton39";
            this.exImageButton39.Size = new System.Drawing.Size(50, 50);
            this.exImageButton39.TabIndex = 38;
            this.exImageButton39.Tag = "90";
            this.exImageButton39.UseVisualStyleBackColor = false;
            this.exImageButton39.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton40
            // 
            this.exImageButton40.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton40.ExActiveBackgroundImage = null;
            this.exImageButton40.ExBackgroundImage = null;
            this.exImageButton40.ExHoverBackgroundImage = null;
            this.exImageButton40.FlatAppearance.BorderSize = 0;
            this.exImageButton40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton40.Location = new System.Drawing.Point(191, 173);
            this.exImageButton40.Name = "exImageButton40";
            this.exImageButton40.Size = new System.Drawing.Size(50, 50);
            this.exImageButton40.TabIndex = 39;
            this.exImageButton40.Tag = "88";
            this.exImageButton40.UseVisualStyleBackColor = false;
            this.exImageButton40.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton41
            // 
            this.exImageButton41.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton41.ExActiveBackgroundImage = null;
            this.exImageButton41.ExBackgroundImage = null;
            this.exImageButton41.ExHoverBackgroundImage = null;
            this.exImageButton41.FlatAppearance.BorderSize = 0;
            this.exImageButton41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton41.Location = new System.Drawing.Point(247, 173);
            this.exImageButton41.Name = "exImageButton41";
            this.exImageButton41.Size = new System.Drawing.Size(50, 50);
            this.exImageButton41.TabIndex = 40;
            this.exImageButton41.Tag = "67";
            this.exImageButton41.UseVisualStyleBackColor = false;
            this.exImageButton41.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton42
            // 
            this.exImageButton42.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton42.ExActiveBackgroundImage = null;
            this.exImageButton42.ExBackgroundImage = null;
            this.exImageButton42.ExHoverBackgroundImage = null;
            this.exImageButton42.FlatAppearance.BorderSize = 0;
            this.exImageButton42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton42.Location = new System.Drawing.Point(303, 173);
            this.exImageButton42.Name = "exImageButton42";
            this.exImageButton42.Size = new System.Drawing.Size(50, 50);
            this.exImageButton42.TabIndex = 41;
            this.exImageButton42.Tag = "86";
            this.exImageButton42.UseVisualStyleBackColor = false;
            this.exImageButton42.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton43
            // 
            this.exImageButton43.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton43.ExActiveBackgroundImage = null;
            this.exImageButton43.ExBackgroundImage = null;
            this.exImageButton43.ExHoverBackgroundImage = null;
            this.exImageButton43.FlatAppearance.BorderSize = 0;
            this.exImageButton43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton43.Location = new System.Drawing.Point(359, 173);
            this.exImageButton43.Name = "exImageButton43";
            this.exImageButton43.Size = new System.Drawing.Size(50, 50);
            this.exImageButton43.TabIndex = 42;
            this.exImageButton43.Tag = "66";
            this.exImageButton43.UseVisualStyleBackColor = false;
            this.exImageButton43.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton44
            // 
            this.exImageButton44.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton44.ExActiveBackgroundImage = null;
            this.exImageButton44.ExBackgroundImage = null;
            this.exImageButton44.ExHoverBackgroundImage = null;
            this.exImageButton44.FlatAppearance.BorderSize = 0;
            this.exImageButton44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton44.Location = new System.Drawing.Point(415, 173);
            this.exImageButton44.Name = "exImageButton44";
            this.exImageButton44.Size = new System.Drawing.Size(50, 50);
            this.exImageButton44.TabIndex = 43;
            this.exImageButton44.Tag = "78";
            this.exImageButton44.UseVisualStyleBackColor = false;
            this.exImageButton44.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton45
            // 
            this.exImageButton45.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton45.ExActiveBackgroundImage = null;
            this.exImageButton45.ExBackgroundImage = null;
            this.exImageButton45.ExHoverBackgroundImage = null;
            this.exImageButton45.FlatAppearance.BorderSize = 0;
            this.exImageButton45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton45.Location = new System.Drawing.Point(471, 173);
            this.exImageButton45.Name = "exImageButton45";
            this.exImageButton45.Size = new System.Drawing.Size(50, 50);
            this.exImageButton45.TabIndex = 44;
            this.exImageButton45.Tag = "77";
            this.exImageButton45.UseVisualStyleBackColor = false;
            this.exImageButton45.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton46
            // 
            this.exImageButton46.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton46.ExActiveBackgroundImage = null;
            this.exImageButton46.ExBackgroundImage = null;
            this.exImageButton46.ExHoverBackgroundImage = null;
            this.exImageButton46.FlatAppearance.BorderSize = 0;
            this.exImageButton46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton46.Location = new System.Drawing.Point(527, 173);
            this.exImageButton46.Name = "exImageButton46";
            this.exImageButton46.Size = new System.Drawing.Size(50, 50);
            this.exImageButton46.TabIndex = 45;
            this.exImageButton46.Tag = "188";
            this.exImageButton46.UseVisualStyleBackColor = false;
            this.exImageButton46.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton47
            // 
            this.exImageButton47.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton47.ExActiveBackgroundImage = null;
            this.exImageButton47.ExBackgroundImage = null;
            this.exImageButton47.ExHoverBackgroundImage = null;
            this.exImageButton47.FlatAppearance.BorderSize = 0;
            this.exImageButton47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton47.Location = new System.Drawing.Point(583, 173);
            this.exImageButton47.Name = "exImageButton47";
            this.exImageButton47.Size = new System.Drawing.Size(50, 50);
            this.exImageButton47.TabIndex = 46;
            this.exImageButton47.Tag = "190";
            this.exImageButton47.UseVisualStyleBackColor = false;
            this.exImageButton47.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // btGanTan
            // 
            this.btGanTan.BackColor = System.Drawing.Color.Transparent;
            this.btGanTan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btGanTan.ExActiveBackgroundImage = null;
            this.btGanTan.ExBackgroundImage = null;
            this.btGanTan.ExHoverBackgroundImage = null;
            this.btGanTan.FlatAppearance.BorderSize = 0;
            this.btGanTan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGanTan.Location = new System.Drawing.Point(639, 173);
            this.btGanTan.Name = "btGanTan";
            this.btGanTan.Size = new System.Drawing.Size(50, 50);
            this.btGanTan.TabIndex = 47;
            this.btGanTan.Tag = "49";
            this.btGanTan.UseVisualStyleBackColor = false;
            this.btGanTan.Click += new System.EventHandler(this.btGanTan_Click);
            // 
            // btWenHao
            // 
            this.btWenHao.BackColor = System.Drawing.Color.Transparent;
            this.btWenHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btWenHao.ExActiveBackgroundImage = null;
            this.btWenHao.ExBackgroundImage = null;
            this.btWenHao.ExHoverBackgroundImage = null;
            this.btWenHao.FlatAppearance.BorderSize = 0;
            this.btWenHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWenHao.Location = new System.Drawing.Point(695, 173);
            this.btWenHao.Name = "btWenHao";
            this.btWenHao.Size = new System.Drawing.Size(50, 50);
            this.btWenHao.TabIndex = 48;
            this.btWenHao.Tag = "?";
            this.btWenHao.UseVisualStyleBackColor = false;
            this.btWenHao.Click += new System.EventHandler(this.btWenHao_Click);
            // 
            // btLeftXiaoKuoHao
            // 
            this.btLeftXiaoKuoHao.BackColor = System.Drawing.Color.Transparent;
            this.btLeftXiaoKuoHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btLeftXiaoKuoHao.ExActiveBackgroundImage = null;
            this.btLeftXiaoKuoHao.ExBackgroundImage = null;
            this.btLeftXiaoKuoHao.ExHoverBackgroundImage = null;
            this.btLeftXiaoKuoHao.FlatAppearance.BorderSize = 0;
            this.btLeftXiaoKuoHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLeftXiaoKuoHao.Location = new System.Drawing.Point(119, 229);
            this.btLeftXiaoKuoHao.Name = "btLeftXiaoKuoHao";
            this.btLeftXiaoKuoHao.Size = new System.Drawing.Size(50, 50);
            this.btLeftXiaoKuoHao.TabIndex = 49;
            this.btLeftXiaoKuoHao.Tag = "(";
            this.btLeftXiaoKuoHao.UseVisualStyleBackColor = false;
            this.btLeftXiaoKuoHao.Click += new System.EventHandler(this.btLeftXiaoKuoHao_Click);
            // 
            // btRightXiaoKuoHao
            // 
            this.btRightXiaoKuoHao.BackColor = System.Drawing.Color.Transparent;
            this.btRightXiaoKuoHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRightXiaoKuoHao.ExActiveBackgroundImage = null;
            this.btRightXiaoKuoHao.ExBackgroundImage = null;
            this.btRightXiaoKuoHao.ExHoverBackgroundImage = null;
            this.btRightXiaoKuoHao.FlatAppearance.BorderSize = 0;
            this.btRightXiaoKuoHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRightXiaoKuoHao.Location = new System.Drawing.Point(567, 229);
            this.btRightXiaoKuoHao.Name = "btRightXiaoKuoHao";
            this.btRightXiaoKuoHao.Size = new System.Drawing.Size(50, 50);
            this.btRightXiaoKuoHao.TabIndex = 50;
            this.btRightXiaoKuoHao.Tag = ")";
            this.btRightXiaoKuoHao.UseVisualStyleBackColor = false;
            this.btRightXiaoKuoHao.Click += new System.EventHandler(this.btRightXiaoKuoHao_Click);
            // 
            // exImageButton52
            // 
            this.exImageButton52.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton52.ExActiveBackgroundImage = null;
            this.exImageButton52.ExBackgroundImage = null;
            this.exImageButton52.ExHoverBackgroundImage = null;
            this.exImageButton52.FlatAppearance.BorderSize = 0;
            this.exImageButton52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton52.Location = new System.Drawing.Point(623, 229);
            this.exImageButton52.Name = "exImageButton52";
            this.exImageButton52.Size = new System.Drawing.Size(50, 50);
            this.exImageButton52.TabIndex = 51;
            this.exImageButton52.Tag = "188";
            this.exImageButton52.UseVisualStyleBackColor = false;
            this.exImageButton52.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton53
            // 
            this.exImageButton53.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton53.ExActiveBackgroundImage = null;
            this.exImageButton53.ExBackgroundImage = null;
            this.exImageButton53.ExHoverBackgroundImage = null;
            this.exImageButton53.FlatAppearance.BorderSize = 0;
            this.exImageButton53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton53.Location = new System.Drawing.Point(679, 229);
            this.exImageButton53.Name = "exImageButton53";
            this.exImageButton53.Size = new System.Drawing.Size(50, 50);
            this.exImageButton53.TabIndex = 52;
            this.exImageButton53.Tag = "190";
            this.exImageButton53.UseVisualStyleBackColor = false;
            this.exImageButton53.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton54
            // 
            this.exImageButton54.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton54.ExActiveBackgroundImage = null;
            this.exImageButton54.ExBackgroundImage = null;
            this.exImageButton54.ExHoverBackgroundImage = null;
            this.exImageButton54.FlatAppearance.BorderSize = 0;
            this.exImageButton54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton54.Location = new System.Drawing.Point(6, 61);
            this.exImageButton54.Name = "exImageButton54";
            this.exImageButton54.Size = new System.Drawing.Size(40, 50);
            this.exImageButton54.TabIndex = 53;
            this.exImageButton54.Tag = "191";
            this.exImageButton54.UseVisualStyleBackColor = false;
            this.exImageButton54.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // exImageButton55
            // 
            this.exImageButton55.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton55.ExActiveBackgroundImage = null;
            this.exImageButton55.ExBackgroundImage = null;
            this.exImageButton55.ExHoverBackgroundImage = null;
            this.exImageButton55.FlatAppearance.BorderSize = 0;
            this.exImageButton55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton55.Location = new System.Drawing.Point(780, 61);
            this.exImageButton55.Name = "exImageButton55";
            this.exImageButton55.Size = new System.Drawing.Size(40, 50);
            this.exImageButton55.TabIndex = 54;
            this.exImageButton55.Tag = "220";
            this.exImageButton55.UseVisualStyleBackColor = false;
            this.exImageButton55.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // btLeftKuoHao
            // 
            this.btLeftKuoHao.BackColor = System.Drawing.Color.Transparent;
            this.btLeftKuoHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btLeftKuoHao.ExActiveBackgroundImage = null;
            this.btLeftKuoHao.ExBackgroundImage = null;
            this.btLeftKuoHao.ExHoverBackgroundImage = null;
            this.btLeftKuoHao.FlatAppearance.BorderSize = 0;
            this.btLeftKuoHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLeftKuoHao.Location = new System.Drawing.Point(5, 173);
            this.btLeftKuoHao.Name = "btLeftKuoHao";
            this.btLeftKuoHao.Size = new System.Drawing.Size(70, 50);
            this.btLeftKuoHao.TabIndex = 55;
            this.btLeftKuoHao.Tag = "<";
            this.btLeftKuoHao.UseVisualStyleBackColor = false;
            this.btLeftKuoHao.Click += new System.EventHandler(this.btLeftKuoHao_Click);
            // 
            // btRightKuoHao
            // 
            this.btRightKuoHao.BackColor = System.Drawing.Color.Transparent;
            this.btRightKuoHao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRightKuoHao.ExActiveBackgroundImage = null;
            this.btRightKuoHao.ExBackgroundImage = null;
            this.btRightKuoHao.ExHoverBackgroundImage = null;
            this.btRightKuoHao.FlatAppearance.BorderSize = 0;
            this.btRightKuoHao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRightKuoHao.Location = new System.Drawing.Point(751, 173);
            this.btRightKuoHao.Name = "btRightKuoHao";
            this.btRightKuoHao.Size = new System.Drawing.Size(70, 50);
            this.btRightKuoHao.TabIndex = 56;
            this.btRightKuoHao.Tag = ">";
            this.btRightKuoHao.UseVisualStyleBackColor = false;
            this.btRightKuoHao.Click += new System.EventHandler(this.btRightKuoHao_Click);
            // 
            // exImageButton58
            // 
            this.exImageButton58.BackColor = System.Drawing.Color.Transparent;
            this.exImageButton58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exImageButton58.ExActiveBackgroundImage = null;
            this.exImageButton58.ExBackgroundImage = null;
            this.exImageButton58.ExHoverBackgroundImage = null;
            this.exImageButton58.FlatAppearance.BorderSize = 0;
            this.exImageButton58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exImageButton58.Location = new System.Drawing.Point(732, 5);
            this.exImageButton58.Name = "exImageButton58";
            this.exImageButton58.Size = new System.Drawing.Size(90, 50);
            this.exImageButton58.TabIndex = 57;
            this.exImageButton58.Tag = "8";
            this.exImageButton58.UseVisualStyleBackColor = false;
            this.exImageButton58.Click += new System.EventHandler(this.sendKey_Click);
            // 
            // btHttp
            // 
            this.btHttp.BackColor = System.Drawing.Color.Transparent;
            this.btHttp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btHttp.ExActiveBackgroundImage = null;
            this.btHttp.ExBackgroundImage = null;
            this.btHttp.ExHoverBackgroundImage = null;
            this.btHttp.FlatAppearance.BorderSize = 0;
            this.btHttp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHttp.Location = new System.Drawing.Point(732, 229);
            this.btHttp.Name = "btHttp";
            this.btHttp.Size = new System.Drawing.Size(90, 50);
            this.btHttp.TabIndex = 58;
            this.btHttp.UseVisualStyleBackColor = false;
            this.btHttp.Click += new System.EventHandler(this.btHttp_Click);
            // 
            // btSpace
            // 
            this.btSpace.BackColor = System.Drawing.Color.Transparent;
            this.btSpace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btSpace.ExActiveBackgroundImage = null;
            this.btSpace.ExBackgroundImage = null;
            this.btSpace.ExHoverBackgroundImage = null;
            this.btSpace.FlatAppearance.BorderSize = 0;
            this.btSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSpace.Location = new System.Drawing.Point(175, 229);
            this.btSpace.Name = "btSpace";
            this.btSpace.Size = new System.Drawing.Size(385, 50);
            this.btSpace.TabIndex = 59;
            this.btSpace.Tag = " ";
            this.btSpace.UseVisualStyleBackColor = false;
            this.btSpace.Click += new System.EventHandler(this.btSpace_Click);
            // 
            // btKeyBoard
            // 
            this.btKeyBoard.BackColor = System.Drawing.Color.Transparent;
            this.btKeyBoard.BackgroundImage = global::DranoRo.Web.Properties.Resources.键盘收回;
            this.btKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btKeyBoard.ExActiveBackgroundImage = null;
            this.btKeyBoard.ExBackgroundImage = global::DranoRo.Web.Properties.Resources.键盘收回;
            this.btKeyBoard.ExHoverBackgroundImage = null;
            this.btKeyBoard.FlatAppearance.BorderSize = 0;
            this.btKeyBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btKeyBoard.Location = new System.Drawing.Point(5, 229);
            this.btKeyBoard.Name = "btKeyBoard";
            this.btKeyBoard.Size = new System.Drawing.Size(106, 51);
            this.btKeyBoard.TabIndex = 60;
            this.btKeyBoard.UseVisualStyleBackColor = false;
            this.btKeyBoard.Click += new System.EventHandler(this.btKeyBoard_Click);
            // 
            // btCaps
            // 
            this.btCaps.AutoSize = true;
            this.btCaps.BackgroundImage = global::DranoRo.Web.Properties.Resources.大小写_选中;
            this.btCaps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btCaps.Checked = false;
            this.btCaps.CheckedChanged = null;
            this.btCaps.ExCheckedBackgroundImage = global::DranoRo.Web.Properties.Resources.大小写_选中;
            this.btCaps.ExHoverBackgroundImage = null;
            this.btCaps.ExUnCheckedBackgroundImage = global::DranoRo.Web.Properties.Resources.大小写;
            this.btCaps.FlatAppearance.BorderSize = 0;
            this.btCaps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCaps.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btCaps.Location = new System.Drawing.Point(5, 117);
            this.btCaps.Name = "btCaps";
            this.btCaps.Size = new System.Drawing.Size(106, 51);
            this.btCaps.TabIndex = 61;
            this.btCaps.UseVisualStyleBackColor = true;
            this.btCaps.Click += new System.EventHandler(this.btCaps_Click);
            // 
            // btEnter
            // 
            this.btEnter.BackColor = System.Drawing.Color.Transparent;
            this.btEnter.BackgroundImage = global::DranoRo.Web.Properties.Resources.回车;
            this.btEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btEnter.ExActiveBackgroundImage = null;
            this.btEnter.ExBackgroundImage = global::DranoRo.Web.Properties.Resources.回车;
            this.btEnter.ExHoverBackgroundImage = null;
            this.btEnter.FlatAppearance.BorderSize = 0;
            this.btEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEnter.Location = new System.Drawing.Point(732, 117);
            this.btEnter.Name = "btEnter";
            this.btEnter.Size = new System.Drawing.Size(88, 51);
            this.btEnter.TabIndex = 62;
            this.btEnter.Tag = "ENTER";
            this.btEnter.UseVisualStyleBackColor = false;
            this.btEnter.Click += new System.EventHandler(this.btEnter_Click);
            // 
            // leftBt
            // 
            this.leftBt.AutoSize = true;
            this.leftBt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.leftBt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftBt.ExActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(110)))), ((int)(((byte)(204)))));
            this.leftBt.ExActiveForeColor = System.Drawing.Color.White;
            this.leftBt.ExBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.leftBt.ExDisableBackColor = System.Drawing.Color.Transparent;
            this.leftBt.ExForeColor = System.Drawing.Color.White;
            this.leftBt.ExHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.leftBt.ExHoverForeColor = System.Drawing.Color.White;
            this.leftBt.FlatAppearance.BorderSize = 0;
            this.leftBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftBt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.leftBt.ForeColor = System.Drawing.Color.White;
            this.leftBt.ImageSize = new System.Drawing.Size(16, 16);
            this.leftBt.Location = new System.Drawing.Point(61, 286);
            this.leftBt.Name = "leftBt";
            this.leftBt.Size = new System.Drawing.Size(106, 27);
            this.leftBt.TabIndex = 65;
            this.leftBt.Text = "exButton1";
            this.leftBt.UseVisualStyleBackColor = true;
            this.leftBt.Click += new System.EventHandler(this.leftBt_Click);
            // 
            // rightBt
            // 
            this.rightBt.AutoSize = true;
            this.rightBt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.rightBt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightBt.ExActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(110)))), ((int)(((byte)(204)))));
            this.rightBt.ExActiveForeColor = System.Drawing.Color.White;
            this.rightBt.ExBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(255)))));
            this.rightBt.ExDisableBackColor = System.Drawing.Color.Transparent;
            this.rightBt.ExForeColor = System.Drawing.Color.White;
            this.rightBt.ExHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.rightBt.ExHoverForeColor = System.Drawing.Color.White;
            this.rightBt.FlatAppearance.BorderSize = 0;
            this.rightBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rightBt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rightBt.ForeColor = System.Drawing.Color.White;
            this.rightBt.ImageSize = new System.Drawing.Size(16, 16);
            this.rightBt.Location = new System.Drawing.Point(612, 286);
            this.rightBt.Name = "rightBt";
            this.rightBt.Size = new System.Drawing.Size(106, 27);
            this.rightBt.TabIndex = 66;
            this.rightBt.Text = "exButton2";
            this.rightBt.UseVisualStyleBackColor = true;
            this.rightBt.Click += new System.EventHandler(this.rightBt_Click);
            // 
            // frmKeyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::DranoRo.Web.Properties.Resources.键盘1;
            this.Controls.Add(this.rightBt);
            this.Controls.Add(this.leftBt);
            this.Controls.Add(this.btEnter);
            this.Controls.Add(this.btCaps);
            this.Controls.Add(this.btKeyBoard);
            this.Controls.Add(this.btSpace);
            this.Controls.Add(this.btHttp);
            this.Controls.Add(this.exImageButton58);
            this.Controls.Add(this.btRightKuoHao);
            this.Controls.Add(this.btLeftKuoHao);
            this.Controls.Add(this.exImageButton55);
            this.Controls.Add(this.exImageButton54);
            this.Controls.Add(this.exImageButton53);
            this.Controls.Add(this.exImageButton52);
            this.Controls.Add(this.btRightXiaoKuoHao);
            this.Controls.Add(this.btLeftXiaoKuoHao);
            this.Controls.Add(this.btWenHao);
            this.Controls.Add(this.btGanTan);
            this.Controls.Add(this.exImageButton47);
            this.Controls.Add(this.exImageButton46);
            this.Controls.Add(this.exImageButton45);
            this.Controls.Add(this.exImageButton44);
            this.Controls.Add(this.exImageButton43);
            this.Controls.Add(this.exImageButton42);
            this.Controls.Add(this.exImageButton41);
            this.Controls.Add(this.exImageButton40);
            this.Controls.Add(this.exImageButton39);
            this.Controls.Add(this.btStar);
            this.Controls.Add(this.btMaoHao);
            this.Controls.Add(this.exImageButton36);
            this.Controls.Add(this.exImageButton35);
            this.Controls.Add(this.exImageButton34);
            this.Controls.Add(this.exImageButton33);
            this.Controls.Add(this.exImageButton32);
            this.Controls.Add(this.exImageButton31);
            this.Controls.Add(this.exImageButton30);
            this.Controls.Add(this.exImageButton29);
            this.Controls.Add(this.exImageButton28);
            this.Controls.Add(this.exImageButton27);
            this.Controls.Add(this.exImageButton26);
            this.Controls.Add(this.exImageButton25);
            this.Controls.Add(this.exImageButton24);
            this.Controls.Add(this.exImageButton23);
            this.Controls.Add(this.exImageButton22);
            this.Controls.Add(this.exImageButton21);
            this.Controls.Add(this.exImageButton20);
            this.Controls.Add(this.exImageButton19);
            this.Controls.Add(this.exImageButton18);
            this.Controls.Add(this.exImageButton17);
            this.Controls.Add(this.exImageButton16);
            this.Controls.Add(this.exImageButton15);
            this.Controls.Add(this.btlaoshu);
            this.Controls.Add(this.exImageButton13);
            this.Controls.Add(this.exImageButton12);
            this.Controls.Add(this.exImageButton11);
            this.Controls.Add(this.exImageButton10);
            this.Controls.Add(this.exImageButton9);
            this.Controls.Add(this.exImageButton8);
            this.Controls.Add(this.exImageButton7);
            this.Controls.Add(this.exImageButton6);
            this.Controls.Add(this.exImageButton5);
            this.Controls.Add(this.exImageButton4);
            this.Controls.Add(this.exImageButton3);
            this.Controls.Add(this.exImageButton2);
            this.Controls.Add(this.exImageButton1);
            this.Name = "frmKeyBoard";
            this.Size = new System.Drawing.Size(828, 316);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ExImageButton exImageButton1;
        private ExImageButton exImageButton2;
        private ExImageButton exImageButton3;
        private ExImageButton exImageButton4;
        private ExImageButton exImageButton5;
        private ExImageButton exImageButton6;
        private ExImageButton exImageButton7;
        private ExImageButton exImageButton8;
        private ExImageButton exImageButton9;
        private ExImageButton exImageButton10;
        private ExImageButton exImageButton11;
        private ExImageButton exImageButton12;
        private ExImageButton exImageButton13;
        private ExImageButton btlaoshu;
        private ExImageButton exImageButton15;
        private ExImageButton exImageButton16;
        private ExImageButton exImageButton17;
        private ExImageButton exImageButton18;
        private ExImageButton exImageButton19;
        private ExImageButton exImageButton20;
        private ExImageButton exImageButton21;
        private ExImageButton exImageButton22;
        private ExImageButton exImageButton23;
        private ExImageButton exImageButton24;
        private ExImageButton exImageButton25;
        private ExImageButton exImageButton26;
        private ExImageButton exImageButton27;
        private ExImageButton exImageButton28;
        private ExImageButton exImageButton29;
        private ExImageButton exImageButton30;
        private ExImageButton exImageButton31;
        private ExImageButton exImageButton32;
        private ExImageButton exImageButton33;
        private ExImageButton exImageButton34;
        private ExImageButton exImageButton35;
        private ExImageButton exImageButton36;
        private ExImageButton btMaoHao;
        private ExImageButton btStar;
        private ExImageButton exImageButton39;
        private ExImageButton exImageButton40;
        private ExImageButton exImageButton41;
        private ExImageButton exImageButton42;
        private ExImageButton exImageButton43;
        private ExImageButton exImageButton44;
        private ExImageButton exImageButton45;
        private ExImageButton exImageButton46;
        private ExImageButton exImageButton47;
        private ExImageButton btGanTan;
        private ExImageButton btWenHao;
        private ExImageButton btLeftXiaoKuoHao;
        private ExImageButton btRightXiaoKuoHao;
        private ExImageButton exImageButton52;
        private ExImageButton exImageButton53;
        private ExImageButton exImageButton54;
        private ExImageButton exImageButton55;
        private ExImageButton btLeftKuoHao;
        private ExImageButton btRightKuoHao;
        private ExImageButton exImageButton58;
        private ExImageButton btHttp;
        private ExImageButton btSpace;
        private ExImageButton btKeyBoard;
        private ExSelectedButton btCaps;
        private ExImageButton btEnter;
        private ExButton leftBt;
        private ExButton rightBt;
    }
}
