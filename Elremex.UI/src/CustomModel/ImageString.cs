/*
 * A serializable holder for one image path, which the property grid edits through
 * SaveFileNameEditor's file picker.
 */
using System;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 一张图片的路径
    /// </summary>
    [Serializable]
    public class ImageString
    {
        [System.ComponentModel.Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string imagePath { get; set; }
    }
}
