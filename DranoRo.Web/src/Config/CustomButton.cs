using System.ComponentModel;

namespace DranoRo.Web.Config
{
    /// <summary>
    /// 工具栏的命令按钮：名称、图片(defaultSkin中的文件名)及命令
    /// </summary>
    public class CustomButton
    {
        public string name { get; set; }
        public string imagePath { get; set; }
        public CommandEnum commandType { get; set; }
    }

    /// <summary>
    /// Stored as numbers in command.json; renumbering would change the command of saved buttons.
    /// </summary>
    public enum CommandEnum
    {
        [Description("无")]
        None = 0,
        [Description("首页")]
        GoHome = 1,
        [Description("后退")]
        GoBack = 2,
        [Description("前进")]
        GoForward = 3,
        [Description("刷新")]
        Refresh = 4,
        [Description("键盘")]
        ShowKeyboard = 5
    }
}
