using System.Collections.Generic;
using System.Windows.Forms;

namespace DranoRo.Web.Config
{
    /// <summary>
    /// 快捷键、键盘左右按键及网址白名单
    /// </summary>
    public class ShortCutConfig
    {
        /// <summary>
        /// Defaults for a first run; a loaded shortCut.json replaces these objects and lists rather
        /// than merging with them.
        /// </summary>
        public ShortCutConfig()
        {
            upKey = new KeyBoardShortCut { Name = "Up", Keys = new List<int> { (int)Keys.Up } };
            downKey = new KeyBoardShortCut { Name = "Down", Keys = new List<int> { (int)Keys.Down } };
            // The left button sends Control and Shift together; codes are stored as Keys integers.
            leftInputButton = new InputButton { name = "切换输入法", key = new KeyBoardShortCut { Name = "ControlKey + ShiftKey", Keys = new List<int> { (int)Keys.ControlKey, (int)Keys.ShiftKey } } };
            rightInputButton = new InputButton { name = "中/英", key = new KeyBoardShortCut { Name = "ShiftKey", Keys = new List<int> { (int)Keys.ShiftKey } } };
            filters = new List<string>();
        }

        public KeyBoardShortCut upKey { get; set; }
        public KeyBoardShortCut downKey { get; set; }
        public InputButton leftInputButton { get; set; }
        public InputButton rightInputButton { get; set; }
        /// <summary>
        /// 是否启用白名单
        /// </summary>
        public bool enableFilter { get; set; }
        /// <summary>
        /// 白名单域名
        /// </summary>
        public List<string> filters { get; set; }
    }

    /// <summary>
    /// 组合键：Windows键值(KeyEventArgs.KeyValue)及显示名称
    /// </summary>
    public class KeyBoardShortCut
    {
        /// <summary>
        /// A new instance always has a non-null list and name, but a JSON null can still overwrite
        /// either.
        /// </summary>
        public KeyBoardShortCut()
        {
            Keys = new List<int>();
            Name = "";
        }

        public List<int> Keys { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 键盘左右两个可设置的按键
    /// </summary>
    public class InputButton
    {
        public InputButton()
        {
            key = new KeyBoardShortCut();
        }

        public string name { get; set; }
        /// <summary>
        /// Selects between sending key and starting the program in fileName.
        /// </summary>
        public InputButtonType btType { get; set; }
        public KeyBoardShortCut key { get; set; }
        /// <summary>
        /// 输入法程序路径
        /// </summary>
        public string fileName { get; set; }
    }

    public enum InputButtonType
    {
        Keyboard = 0,
        /// <summary>
        /// 调用输入法程序
        /// </summary>
        InputMethod = 1
    }

    /// <summary>
    /// The number is what config.ini stores, so existing members must keep their values.
    /// </summary>
    public enum BrowserType
    {
        IE = 0,
        Google = 1
    }
}
