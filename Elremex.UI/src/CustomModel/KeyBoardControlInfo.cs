/*
 * Describes an on-screen keyboard control. createController builds a BCKeyBoard and applies the
 * stored layout, including the background image since canSetupBackGroundImage is true.
 */
using System;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 软键盘按钮
    /// 默认无数据
    /// </summary>
    [Serializable]
    public class KeyBoardControlInfo : ControlInfo
    {
        public override bool canSetupBackGroundImage { get { return true; } }

        /// <summary>
        /// Captures the base layout from bt, then stores imagePath and shows it on bt at once if
        /// the file exists; a null bt records nothing.
        /// </summary>
        public void setLayout(Control bt, string imagePath)
        {
            if (bt != null)
            {
                base.setLayout(bt);
                this.backGroundImagePath = imagePath;
                if (System.IO.File.Exists(this.backGroundImagePath))
                {
                    bt.BackgroundImage = System.Drawing.Image.FromFile(this.backGroundImagePath);
                }
            }
        }

        public override Control createController()
        {
            BCKeyBoard keyBoard = new BCKeyBoard();
            getLayout(keyBoard);
            return keyBoard;
        }
    }
}
