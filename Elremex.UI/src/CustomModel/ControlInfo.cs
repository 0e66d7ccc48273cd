/*
 * Serializable description of a WinForms control's position, size, visibility, font, colors and
 * background image, from which subclasses rebuild live controls. setLayout reads these values off
 * an existing control into this object, and getLayout writes them back onto a control. Each
 * subclass's createController creates its own control type and calls getLayout. The canSetup
 * flags, overridden per subclass, decide which of font, fore color, back color and background
 * image take part in either direction, and Clone returns a shallow copy.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public abstract class ControlInfo : ICloneable
    {
        /// <summary>
        /// Back color defaults to Transparent and is transferred unless a subclass turns
        /// canSetupBackColor off; unlike the other flags, this one is settable.
        /// </summary>
        public ControlInfo()
        {
            backGroundcolor = System.Drawing.Color.Transparent;
            canSetupBackColor = true;
        }
        public virtual bool canSetupBackColor { get; set; }
        /// <summary>
        /// 控件ID
        /// </summary>
        [ReadOnly(true)]
        public string name { get; set; }
        /// <summary>
        /// 控件描述
        /// </summary>
        [ReadOnly(true)]
        public string displayName { get; set; }
        /// <summary>
        /// 控件位置坐标
        /// </summary>
        public int X { get; set; }
        /// <summary>
        /// 控件位置坐标
        /// </summary>
        public int Y { get; set; }
        /// <summary>
        /// 控件位置坐标
        /// </summary>
        public System.Drawing.Point location { get { return new System.Drawing.Point(X, Y); } }
        /// <summary>
        /// 控件高度
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// 控件宽度
        /// </summary>
        public int width { get; set; }
        /// <summary>
        /// 控件是否显示
        /// </summary>
        public bool visible { get; set; }

        /// <summary>
        /// 是否可以设置背景
        /// </summary>
        [ReadOnly(true)]
        public virtual bool canSetupBackGroundImage { get { return false; } }
        /// <summary>
        /// 是否可以设置字体
        /// </summary>
        [ReadOnly(true)]
        public virtual bool canSetupFont { get { return false; } }
        /// <summary>
        /// 是否可以设置前背景色
        /// </summary>
        [ReadOnly(true)]
        public virtual bool canSetupForeColor { get { return false; } }
        /// <summary>
        /// 控件字体
        /// </summary>
        public System.Drawing.Font font { get; set; }
        /// <summary>
        /// 控件前景色
        /// </summary>
        public System.Drawing.Color color { get; set; }
        /// <summary>
        /// 控件背景色
        /// </summary>
        public System.Drawing.Color backGroundcolor { get; set; }
        /// <summary>
        /// 控件背景图片路径
        /// </summary>
        [Description("背景图片")]
        [Browsable(true)]
        [Editor(typeof(SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string backGroundImagePath { get; set; }

        /// <summary>
        /// 设置控件参数
        /// </summary>
        /// <param name="bt"></param>
        public virtual void getLayout(Control bt)
        {
            // A null control is ignored. Values are applied as stored, so an object whose width
            // and height were never set gives a control of zero size.
            if (bt != null)
            {
                bt.Location = location;
                bt.Width = width;
                bt.Height = height;
                bt.Name = name;
                bt.Visible = visible;
                // The image is loaded only when the path is set and the file is present, so a
                // missing file leaves the control's current background image in place.
                if (canSetupBackGroundImage && !string.IsNullOrWhiteSpace(backGroundImagePath) && File.Exists(backGroundImagePath))
                {
                    bt.BackgroundImage = System.Drawing.Image.FromFile(backGroundImagePath);
                }
                if (canSetupFont && font != null)
                {
                    bt.Font = font;
                }
                if (canSetupForeColor && color != null)
                {
                    bt.ForeColor = color;
                }
                if (canSetupBackColor)
                {
                    bt.BackColor = backGroundcolor;
                }
            }
        }
        /// <summary>
        /// 获得控件参数
        /// </summary>
        /// <param name="bt">控件</param>
        public virtual void setLayout(Control bt)
        {
            if (bt != null)
            {
                // An existing name is kept, so capturing from a control with another Name does not
                // overwrite the stored ID.
                if (string.IsNullOrWhiteSpace(this.name))
                { this.name = bt.Name; }
                this.X = bt.Location.X;
                this.Y = bt.Location.Y;
                this.height = bt.Height;
                this.width = bt.Width;
                // visible is recorded as true whatever bt.Visible says. The background image path
                // is not captured here; the overloads that take an image path capture it.
                this.visible = true;
                if (canSetupFont && bt.Font!=null)
                {
                    this.font = bt.Font;
                }
                if (canSetupForeColor && bt.ForeColor != null)
                {
                    this.color = bt.ForeColor;
                }
                if (canSetupBackColor)
                {
                    this.backGroundcolor = bt.BackColor;
                }
            }
        }

        string path_focus = null;

        /// <summary>
        /// Keeps only the file name of path and joins it to folderName, e.g. C:\old\btn.png with
        /// D:\skin gives D:\skin\btn.png; a blank path becomes an empty string.
        /// </summary>
        protected string replaceFolder(string path, string folderName)
        {
            if (!string.IsNullOrWhiteSpace(path))
            {
                FileInfo fi = new FileInfo(path);
                return Path.Combine(folderName, fi.Name);
            }
            return string.Empty;
        }

        public virtual void replaceImageFolder(string folderName)
        {
            // A folder that does not exist leaves the path unchanged.
            if (System.IO.Directory.Exists(folderName))
            {
                this.backGroundImagePath = replaceFolder(this.backGroundImagePath, folderName);
            }
        }

        public abstract Control createController();

        /// <summary>
        /// MemberwiseClone copies field values only, so the clone shares the same Font object with
        /// this one.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
