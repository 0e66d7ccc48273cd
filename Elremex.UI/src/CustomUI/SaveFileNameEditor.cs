using System.Windows.Forms.Design;

namespace Elremex.UI.CustomUI
{
    /// <summary>
    /// 属性窗口中选择图片文件
    /// </summary>
    public class SaveFileNameEditor : FileNameEditor
    {
    }

    /// <summary>
    /// 属性窗口中选择文件夹
    /// </summary>
    public class SaveFolderNameEditor : FolderNameEditor
    {
    }
}
