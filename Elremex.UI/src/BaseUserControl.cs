/*
 * Base user control for pages that a host shows and hides through onShow and onHide, which focus
 * the control and start or stop an optional timer that subclasses assign. It double-buffers
 * painting and, unless a subclass turns RelaseWithbuffer off, adds the composited window style
 * when its handle is created. Protected helpers build layout info objects for labels, image
 * buttons and text boxes, and marshal delegates onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Elremex.UI.CustomModel;
using Elremex.UI.CustomUI;
namespace Elremex.UI
{
    public class BaseUserControl : UserControl, IForm
    {
        public BaseUserControl()
            : base()
        {
            InitializeComponent();
            // Double buffering and ImageLayout.None, which draws the background image once at
            // top-left and unscaled, cut redraw flicker.
            this.DoubleBuffered = true;
            this.BackgroundImageLayout = ImageLayout.None;
        }

        /// <summary>
        /// 释放的时候是否需要消除窗口闪烁
        /// 主界面释放和Loading窗口释放的时候不需要消除窗口闪烁
        /// 否则主界面会强制最大化
        /// </summary>
        protected virtual bool RelaseWithbuffer
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // CreateParams is read when the window handle is made, so the value of
                // RelaseWithbuffer matters only for handles created afterwards.
                if (RelaseWithbuffer)
                {
                    handleParam.ExStyle |= 0x02000000;//WS_EX_COMPOSITED       //Prevents flickering
                }
                return handleParam;
            }
        }

        public string UIName
        {
            get;
            set;
        }

        /// <summary>
        /// Each create helper calls setLayout on a new info object with the given control, and the
        /// button and text box helpers also set displayName to the title.
        /// </summary>
        protected LabelControlInfo createLabelControl(Label lb)
        {
            LabelControlInfo info = new LabelControlInfo();
            info.setLayout(lb);
            return info;
        }
        protected ButtonControlInfo createButtonControl(ImageButton bt, String imagePath, String title)
        {
            ButtonControlInfo info = new ButtonControlInfo();
            info.setLayout(bt, imagePath);
            info.displayName = title;
            return info;
        }


        

        /// <summary>
        /// Invoke blocks until the action has run on the control's UI thread, while invokeAsyn
        /// posts it with BeginInvoke and returns at once, and both need the window handle to exist.
        /// </summary>
        protected void invoke(Action action)
        {
            this.Invoke(action);
        }
        protected void invokeAsyn(Action action)
        {
            this.BeginInvoke(action);
        }

        protected TextBoxControllerInfo createTextBoxControl(TextBoxWithBorder bt, String title)
        {
            TextBoxControllerInfo info = new TextBoxControllerInfo();
            info.setLayout(bt);
            info.displayName = title;
            return info;
        }
        protected ColorTextBoxControllerInfo createColorTextBoxControl(TextBoxWithBorder bt, String title)
        {
            ColorTextBoxControllerInfo info = new ColorTextBoxControllerInfo();
            info.setLayout(bt);
            info.displayName = title;
            return info;
        }
      
      

        protected virtual void loadController()
        {

        }
        /// <summary>
        /// 是否最大化后显示本页面
        /// A. 是的，(默认)
        /// B. 没有
        /// </summary>
        public virtual bool max { get { return true; } }
        /// <summary>
        /// timer stays null unless a subclass assigns it, hence the null checks here and in onShow.
        /// </summary>
        public virtual void onHide() 
        {
            if (timer != null)
            {
                
                timer.Enabled = false;
            }

        }
        public virtual void onShow()
        {

            // Gives the page keyboard focus each time it is shown, before its timer restarts.
            this.Focus();
            if (timer != null)
            {

                timer.Enabled = true;
            }



        }
        public virtual void callSubFun()
        {
        }
        public virtual void executeFun()
        {
        }
        protected System.Windows.Forms.Timer timer;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
