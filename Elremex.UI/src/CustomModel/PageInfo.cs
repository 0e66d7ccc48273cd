/*
 * Base model for one designer page, serialized with its layout. It holds a fixed name and text,
 * two background image paths, a list of images and the page's control models keyed by string.
 * Subclasses override replaceImageFolder to rebase their own image paths and use replaceFolder to
 * rebase each one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// page基础参数
    /// </summary>
    [Serializable]
    public class PageInfo
    {
        /// <summary>
        /// page的name，系统自动生成，不能修改。
        /// </summary>
        [ReadOnly(true)]
        public string name { get; set; }

        /// <summary>
        /// page的text，系统自动生成，不能修改
        /// </summary>
        [ReadOnly(true)]
        public string text { get; set; }

        /// <summary>
        /// 界面背景
        /// </summary>
        [Browsable(true)]
        [Description("界面背景")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string imagePath { get; set; }


        /// <summary>
        /// Second background path; replaceImageFolder rebases it together with imagePath.
        /// </summary>
        [Browsable(true)]
        [Description("第二张界面背景")]
        [Editor(typeof(Elremex.UI.CustomUI.SaveFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string secondImagePath { get; set; }

        /// <summary>
        /// 图片集合
        /// </summary>
        [Description("图片集")]
        [Browsable(true)]
        public List<ImageString> imageList { get; set; }

        /// <summary>
        /// 控件集合
        /// </summary>
        [ReadOnly(true)]
        public Dictionary<String, ControlInfo> controllerDic { get; set; }


        /// <summary>
        /// Keeps only the file name of path, taken from FileInfo.Name, and joins it to folderName;
        /// for example a\b\logo.png with folder skin gives skin\logo.png.
        /// </summary>
        protected string replaceFolder(string path, string folderName)
        {
            if (!string.IsNullOrWhiteSpace(path))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(path);
                return System.IO.Path.Combine(folderName, fi.Name);
            }
            // Null, empty or whitespace input gives string.Empty, so an unset image never turns
            // into a bare folder path.
            return string.Empty;
        }
        /// <summary>
        /// 根据选择的文件夹修改相应的图片路径
        /// </summary>
        /// <param name="folderName">文件夹路径</param>
        public virtual void replaceImageFolder(string folderName)
        {
            // Paths change only when the target folder exists; whether the image files exist there
            // is not checked.
            if (System.IO.Directory.Exists(folderName))
            {
                this.imagePath = replaceFolder(this.imagePath, folderName);
                this.secondImagePath = replaceFolder(this.secondImagePath, folderName);
            }
        }
    }
}
