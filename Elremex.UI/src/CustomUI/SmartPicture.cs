/*
 * Shows a picture that is either static or an animated GIF. For a static file, init adds a
 * PictureBox that fills the control. For a GIF, init starts ImageAnimator, whose frame-change
 * callback invalidates the control, and OnPaint then advances the frame and draws it stretched to
 * the control. ShowPicture toggles visibility and, for GIFs, starts or stops the animation with
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    public class SmartPicture : UserControl
    {
        public SmartPicture()
        {
            InitializeComponent();
            // User painting with double buffering lets GIF frames redraw without flicker.
            SetStyle((ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer), true);
        }

        PictureBox box = null;
        /// <summary>
        /// Sets up a GIF from an Image that is already loaded but does not start it; BeginAnimate
        /// or setting ShowPicture to true does that.
        /// </summary>
        public void initGif(Image image)
        {
            m_img = image;
            gifImage = true;
            evtHandler = new EventHandler(OnImageAnimate);
        }
        public void init(string filename)
        {
            if (!string.IsNullOrWhiteSpace(filename))
            {
                m_img = Image.FromFile(filename);
                // Only the end of the name is checked, ignoring case, so a.GIF counts as animated
                // and every other file is shown as a static image.
                if (filename.EndsWith("gif", StringComparison.InvariantCultureIgnoreCase))
                {
                    gifImage = true;
                    evtHandler = new EventHandler(OnImageAnimate);
                    BeginAnimate();
                }
                else
                {
                    box = new PictureBox();
                    box.BackgroundImage = m_img;
                    box.Dock = DockStyle.Fill; 
                    this.Controls.Add(box);
                }
            }
        }
        private Image m_img = null;
        private bool gifImage = false;//是否是gif图片 需要动态加载
        private EventHandler evtHandler;
        private IContainer components = null;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Static images are drawn by the child PictureBox, so nothing is painted here for
            // them.
            if (!gifImage)
            {
                return;
            }
            if (m_img != null)
            {
                UpdateImage();
                e.Graphics.DrawImage(m_img, new Rectangle(0, 0, this.Width, this.Height));
            }
        }
        /// <summary>
        /// 开始动画
        /// </summary>
        public void BeginAnimate()
        {
            if (m_img != null)
            {
                ImageAnimator.Animate(m_img, evtHandler);
            }
        }

        /// <summary>
        /// Runs on each frame change; Invalidate queues a repaint so OnPaint draws the next frame.
        /// </summary>
        private void OnImageAnimate(object sender, EventArgs e)
        {
            this.Invalidate();
        }
        /// <summary>
        /// 更新图片帧
        /// </summary>
        private void UpdateImage()
        {
            ImageAnimator.UpdateFrames(m_img);
        }
        /// <summary>
        /// 停止动画
        /// </summary>
        public void StopAnimate()
        {
            ImageAnimator.StopAnimate(m_img, evtHandler);
        }


        public bool ShowPicture
        {
            set
            {
                this.Visible = value;
                if (gifImage)
                {
                    if (value)
                    {
                        BeginAnimate();
                    }
                    else
                    {
                        StopAnimate();
                    }
                }
            }
            get
            {
                return this.Visible;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
