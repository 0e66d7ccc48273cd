/*
 * Models for a text box drawn with a border. TextBoxControllerInfo allows font settings, refuses a
 * back color and creates a TextBoxWithBorder. ColorTextBoxControllerInfo inherits those rules and
 * adds a border color that travels both ways. setLayout reads it from a control and getLayout
 * writes it to one, in each case after the base layout step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class ColorTextBoxControllerInfo : TextBoxControllerInfo
    {
        /// <summary>
        /// 是否支持设置字体
        /// </summary>
        public override bool canSetupFont
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color borderColor { get; set; }
        /// <summary>
        /// 把从控件得到修饰数据转化到该参数类中
        /// </summary>
        /// <param name="bt"></param>
        public override void setLayout(Control bt)
        {
            base.setLayout(bt);
            // Only a TextBoxWithBorder carries a border color; for other controls the base layout
            // is still recorded and borderColor keeps its old value.
            if (bt is TextBoxWithBorder)
            {
                TextBoxWithBorder tbb = bt as TextBoxWithBorder;
                this.borderColor = tbb.BorderColor;
            }
        }

        public override void getLayout(Control bt)
        {
            base.getLayout(bt);
            // A model whose borderColor was never set writes Color.Empty, the default value of the
            // struct.
            if (bt is TextBoxWithBorder)
            {
                (bt as TextBoxWithBorder).BorderColor = this.borderColor;
            }
        }

        /// <summary>
        /// 创建文本框
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            // This is the same control type the base class builds, so the border color check in
            // getLayout passes for controls created here.
            TextBoxWithBorder tb = new TextBoxWithBorder();
            getLayout(tb);
            return tb;
        }
    }

    [Serializable]
    public class TextBoxControllerInfo : ControlInfo
    {
        /// <summary>
        /// 是否支持设置字体
        /// </summary>
        public override bool canSetupFont
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否支持设置背景色
        /// </summary>
        public override bool canSetupBackColor
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 创建文本框
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            TextBoxWithBorder tb = new TextBoxWithBorder();
            getLayout(tb);
            return tb;
        }
    }
}
