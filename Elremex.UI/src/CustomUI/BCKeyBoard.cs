/*
 * Implements an on-screen keyboard that types into a TextBox it is given. Each character key's
 * Click handler passes one fixed string to InputChar, which appends it to inputValue in upper or
 * lower case depending on the isDaxie toggle. It then writes a masked copy to the bound box
 * through setTextBox. InsteadWithDot builds that mask, showing every character except the newest
 * as "●". The delete key trims inputValue and re-masks it, the case key only flips isDaxie and
 * recolours lbl_indication, and assigning textBox resets inputValue to an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    public class BCKeyBoard : UserControl
    {
        /// <summary>
        /// Target box for the masked text; may be null, in which case setTextBox writes nothing and
        /// keystrokes still build up inputValue.
        /// </summary>
        TextBox _textBox;
        /// <summary>
        /// Starts false, so typing begins in lower case; only btn_daxiaoxie_Click changes it and
        /// only InputChar reads it.
        /// </summary>
        private bool isDaxie;//判断大小写
        public BCKeyBoard()
        {
            InitializeComponent();
            
            // Set after InitializeComponent has created the keys; together with the composited
            // style in CreateParams it buffers painting of the many transparent buttons.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Setting the box discards any value typed for a previous box, but leaves the new box's
        /// own Text untouched until the next key press or delete.
        /// </summary>
        public TextBox textBox
        {
            get
            {
                return _textBox;
            }
            set
            {
                _textBox = value;
                inputValue = "";
            }
        }

        /// <summary>
        /// 设置WS_EX_COMPOSITED扩展样式
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CParams = base.CreateParams;
                // The OR keeps the extended styles the base class already set and adds only the
                // composited bit.
                CParams.ExStyle |= 0x02000000;
                return CParams;
            }
        }


        #region Events

        /// <summary>
        /// Each handler in this region forwards one literal to InputChar; letters are written
        /// lowercase here, so case is decided only in InputChar, and digits and symbols come out
        /// unchanged either way.
        /// </summary>
        private void btn_dot_Click(object sender, EventArgs e)//.
        {
            InputChar(".");
        }
        private void btn_1_Click(object sender, EventArgs e)
        {
            InputChar("1");
        }
        private void btn_2_Click(object sender, EventArgs e)
        {
            InputChar("2");
        }
        private void btn_3_Click(object sender, EventArgs e)
        {
            InputChar("3");
        }
        private void btn_4_Click(object sender, EventArgs e)
        {
            InputChar("4");
        }
        private void btn_5_Click(object sender, EventArgs e)
        {
            InputChar("5");
        }
        private void btn_6_Click(object sender, EventArgs e)
        {
            InputChar("6");
        }
        private void btn_7_Click(object sender, EventArgs e)
        {
            InputChar("7");
        }
        private void btn_8_Click(object sender, EventArgs e)
        {
            InputChar("8");
        }
        private void btn_9_Click(object sender, EventArgs e)
        {
            InputChar("9");
        }
        private void btn_0_Click(object sender, EventArgs e)
        {
            InputChar("0");
        }
        private void btn_jian_Click(object sender, EventArgs e)//-
        {
            InputChar("-");
        }
        private void btn_dengyu_Click(object sender, EventArgs e)//=
        {
            InputChar("=");
        }

        private void btn_youxiegang_Click(object sender, EventArgs e)
        {
            InputChar("\\");
        }
        private void btn_youkuohao_Click(object sender, EventArgs e)
        {
            InputChar("]");
        }
        private void btn_zuokuohao_Click(object sender, EventArgs e)
        {
            InputChar("[");
        }
        private void btn_p_Click(object sender, EventArgs e)
        {
            InputChar("p");
        }
        private void btn_o_Click(object sender, EventArgs e)
        {
            InputChar("o");
        }
        private void btn_i_Click(object sender, EventArgs e)
        {
            InputChar("i");
        }
        private void btn_u_Click(object sender, EventArgs e)
        {
            InputChar("u");
        }
        private void btn_y_Click(object sender, EventArgs e)
        {
            InputChar("y");
        }
        private void btn_t_Click(object sender, EventArgs e)
        {
            InputChar("t");
        }
        private void btn_r_Click(object sender, EventArgs e)
        {
            InputChar("r");
        }
        private void btn_e_Click(object sender, EventArgs e)
        {
            InputChar("e");
        }
        private void btn_w_Click(object sender, EventArgs e)
        {
            InputChar("w");
        }
        private void btn_q_Click(object sender, EventArgs e)
        {
            InputChar("q");
        }
       
        private void btn_email_Click(object sender, EventArgs e)//@
        {
            InputChar("@");
        }
        private void btn_zuoxiegang_Click(object sender, EventArgs e)
        {
            InputChar("/");
        }
        /// <summary>
        /// Flips case for later keys only; characters already typed keep their case. Red marks
        /// upper case and white marks lower case, matching the label's initial white.
        /// </summary>
        private void btn_daxiaoxie_Click(object sender, EventArgs e)
        {
            isDaxie = !isDaxie;
            if (isDaxie)
            {
                this.lbl_indication.ForeColor = Color.Red;
                return;
            }
            this.lbl_indication.ForeColor = Color.FromArgb(255, 255, 255);
            return;
            
        }
        private void btn_a_Click(object sender, EventArgs e)
        {
            InputChar("a");
        }
        private void btn_s_Click(object sender, EventArgs e)
        {
            InputChar("s");
        }
        private void btn_d_Click(object sender, EventArgs e)
        {
            InputChar("d");
        }
        private void btn_f_Click(object sender, EventArgs e)
        {
            InputChar("f");
        }
        private void btn_g_Click(object sender, EventArgs e)
        {
            InputChar("g");
        }
        private void btn_h_Click(object sender, EventArgs e)
        {
            InputChar("h");
        }
        private void btn_j_Click(object sender, EventArgs e)
        {
            InputChar("j");
        }
        private void btn_k_Click(object sender, EventArgs e)
        {
            InputChar("k");
        }
        private void btn_l_Click(object sender, EventArgs e)
        {
            InputChar("l");
        }
        private void btn_fenhao_Click(object sender, EventArgs e)//;
        {
            InputChar(";");
        }
        private void btn_maohao_Click(object sender, EventArgs e)//:
        {
            InputChar(":");
        }
        private void btn_kongge_Click(object sender, EventArgs e)
        {
            InputChar(" ");
        }
        private void btn_dayu_Click(object sender, EventArgs e)
        {
            InputChar(">");
        }
        private void btn_wenhao_Click(object sender, EventArgs e)//?
        {
            InputChar("?");
        }
        private void btn_gantanhao_Click(object sender, EventArgs e)//!
        {
            InputChar("!");
        }
        private void btn_juhao_Click(object sender, EventArgs e)//。
        {
            InputChar("。");
        }
        private void btn_douhao_Click(object sender, EventArgs e)
        {
            InputChar(",");
        }
        private void btn_m_Click(object sender, EventArgs e)
        {
            InputChar("m");
        }
        private void btn_n_Click(object sender, EventArgs e)
        {
            InputChar("n");
        }
        private void btn_b_Click(object sender, EventArgs e)
        {
            InputChar("b");
        }
        private void btn_v_Click(object sender, EventArgs e)
        {
            InputChar("v");
        }
        private void btn_c_Click(object sender, EventArgs e)
        {
            InputChar("c");
        }
        private void btn_x_Click(object sender, EventArgs e)
        {
            InputChar("x");
        }
        private void btn_z_Click(object sender, EventArgs e)
        {
            InputChar("z");
        }
        private void btn_xinghao_Click(object sender, EventArgs e)//*
        {
            InputChar("*");
        }
        private void btn_xiaoyu_Click(object sender, EventArgs e)
        {
            InputChar("<");
        }
        #endregion

        /// <summary>
        /// Null until textBox is first assigned or a key is pressed; the delete key treats null as
        /// empty.
        /// </summary>
        public string inputValue { get; private set; }


        /// <summary>
        /// 将值赋给文本框
        /// </summary>
        private void setTextBox(string text)
        {
            // Lets the keyboard run without a bound box; inputValue is still updated by the
            // callers.
            if (textBox != null)
            {
                textBox.Text = text;
            }
        }

        /// <summary>
        /// Removes the newest character and re-masks the rest, e.g. "abc" becomes "ab", shown as
        /// "●b". When the value is null or empty it is set to "" and the box is cleared, so
        /// repeated deletes are harmless.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(inputValue))
            {
                inputValue = inputValue.Substring(0, inputValue.Length - 1);
                setTextBox(InsteadWithDot(inputValue));
            }
            else
            {
                inputValue = "";
                setTextBox("");
            }
        }

        //判断大小写输入
        private void InputChar(string c)
        {
            // Appending to a null inputValue yields just c, so the first key works before textBox
            // is ever set. Case is applied per keystroke, e.g. a, case key, b gives "aB", shown as
            // "●B".
            if (isDaxie)
            {
                inputValue += c.ToUpper();
            }
            else
            {
                inputValue += c.ToLower();
            }
            // The whole masked string replaces the box's text on every key, so anything edited
            // directly in the box is overwritten.
            setTextBox(InsteadWithDot(inputValue));
        }

        /// <summary>
        /// Masks all but the final character, e.g. "abc" gives "●●c" and "x" gives "x". Callers
        /// pass a non-null value, since Equals on null would throw.
        /// </summary>
        private string InsteadWithDot(string str)
        {
            string tempStr = "";

            if (str.Equals(""))
            {
                return "";
            }

            // Runs Length-1 times, adding one dot per earlier character; for a single character it
            // does not run.
            for (int i = 0; i < str.Length - 1; i++)
            {
                tempStr += "●";
            }
            tempStr += str[str.Length - 1].ToString();

            return tempStr;
        }

        /// <summary>
        /// Releases the components container when it exists, then lets the base class dispose the
        /// child buttons and label.
        /// </summary>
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
        /// Container for non-visual components; the designer code below does not fill it, so
        /// Dispose checks it for null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Case indicator whose colour btn_daxiaoxie_Click switches between red and white.
        /// </summary>
        private Label lbl_indication;
        private ImageButton btn_d;
        private ImageButton btn_wenhao;
        private ImageButton btn_dot;
        private ImageButton btn_gantanhao;
        private ImageButton btn_1;
        private ImageButton btn_juhao;
        private ImageButton btn_2;
        private ImageButton btn_douhao;
        private ImageButton btn_3;
        private ImageButton btn_m;
        private ImageButton btn_4;
        private ImageButton btn_n;
        private ImageButton btn_5;
        private ImageButton btn_b;
        private ImageButton btn_6;
        private ImageButton btn_v;
        private ImageButton btn_7;
        private ImageButton btn_c;
        private ImageButton btn_8;
        private ImageButton btn_x;
        private ImageButton btn_9;
        private ImageButton btn_z;
        private ImageButton btn_0;
        private ImageButton btn_xinghao;
        private ImageButton btn_jian;
        private ImageButton btn_dayu;
        private ImageButton btn_dengyu;
        private ImageButton btn_xiaoyu;
        private ImageButton btn_delete;
        private ImageButton btn_zuoxiegang;
        private ImageButton btn_youxiegang;
        private ImageButton btn_kongge;
        private ImageButton btn_email;
        private ImageButton btn_daxiaoxie;
        private ImageButton btn_q;
        private ImageButton btn_maohao;
        private ImageButton btn_w;
        private ImageButton btn_fenhao;
        private ImageButton btn_e;
        private ImageButton btn_l;
        private ImageButton btn_r;
        private ImageButton btn_k;
        private ImageButton btn_t;
        private ImageButton btn_j;
        private ImageButton btn_y;
        private ImageButton btn_h;
        private ImageButton btn_u;
        private ImageButton btn_g;
        private ImageButton btn_i;
        private ImageButton btn_f;
        private ImageButton btn_o;
        private ImageButton btn_p;
        private ImageButton btn_s;
        private ImageButton btn_zuokuohao;
        private ImageButton btn_a;
        private ImageButton btn_youkuohao;

        /// <summary>
        /// Builds the key grid in four rows at y 9, 64, 118 and 171 on an 828 by 232 surface. Each
        /// button is flat and transparent with TabStop off, keeping it out of the tab order, and
        /// has its Click wired to the handler of the same name. Layout is suspended while controls
        /// are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_indication = new Label();
            this.btn_d = new ImageButton();
            this.btn_wenhao = new ImageButton();
            this.btn_dot = new ImageButton();
            this.btn_gantanhao = new ImageButton();
            this.btn_1 = new ImageButton();
            this.btn_juhao = new ImageButton();
            this.btn_2 = new ImageButton();
            this.btn_douhao = new ImageButton();
            this.btn_3 = new ImageButton();
            this.btn_m = new ImageButton();
            this.btn_4 = new ImageButton();
            this.btn_n = new ImageButton();
            this.btn_5 = new ImageButton();
            this.btn_b = new ImageButton();
            this.btn_6 = new ImageButton();
            this.btn_v = new ImageButton();
            this.btn_7 = new ImageButton();
            this.btn_c = new ImageButton();
            this.btn_8 = new ImageButton();
            this.btn_x = new ImageButton();
            this.btn_9 = new ImageButton();
            this.btn_z = new ImageButton();
            this.btn_0 = new ImageButton();
            this.btn_xinghao = new ImageButton();
            this.btn_jian = new ImageButton();
            this.btn_dayu = new ImageButton();
            this.btn_dengyu = new ImageButton();
            this.btn_xiaoyu = new ImageButton();
            this.btn_delete = new ImageButton();
            this.btn_zuoxiegang = new ImageButton();
            this.btn_youxiegang = new ImageButton();
            this.btn_kongge = new ImageButton();
            this.btn_email = new ImageButton();
            this.btn_daxiaoxie = new ImageButton();
            this.btn_q = new ImageButton();
            this.btn_maohao = new ImageButton();
            this.btn_w = new ImageButton();
            this.btn_fenhao = new ImageButton();
            this.btn_e = new ImageButton();
            this.btn_l = new ImageButton();
            this.btn_r = new ImageButton();
            this.btn_k = new ImageButton();
            this.btn_t = new ImageButton();
            this.btn_j = new ImageButton();
            this.btn_y = new ImageButton();
            this.btn_h = new ImageButton();
            this.btn_u = new ImageButton();
            this.btn_g = new ImageButton();
            this.btn_i = new ImageButton();
            this.btn_f = new ImageButton();
            this.btn_o = new ImageButton();
            this.btn_p = new ImageButton();
            this.btn_s = new ImageButton();
            this.btn_zuokuohao = new ImageButton();
            this.btn_a = new ImageButton();
            this.btn_youkuohao = new ImageButton();
            this.SuspendLayout();
            // 
            // lbl_indication
            // 
            this.lbl_indication.AutoSize = true;
            this.lbl_indication.BackColor = Color.Transparent;
            this.lbl_indication.Font = new Font("宋体", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_indication.ForeColor = Color.White;
            this.lbl_indication.Location = new Point(82, 123);
            this.lbl_indication.Name = "lbl_indication";
            this.lbl_indication.Size = new Size(13, 8);
            this.lbl_indication.TabIndex = 173;
            this.lbl_indication.Text = "●";
            // 
            // btn_d
            // 
            this.btn_d.BackColor = Color.Transparent;
            this.btn_d.FlatStyle = FlatStyle.Flat;
            this.btn_d.ForeColor = Color.Transparent;
            this.btn_d.Location = new Point(225, 118);
            this.btn_d.Name = "btn_d";
            this.btn_d.Size = new Size(54, 53);
            this.btn_d.TabIndex = 146;
            this.btn_d.TabStop = false;
            this.btn_d.UseVisualStyleBackColor = true;
            this.btn_d.Click += new EventHandler(this.btn_d_Click);
            // 
            // btn_wenhao
            // 
            this.btn_wenhao.BackColor = Color.Transparent;
            this.btn_wenhao.FlatStyle = FlatStyle.Flat;
            this.btn_wenhao.ForeColor = Color.Transparent;
            this.btn_wenhao.Location = new Point(699, 170);
            this.btn_wenhao.Name = "btn_wenhao";
            this.btn_wenhao.Size = new Size(54, 53);
            this.btn_wenhao.TabIndex = 172;
            this.btn_wenhao.TabStop = false;
            this.btn_wenhao.UseVisualStyleBackColor = true;
            this.btn_wenhao.Click += new EventHandler(this.btn_wenhao_Click);
            // 
            // btn_dot
            // 
            this.btn_dot.BackColor = Color.Transparent;
            this.btn_dot.FlatStyle = FlatStyle.Flat;
            this.btn_dot.ForeColor = Color.Transparent;
            this.btn_dot.Location = new Point(-1, 9);
            this.btn_dot.Name = "btn_dot";
            this.btn_dot.Size = new Size(54, 53);
            this.btn_dot.TabIndex = 117;
            this.btn_dot.TabStop = false;
            this.btn_dot.UseVisualStyleBackColor = true;
            this.btn_dot.Click += new EventHandler(this.btn_dot_Click);
            // 
            // btn_gantanhao
            // 
            this.btn_gantanhao.BackColor = Color.Transparent;
            this.btn_gantanhao.FlatStyle = FlatStyle.Flat;
            this.btn_gantanhao.ForeColor = Color.Transparent;
            this.btn_gantanhao.Location = new Point(642, 171);
            this.btn_gantanhao.Name = "btn_gantanhao";
            this.btn_gantanhao.Size = new Size(54, 53);
            this.btn_gantanhao.TabIndex = 171;
            this.btn_gantanhao.TabStop = false;
            this.btn_gantanhao.UseVisualStyleBackColor = true;
            this.btn_gantanhao.Click += new EventHandler(this.btn_gantanhao_Click);
            // 
            // btn_1
            // 
            this.btn_1.BackColor = Color.Transparent;
            this.btn_1.FlatStyle = FlatStyle.Flat;
            this.btn_1.ForeColor = Color.Transparent;
            this.btn_1.Location = new Point(56, 9);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new Size(54, 53);
            this.btn_1.TabIndex = 118;
            this.btn_1.TabStop = false;
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new EventHandler(this.btn_1_Click);
            // 
            // btn_juhao
            // 
            this.btn_juhao.BackColor = Color.Transparent;
            this.btn_juhao.FlatStyle = FlatStyle.Flat;
            this.btn_juhao.ForeColor = Color.Transparent;
            this.btn_juhao.Location = new Point(585, 171);
            this.btn_juhao.Name = "btn_juhao";
            this.btn_juhao.Size = new Size(54, 53);
            this.btn_juhao.TabIndex = 169;
            this.btn_juhao.TabStop = false;
            this.btn_juhao.UseVisualStyleBackColor = true;
            this.btn_juhao.Click += new EventHandler(this.btn_juhao_Click);
            // 
            // btn_2
            // 
            this.btn_2.BackColor = Color.Transparent;
            this.btn_2.FlatStyle = FlatStyle.Flat;
            this.btn_2.ForeColor = Color.Transparent;
            this.btn_2.Location = new Point(113, 9);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new Size(54, 53);
            this.btn_2.TabIndex = 119;
            this.btn_2.TabStop = false;
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new EventHandler(this.btn_2_Click);
            // 
            // btn_douhao
            // 
            this.btn_douhao.BackColor = Color.Transparent;
            this.btn_douhao.FlatStyle = FlatStyle.Flat;
            this.btn_douhao.ForeColor = Color.Transparent;
            this.btn_douhao.Location = new Point(529, 171);
            this.btn_douhao.Name = "btn_douhao";
            this.btn_douhao.Size = new Size(54, 53);
            this.btn_douhao.TabIndex = 170;
            this.btn_douhao.TabStop = false;
            this.btn_douhao.UseVisualStyleBackColor = true;
            this.btn_douhao.Click += new EventHandler(this.btn_douhao_Click);
            // 
            // btn_3
            // 
            this.btn_3.BackColor = Color.Transparent;
            this.btn_3.FlatStyle = FlatStyle.Flat;
            this.btn_3.ForeColor = Color.Transparent;
            this.btn_3.Location = new Point(169, 9);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new Size(54, 53);
            this.btn_3.TabIndex = 120;
            this.btn_3.TabStop = false;
            this.btn_3.UseVisualStyleBackColor = true;
            this.btn_3.Click += new EventHandler(this.btn_3_Click);
            // 
            // btn_m
            // 
            this.btn_m.BackColor = Color.Transparent;
            this.btn_m.FlatStyle = FlatStyle.Flat;
            this.btn_m.ForeColor = Color.Transparent;
            this.btn_m.Location = new Point(471, 171);
            this.btn_m.Name = "btn_m";
            this.btn_m.Size = new Size(54, 53);
            this.btn_m.TabIndex = 168;
            this.btn_m.TabStop = false;
            this.btn_m.UseVisualStyleBackColor = true;
            this.btn_m.Click += new EventHandler(this.btn_m_Click);
            // 
            // btn_4
            // 
            this.btn_4.BackColor = Color.Transparent;
            this.btn_4.FlatStyle = FlatStyle.Flat;
            this.btn_4.ForeColor = Color.Transparent;
            this.btn_4.Location = new Point(226, 9);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new Size(54, 53);
            this.btn_4.TabIndex = 122;
            this.btn_4.TabStop = false;
            this.btn_4.UseVisualStyleBackColor = true;
            this.btn_4.Click += new EventHandler(this.btn_4_Click);
            // 
            // btn_n
            // 
            this.btn_n.BackColor = Color.Transparent;
            this.btn_n.FlatStyle = FlatStyle.Flat;
            this.btn_n.ForeColor = Color.Transparent;
            this.btn_n.Location = new Point(415, 171);
            this.btn_n.Name = "btn_n";
            this.btn_n.Size = new Size(54, 53);
            this.btn_n.TabIndex = 166;
            this.btn_n.TabStop = false;
            this.btn_n.UseVisualStyleBackColor = true;
            this.btn_n.Click += new EventHandler(this.btn_n_Click);
            // 
            // btn_5
            // 
            this.btn_5.BackColor = Color.Transparent;
            this.btn_5.FlatStyle = FlatStyle.Flat;
            this.btn_5.ForeColor = Color.Transparent;
            this.btn_5.Location = new Point(283, 9);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new Size(54, 53);
            this.btn_5.TabIndex = 121;
            this.btn_5.TabStop = false;
            this.btn_5.UseVisualStyleBackColor = true;
            this.btn_5.Click += new EventHandler(this.btn_5_Click);
            // 
            // btn_b
            // 
            this.btn_b.BackColor = Color.Transparent;
            this.btn_b.FlatStyle = FlatStyle.Flat;
            this.btn_b.ForeColor = Color.Transparent;
            this.btn_b.Location = new Point(359, 171);
            this.btn_b.Name = "btn_b";
            this.btn_b.Size = new Size(54, 53);
            this.btn_b.TabIndex = 167;
            this.btn_b.TabStop = false;
            this.btn_b.UseVisualStyleBackColor = true;
            this.btn_b.Click += new EventHandler(this.btn_b_Click);
            // 
            // btn_6
            // 
            this.btn_6.BackColor = Color.Transparent;
            this.btn_6.FlatStyle = FlatStyle.Flat;
            this.btn_6.ForeColor = Color.Transparent;
            this.btn_6.Location = new Point(340, 9);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new Size(54, 53);
            this.btn_6.TabIndex = 124;
            this.btn_6.TabStop = false;
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Click += new EventHandler(this.btn_6_Click);
            // 
            // btn_v
            // 
            this.btn_v.BackColor = Color.Transparent;
            this.btn_v.FlatStyle = FlatStyle.Flat;
            this.btn_v.ForeColor = Color.Transparent;
            this.btn_v.Location = new Point(302, 171);
            this.btn_v.Name = "btn_v";
            this.btn_v.Size = new Size(54, 53);
            this.btn_v.TabIndex = 164;
            this.btn_v.TabStop = false;
            this.btn_v.UseVisualStyleBackColor = true;
            this.btn_v.Click += new EventHandler(this.btn_v_Click);
            // 
            // btn_7
            // 
            this.btn_7.BackColor = Color.Transparent;
            this.btn_7.FlatStyle = FlatStyle.Flat;
            this.btn_7.ForeColor = Color.Transparent;
            this.btn_7.Location = new Point(396, 9);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new Size(54, 53);
            this.btn_7.TabIndex = 123;
            this.btn_7.TabStop = false;
            this.btn_7.UseVisualStyleBackColor = true;
            this.btn_7.Click += new EventHandler(this.btn_7_Click);
            // 
            // btn_c
            // 
            this.btn_c.BackColor = Color.Transparent;
            this.btn_c.FlatStyle = FlatStyle.Flat;
            this.btn_c.ForeColor = Color.Transparent;
            this.btn_c.Location = new Point(245, 171);
            this.btn_c.Name = "btn_c";
            this.btn_c.Size = new Size(54, 53);
            this.btn_c.TabIndex = 165;
            this.btn_c.TabStop = false;
            this.btn_c.UseVisualStyleBackColor = true;
            this.btn_c.Click += new EventHandler(this.btn_c_Click);
            // 
            // btn_8
            // 
            this.btn_8.BackColor = Color.Transparent;
            this.btn_8.FlatStyle = FlatStyle.Flat;
            this.btn_8.ForeColor = Color.Transparent;
            this.btn_8.Location = new Point(454, 9);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new Size(54, 53);
            this.btn_8.TabIndex = 125;
            this.btn_8.TabStop = false;
            this.btn_8.UseVisualStyleBackColor = true;
            this.btn_8.Click += new EventHandler(this.btn_8_Click);
            // 
            // btn_x
            // 
            this.btn_x.BackColor = Color.Transparent;
            this.btn_x.FlatStyle = FlatStyle.Flat;
            this.btn_x.ForeColor = Color.Transparent;
            this.btn_x.Location = new Point(189, 171);
            this.btn_x.Name = "btn_x";
            this.btn_x.Size = new Size(54, 53);
            this.btn_x.TabIndex = 161;
            this.btn_x.TabStop = false;
            this.btn_x.UseVisualStyleBackColor = true;
            this.btn_x.Click += new EventHandler(this.btn_x_Click);
            // 
            // btn_9
            // 
            this.btn_9.BackColor = Color.Transparent;
            this.btn_9.FlatStyle = FlatStyle.Flat;
            this.btn_9.ForeColor = Color.Transparent;
            this.btn_9.Location = new Point(510, 9);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new Size(54, 53);
            this.btn_9.TabIndex = 127;
            this.btn_9.TabStop = false;
            this.btn_9.UseVisualStyleBackColor = true;
            this.btn_9.Click += new EventHandler(this.btn_9_Click);
            // 
            // btn_z
            // 
            this.btn_z.BackColor = Color.Transparent;
            this.btn_z.FlatStyle = FlatStyle.Flat;
            this.btn_z.ForeColor = Color.Transparent;
            this.btn_z.Location = new Point(132, 171);
            this.btn_z.Name = "btn_z";
            this.btn_z.Size = new Size(54, 53);
            this.btn_z.TabIndex = 162;
            this.btn_z.TabStop = false;
            this.btn_z.UseVisualStyleBackColor = true;
            this.btn_z.Click += new EventHandler(this.btn_z_Click);
            // 
            // btn_0
            // 
            this.btn_0.BackColor = Color.Transparent;
            this.btn_0.FlatStyle = FlatStyle.Flat;
            this.btn_0.ForeColor = Color.Transparent;
            this.btn_0.Location = new Point(567, 9);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new Size(54, 53);
            this.btn_0.TabIndex = 126;
            this.btn_0.TabStop = false;
            this.btn_0.UseVisualStyleBackColor = true;
            this.btn_0.Click += new EventHandler(this.btn_0_Click);
            // 
            // btn_xinghao
            // 
            this.btn_xinghao.BackColor = Color.Transparent;
            this.btn_xinghao.FlatStyle = FlatStyle.Flat;
            this.btn_xinghao.ForeColor = Color.Transparent;
            this.btn_xinghao.Location = new Point(75, 171);
            this.btn_xinghao.Name = "btn_xinghao";
            this.btn_xinghao.Size = new Size(54, 53);
            this.btn_xinghao.TabIndex = 163;
            this.btn_xinghao.TabStop = false;
            this.btn_xinghao.UseVisualStyleBackColor = true;
            this.btn_xinghao.Click += new EventHandler(this.btn_xinghao_Click);
            // 
            // btn_jian
            // 
            this.btn_jian.BackColor = Color.Transparent;
            this.btn_jian.FlatStyle = FlatStyle.Flat;
            this.btn_jian.ForeColor = Color.Transparent;
            this.btn_jian.Location = new Point(624, 9);
            this.btn_jian.Name = "btn_jian";
            this.btn_jian.Size = new Size(54, 53);
            this.btn_jian.TabIndex = 129;
            this.btn_jian.TabStop = false;
            this.btn_jian.UseVisualStyleBackColor = true;
            this.btn_jian.Click += new EventHandler(this.btn_jian_Click);
            // 
            // btn_dayu
            // 
            this.btn_dayu.BackColor = Color.Transparent;
            this.btn_dayu.FlatStyle = FlatStyle.Flat;
            this.btn_dayu.ForeColor = Color.Transparent;
            this.btn_dayu.Location = new Point(756, 171);
            this.btn_dayu.Name = "btn_dayu";
            this.btn_dayu.Size = new Size(72, 52);
            this.btn_dayu.TabIndex = 160;
            this.btn_dayu.TabStop = false;
            this.btn_dayu.UseVisualStyleBackColor = true;
            this.btn_dayu.Click += new EventHandler(this.btn_dayu_Click);
            // 
            // btn_dengyu
            // 
            this.btn_dengyu.BackColor = Color.Transparent;
            this.btn_dengyu.FlatStyle = FlatStyle.Flat;
            this.btn_dengyu.ForeColor = Color.Transparent;
            this.btn_dengyu.Location = new Point(681, 9);
            this.btn_dengyu.Name = "btn_dengyu";
            this.btn_dengyu.Size = new Size(54, 53);
            this.btn_dengyu.TabIndex = 128;
            this.btn_dengyu.TabStop = false;
            this.btn_dengyu.UseVisualStyleBackColor = true;
            this.btn_dengyu.Click += new EventHandler(this.btn_dengyu_Click);
            // 
            // btn_xiaoyu
            // 
            this.btn_xiaoyu.BackColor = Color.Transparent;
            this.btn_xiaoyu.FlatStyle = FlatStyle.Flat;
            this.btn_xiaoyu.ForeColor = Color.Transparent;
            this.btn_xiaoyu.Location = new Point(-1, 171);
            this.btn_xiaoyu.Name = "btn_xiaoyu";
            this.btn_xiaoyu.Size = new Size(72, 52);
            this.btn_xiaoyu.TabIndex = 159;
            this.btn_xiaoyu.TabStop = false;
            this.btn_xiaoyu.UseVisualStyleBackColor = true;
            this.btn_xiaoyu.Click += new EventHandler(this.btn_xiaoyu_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = Color.Transparent;
            this.btn_delete.FlatStyle = FlatStyle.Flat;
            this.btn_delete.ForeColor = Color.Transparent;
            this.btn_delete.Location = new Point(738, 9);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(91, 53);
            this.btn_delete.TabIndex = 130;
            this.btn_delete.TabStop = false;
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // btn_zuoxiegang
            // 
            this.btn_zuoxiegang.BackColor = Color.Transparent;
            this.btn_zuoxiegang.FlatStyle = FlatStyle.Flat;
            this.btn_zuoxiegang.ForeColor = Color.Transparent;
            this.btn_zuoxiegang.Location = new Point(-1, 64);
            this.btn_zuoxiegang.Name = "btn_zuoxiegang";
            this.btn_zuoxiegang.Size = new Size(44, 52);
            this.btn_zuoxiegang.TabIndex = 131;
            this.btn_zuoxiegang.TabStop = false;
            this.btn_zuoxiegang.UseVisualStyleBackColor = true;
            this.btn_zuoxiegang.Click += new EventHandler(this.btn_zuoxiegang_Click);
            // 
            // btn_youxiegang
            // 
            this.btn_youxiegang.BackColor = Color.Transparent;
            this.btn_youxiegang.FlatStyle = FlatStyle.Flat;
            this.btn_youxiegang.ForeColor = Color.Transparent;
            this.btn_youxiegang.Location = new Point(784, 64);
            this.btn_youxiegang.Name = "btn_youxiegang";
            this.btn_youxiegang.Size = new Size(44, 52);
            this.btn_youxiegang.TabIndex = 132;
            this.btn_youxiegang.TabStop = false;
            this.btn_youxiegang.UseVisualStyleBackColor = true;
            this.btn_youxiegang.Click += new EventHandler(this.btn_youxiegang_Click);
            // 
            // btn_kongge
            // 
            this.btn_kongge.BackColor = Color.Transparent;
            this.btn_kongge.FlatStyle = FlatStyle.Flat;
            this.btn_kongge.ForeColor = Color.Transparent;
            this.btn_kongge.Location = new Point(736, 118);
            this.btn_kongge.Name = "btn_kongge";
            this.btn_kongge.Size = new Size(92, 52);
            this.btn_kongge.TabIndex = 158;
            this.btn_kongge.TabStop = false;
            this.btn_kongge.UseVisualStyleBackColor = true;
            this.btn_kongge.Click += new EventHandler(this.btn_kongge_Click);
            // 
            // btn_email
            // 
            this.btn_email.BackColor = Color.Transparent;
            this.btn_email.FlatStyle = FlatStyle.Flat;
            this.btn_email.ForeColor = Color.Transparent;
            this.btn_email.Location = new Point(46, 64);
            this.btn_email.Name = "btn_email";
            this.btn_email.Size = new Size(54, 53);
            this.btn_email.TabIndex = 135;
            this.btn_email.TabStop = false;
            this.btn_email.UseVisualStyleBackColor = true;
            this.btn_email.Click += new EventHandler(this.btn_email_Click);
            // 
            // btn_daxiaoxie
            // 
            this.btn_daxiaoxie.BackColor = Color.Transparent;
            this.btn_daxiaoxie.FlatStyle = FlatStyle.Flat;
            this.btn_daxiaoxie.ForeColor = Color.Transparent;
            this.btn_daxiaoxie.Location = new Point(-1, 118);
            this.btn_daxiaoxie.Name = "btn_daxiaoxie";
            this.btn_daxiaoxie.Size = new Size(110, 52);
            this.btn_daxiaoxie.TabIndex = 157;
            this.btn_daxiaoxie.TabStop = false;
            this.btn_daxiaoxie.UseVisualStyleBackColor = true;
            this.btn_daxiaoxie.Click += new EventHandler(this.btn_daxiaoxie_Click);
            // 
            // btn_q
            // 
            this.btn_q.BackColor = Color.Transparent;
            this.btn_q.FlatStyle = FlatStyle.Flat;
            this.btn_q.ForeColor = Color.Transparent;
            this.btn_q.Location = new Point(103, 64);
            this.btn_q.Name = "btn_q";
            this.btn_q.Size = new Size(54, 53);
            this.btn_q.TabIndex = 136;
            this.btn_q.TabStop = false;
            this.btn_q.UseVisualStyleBackColor = true;
            this.btn_q.Click += new EventHandler(this.btn_q_Click);
            // 
            // btn_maohao
            // 
            this.btn_maohao.BackColor = Color.Transparent;
            this.btn_maohao.FlatStyle = FlatStyle.Flat;
            this.btn_maohao.ForeColor = Color.Transparent;
            this.btn_maohao.Location = new Point(679, 118);
            this.btn_maohao.Name = "btn_maohao";
            this.btn_maohao.Size = new Size(54, 53);
            this.btn_maohao.TabIndex = 155;
            this.btn_maohao.TabStop = false;
            this.btn_maohao.UseVisualStyleBackColor = true;
            this.btn_maohao.Click += new EventHandler(this.btn_maohao_Click);
            // 
            // btn_w
            // 
            this.btn_w.BackColor = Color.Transparent;
            this.btn_w.FlatStyle = FlatStyle.Flat;
            this.btn_w.ForeColor = Color.Transparent;
            this.btn_w.Location = new Point(159, 64);
            this.btn_w.Name = "btn_w";
            this.btn_w.Size = new Size(54, 53);
            this.btn_w.TabIndex = 133;
            this.btn_w.TabStop = false;
            this.btn_w.UseVisualStyleBackColor = true;
            this.btn_w.Click += new EventHandler(this.btn_w_Click);
            // 
            // btn_fenhao
            // 
            this.btn_fenhao.BackColor = Color.Transparent;
            this.btn_fenhao.FlatStyle = FlatStyle.Flat;
            this.btn_fenhao.ForeColor = Color.Transparent;
            this.btn_fenhao.Location = new Point(623, 118);
            this.btn_fenhao.Name = "btn_fenhao";
            this.btn_fenhao.Size = new Size(54, 53);
            this.btn_fenhao.TabIndex = 156;
            this.btn_fenhao.TabStop = false;
            this.btn_fenhao.UseVisualStyleBackColor = true;
            this.btn_fenhao.Click += new EventHandler(this.btn_fenhao_Click);
            // 
            // btn_e
            // 
            this.btn_e.BackColor = Color.Transparent;
            this.btn_e.FlatStyle = FlatStyle.Flat;
            this.btn_e.ForeColor = Color.Transparent;
            this.btn_e.Location = new Point(216, 64);
            this.btn_e.Name = "btn_e";
            this.btn_e.Size = new Size(54, 53);
            this.btn_e.TabIndex = 134;
            this.btn_e.TabStop = false;
            this.btn_e.UseVisualStyleBackColor = true;
            this.btn_e.Click += new EventHandler(this.btn_e_Click);
            // 
            // btn_l
            // 
            this.btn_l.BackColor = Color.Transparent;
            this.btn_l.FlatStyle = FlatStyle.Flat;
            this.btn_l.ForeColor = Color.Transparent;
            this.btn_l.Location = new Point(565, 118);
            this.btn_l.Name = "btn_l";
            this.btn_l.Size = new Size(54, 53);
            this.btn_l.TabIndex = 154;
            this.btn_l.TabStop = false;
            this.btn_l.UseVisualStyleBackColor = true;
            this.btn_l.Click += new EventHandler(this.btn_l_Click);
            // 
            // btn_r
            // 
            this.btn_r.BackColor = Color.Transparent;
            this.btn_r.FlatStyle = FlatStyle.Flat;
            this.btn_r.ForeColor = Color.Transparent;
            this.btn_r.Location = new Point(273, 64);
            this.btn_r.Name = "btn_r";
            this.btn_r.Size = new Size(54, 53);
            this.btn_r.TabIndex = 138;
            this.btn_r.TabStop = false;
            this.btn_r.UseVisualStyleBackColor = true;
            this.btn_r.Click += new EventHandler(this.btn_r_Click);
            // 
            // btn_k
            // 
            this.btn_k.BackColor = Color.Transparent;
            this.btn_k.FlatStyle = FlatStyle.Flat;
            this.btn_k.ForeColor = Color.Transparent;
            this.btn_k.Location = new Point(509, 118);
            this.btn_k.Name = "btn_k";
            this.btn_k.Size = new Size(54, 53);
            this.btn_k.TabIndex = 152;
            this.btn_k.TabStop = false;
            this.btn_k.UseVisualStyleBackColor = true;
            this.btn_k.Click += new EventHandler(this.btn_k_Click);
            // 
            // btn_t
            // 
            this.btn_t.BackColor = Color.Transparent;
            this.btn_t.FlatStyle = FlatStyle.Flat;
            this.btn_t.ForeColor = Color.Transparent;
            this.btn_t.Location = new Point(330, 64);
            this.btn_t.Name = "btn_t";
            this.btn_t.Size = new Size(54, 53);
            this.btn_t.TabIndex = 137;
            this.btn_t.TabStop = false;
            this.btn_t.UseVisualStyleBackColor = true;
            this.btn_t.Click += new EventHandler(this.btn_t_Click);
            // 
            // btn_j
            // 
            this.btn_j.BackColor = Color.Transparent;
            this.btn_j.FlatStyle = FlatStyle.Flat;
            this.btn_j.ForeColor = Color.Transparent;
            this.btn_j.Location = new Point(452, 118);
            this.btn_j.Name = "btn_j";
            this.btn_j.Size = new Size(54, 53);
            this.btn_j.TabIndex = 153;
            this.btn_j.TabStop = false;
            this.btn_j.UseVisualStyleBackColor = true;
            this.btn_j.Click += new EventHandler(this.btn_j_Click);
            // 
            // btn_y
            // 
            this.btn_y.BackColor = Color.Transparent;
            this.btn_y.FlatStyle = FlatStyle.Flat;
            this.btn_y.ForeColor = Color.Transparent;
            this.btn_y.Location = new Point(386, 64);
            this.btn_y.Name = "btn_y";
            this.btn_y.Size = new Size(54, 53);
            this.btn_y.TabIndex = 140;
            this.btn_y.TabStop = false;
            this.btn_y.UseVisualStyleBackColor = true;
            this.btn_y.Click += new EventHandler(this.btn_y_Click);
            // 
            // btn_h
            // 
            this.btn_h.BackColor = Color.Transparent;
            this.btn_h.FlatStyle = FlatStyle.Flat;
            this.btn_h.ForeColor = Color.Transparent;
            this.btn_h.Location = new Point(395, 118);
            this.btn_h.Name = "btn_h";
            this.btn_h.Size = new Size(54, 53);
            this.btn_h.TabIndex = 150;
            this.btn_h.TabStop = false;
            this.btn_h.UseVisualStyleBackColor = true;
            this.btn_h.Click += new EventHandler(this.btn_h_Click);
            // 
            // btn_u
            // 
            this.btn_u.BackColor = Color.Transparent;
            this.btn_u.FlatStyle = FlatStyle.Flat;
            this.btn_u.ForeColor = Color.Transparent;
            this.btn_u.Location = new Point(443, 64);
            this.btn_u.Name = "btn_u";
            this.btn_u.Size = new Size(54, 53);
            this.btn_u.TabIndex = 139;
            this.btn_u.TabStop = false;
            this.btn_u.UseVisualStyleBackColor = true;
            this.btn_u.Click += new EventHandler(this.btn_u_Click);
            // 
            // btn_g
            // 
            this.btn_g.BackColor = Color.Transparent;
            this.btn_g.FlatStyle = FlatStyle.Flat;
            this.btn_g.ForeColor = Color.Transparent;
            this.btn_g.Location = new Point(339, 118);
            this.btn_g.Name = "btn_g";
            this.btn_g.Size = new Size(54, 53);
            this.btn_g.TabIndex = 151;
            this.btn_g.TabStop = false;
            this.btn_g.UseVisualStyleBackColor = true;
            this.btn_g.Click += new EventHandler(this.btn_g_Click);
            // 
            // btn_i
            // 
            this.btn_i.BackColor = Color.Transparent;
            this.btn_i.FlatStyle = FlatStyle.Flat;
            this.btn_i.ForeColor = Color.Transparent;
            this.btn_i.Location = new Point(500, 64);
            this.btn_i.Name = "btn_i";
            this.btn_i.Size = new Size(54, 53);
            this.btn_i.TabIndex = 141;
            this.btn_i.TabStop = false;
            this.btn_i.UseVisualStyleBackColor = true;
            this.btn_i.Click += new EventHandler(this.btn_i_Click);
            // 
            // btn_f
            // 
            this.btn_f.BackColor = Color.Transparent;
            this.btn_f.FlatStyle = FlatStyle.Flat;
            this.btn_f.ForeColor = Color.Transparent;
            this.btn_f.Location = new Point(282, 118);
            this.btn_f.Name = "btn_f";
            this.btn_f.Size = new Size(54, 53);
            this.btn_f.TabIndex = 147;
            this.btn_f.TabStop = false;
            this.btn_f.UseVisualStyleBackColor = true;
            this.btn_f.Click += new EventHandler(this.btn_f_Click);
            // 
            // btn_o
            // 
            this.btn_o.BackColor = Color.Transparent;
            this.btn_o.FlatStyle = FlatStyle.Flat;
            this.btn_o.ForeColor = Color.Transparent;
            this.btn_o.Location = new Point(556, 64);
            this.btn_o.Name = "btn_o";
            this.btn_o.Size = new Size(54, 53);
            this.btn_o.TabIndex = 143;
            this.btn_o.TabStop = false;
            this.btn_o.UseVisualStyleBackColor = true;
            this.btn_o.Click += new EventHandler(this.btn_o_Click);
            // 
            // btn_p
            // 
            this.btn_p.BackColor = Color.Transparent;
            this.btn_p.FlatStyle = FlatStyle.Flat;
            this.btn_p.ForeColor = Color.Transparent;
            this.btn_p.Location = new Point(614, 64);
            this.btn_p.Name = "btn_p";
            this.btn_p.Size = new Size(54, 53);
            this.btn_p.TabIndex = 142;
            this.btn_p.TabStop = false;
            this.btn_p.UseVisualStyleBackColor = true;
            this.btn_p.Click += new EventHandler(this.btn_p_Click);
            // 
            // btn_s
            // 
            this.btn_s.BackColor = Color.Transparent;
            this.btn_s.FlatStyle = FlatStyle.Flat;
            this.btn_s.ForeColor = Color.Transparent;
            this.btn_s.Location = new Point(168, 118);
            this.btn_s.Name = "btn_s";
            this.btn_s.Size = new Size(54, 53);
            this.btn_s.TabIndex = 149;
            this.btn_s.TabStop = false;
            this.btn_s.UseVisualStyleBackColor = true;
            this.btn_s.Click += new EventHandler(this.btn_s_Click);
            // 
            // btn_zuokuohao
            // 
            this.btn_zuokuohao.BackColor = Color.Transparent;
            this.btn_zuokuohao.FlatStyle = FlatStyle.Flat;
            this.btn_zuokuohao.ForeColor = Color.Transparent;
            this.btn_zuokuohao.Location = new Point(670, 64);
            this.btn_zuokuohao.Name = "btn_zuokuohao";
            this.btn_zuokuohao.Size = new Size(54, 53);
            this.btn_zuokuohao.TabIndex = 145;
            this.btn_zuokuohao.TabStop = false;
            this.btn_zuokuohao.UseVisualStyleBackColor = true;
            this.btn_zuokuohao.Click += new EventHandler(this.btn_zuokuohao_Click);
            // 
            // btn_a
            // 
            this.btn_a.BackColor = Color.Transparent;
            this.btn_a.FlatStyle = FlatStyle.Flat;
            this.btn_a.ForeColor = Color.Transparent;
            this.btn_a.Location = new Point(111, 118);
            this.btn_a.Name = "btn_a";
            this.btn_a.Size = new Size(54, 53);
            this.btn_a.TabIndex = 148;
            this.btn_a.TabStop = false;
            this.btn_a.UseVisualStyleBackColor = true;
            this.btn_a.Click += new EventHandler(this.btn_a_Click);
            // 
            // btn_youkuohao
            // 
            this.btn_youkuohao.BackColor = Color.Transparent;
            this.btn_youkuohao.FlatStyle = FlatStyle.Flat;
            this.btn_youkuohao.ForeColor = Color.Transparent;
            this.btn_youkuohao.Location = new Point(727, 64);
            this.btn_youkuohao.Name = "btn_youkuohao";
            this.btn_youkuohao.Size = new Size(54, 53);
            this.btn_youkuohao.TabIndex = 144;
            this.btn_youkuohao.TabStop = false;
            this.btn_youkuohao.UseVisualStyleBackColor = true;
            this.btn_youkuohao.Click += new EventHandler(this.btn_youkuohao_Click);
            // 
            // BCKeyBoard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lbl_indication);
            this.Controls.Add(this.btn_d);
            this.Controls.Add(this.btn_wenhao);
            this.Controls.Add(this.btn_dot);
            this.Controls.Add(this.btn_gantanhao);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.btn_juhao);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_douhao);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_m);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_n);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_b);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btn_v);
            this.Controls.Add(this.btn_7);
            this.Controls.Add(this.btn_c);
            this.Controls.Add(this.btn_8);
            this.Controls.Add(this.btn_x);
            this.Controls.Add(this.btn_9);
            this.Controls.Add(this.btn_z);
            this.Controls.Add(this.btn_0);
            this.Controls.Add(this.btn_xinghao);
            this.Controls.Add(this.btn_jian);
            this.Controls.Add(this.btn_dayu);
            this.Controls.Add(this.btn_dengyu);
            this.Controls.Add(this.btn_xiaoyu);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_zuoxiegang);
            this.Controls.Add(this.btn_youxiegang);
            this.Controls.Add(this.btn_kongge);
            this.Controls.Add(this.btn_email);
            this.Controls.Add(this.btn_daxiaoxie);
            this.Controls.Add(this.btn_q);
            this.Controls.Add(this.btn_maohao);
            this.Controls.Add(this.btn_w);
            this.Controls.Add(this.btn_fenhao);
            this.Controls.Add(this.btn_e);
            this.Controls.Add(this.btn_l);
            this.Controls.Add(this.btn_r);
            this.Controls.Add(this.btn_k);
            this.Controls.Add(this.btn_t);
            this.Controls.Add(this.btn_j);
            this.Controls.Add(this.btn_y);
            this.Controls.Add(this.btn_h);
            this.Controls.Add(this.btn_u);
            this.Controls.Add(this.btn_g);
            this.Controls.Add(this.btn_i);
            this.Controls.Add(this.btn_f);
            this.Controls.Add(this.btn_o);
            this.Controls.Add(this.btn_p);
            this.Controls.Add(this.btn_s);
            this.Controls.Add(this.btn_zuokuohao);
            this.Controls.Add(this.btn_a);
            this.Controls.Add(this.btn_youkuohao);
            this.Name = "BCKeyBoard";
            this.Size = new Size(828, 232);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
