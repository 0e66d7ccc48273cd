/*
 * Models for TriangleButton. TriangleButtonInfo adds three corner points to the inherited button
 * layout. setLayout copies them off a button after the base layout and image path are recorded,
 * and getLayout sets them on a button and then calls refreshTriangle. ExeTriangleButtonInfo also
 * keeps a program path and an argument string, stored by its four-argument setLayout on top of the
 * two-argument one.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Elremex.UI.CustomUI;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class ExeTriangleButtonInfo : TriangleButtonInfo
    {
        /// <summary>
        /// 创建按钮
        /// </summary>
        /// <returns></returns>
        public override Control createController()
        {
            TriangleButton tb = new TriangleButton();
            this.getLayout(tb);
            return tb;
        }

        [Description("程序路径")]
        [Browsable(true)]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string exeName { get; set; }

        [Description("参数")]
        public string parms { get; set; }

        /// <summary>
        /// Calls the inherited two-argument overload first, so layout, image path and corner points
        /// are captured before exeName and parms are set.
        /// </summary>
        public void setLayout(TriangleButton bt, string imagePath, string exeName, string parms)
        {
            this.setLayout(bt, imagePath);
            this.exeName = exeName;
            this.parms = parms;
        }

    }



    [Serializable]
    public class TriangleButtonInfo : ButtonControlInfo
    {
        public override Control createController()
        {
            TriangleButton tb = new TriangleButton();
            this.getLayout(tb);
            return tb;
        }

        public void setLayout(TriangleButton bt, string imagePath)
        {
            base.setLayout(bt, imagePath);
            // These copies are what getLayout later writes back; a new model holds Point.Empty for
            // all three corners until this runs.
            this.PointOne = bt.PointOne;
            this.PointTwo = bt.PointTwo;
            this.PointThree = bt.PointThree;
        }

        /// <summary>
        /// TriangleButton特有的属性，用于确定三角形三个角的位置
        /// </summary>
        public Point PointOne { get; set; }

        /// <summary>
        /// TriangleButton特有的属性，用于确定三角形三个角的位置
        /// </summary>
        public Point PointTwo { get; set; }

        /// <summary>
        /// TriangleButton特有的属性，用于确定三角形三个角的位置
        /// </summary>
        public Point PointThree { get; set; }

        /// <summary>
        /// 获得TriangleButton的布局属性，从控件得到UI
        /// </summary>
        /// <param name="bt"></param>
        /// <returns></returns>
        public override void getLayout(Control bt)
        {
            base.getLayout(bt);
            // Controls of other types get only the base layout. All three points are set before
            // refreshTriangle is called, so it works from the complete new triangle.
            if ((bt as TriangleButton) != null)
            {
                (bt as TriangleButton).PointOne = this.PointOne;
                (bt as TriangleButton).PointTwo = this.PointTwo;
                (bt as TriangleButton).PointThree = this.PointThree;
                (bt as TriangleButton).refreshTriangle();
            }
        }
    }
}
