using System.Collections.Generic;
using System.IO;
using DalsaVo;
using Newtonsoft.Json;

namespace DranoRo.Web.Config
{
    /// <summary>
    /// 浏览器配置，浏览器及设置程序共用：基本设置存于config.ini，每次设置立即保存；
    /// 快捷键及白名单存于shortCut.json，命令按钮存于command.json
    /// </summary>
    public class AppConfig
    {
        public static readonly AppConfig Instance = new AppConfig();

        private AppConfig()
        {
            shortCutConfig = new ShortCutConfig();
            commandDic = defaultCommands();
        }

        public string configFolder { get; private set; }

        private string configFileName { get { return Path.Combine(configFolder, "config.ini"); } }
        private string shortCutFileName { get { return Path.Combine(configFolder, "shortCut.json"); } }
        private string commandFileName { get { return Path.Combine(configFolder, "command.json"); } }

        static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        public void init(string folder)
        {
            configFolder = folder;
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            _homeUrl = IniFileHelper.GetString("browser", "homeUrl", "http://localhost/", configFileName);
            _autoShowTool = IniFileHelper.GetBool("browser", "autoShowTool", true, configFileName);
            _browserType = (BrowserType)IniFileHelper.GetInt("browser", "browserType", (int)BrowserType.IE, configFileName);
            _exitPwd = IniFileHelper.GetString("browser", "exitPwd", "123456", configFileName);
            _AutoGoHome = IniFileHelper.GetInt("browser", "AutoGoHome", 0, configFileName);
            _inVisibleToolSeconds = IniFileHelper.GetInt("browser", "inVisibleToolSeconds", 0, configFileName);
            _chromeHardwareSpeedup = IniFileHelper.GetBool("browser", "chromeHardwareSpeedup", false, configFileName);
            _chromeEnableHIDPI = IniFileHelper.GetBool("browser", "chromeEnableHIDPI", false, configFileName);
            _disableDownload = IniFileHelper.GetBool("browser", "disableDownload", false, configFileName);
            _disableZoom = IniFileHelper.GetBool("browser", "disableZoom", false, configFileName);
            _enableFlash = IniFileHelper.GetBool("browser", "enableFlash", false, configFileName);
            shortCutConfig = File.Exists(shortCutFileName)
                ? JsonConvert.DeserializeObject<ShortCutConfig>(File.ReadAllText(shortCutFileName), jsonSettings) ?? new ShortCutConfig()
                : new ShortCutConfig();
            commandDic = File.Exists(commandFileName)
                ? JsonConvert.DeserializeObject<Dictionary<string, CustomButton>>(File.ReadAllText(commandFileName), jsonSettings)
                : null;
            if (commandDic == null || commandDic.Count == 0)
                commandDic = defaultCommands();
        }

        private static Dictionary<string, CustomButton> defaultCommands()
        {
            var dic = new Dictionary<string, CustomButton>();
            dic.Add("按钮1", new CustomButton { name = "按钮1", commandType = CommandEnum.GoHome });
            dic.Add("按钮2", new CustomButton { name = "按钮2", commandType = CommandEnum.GoBack });
            dic.Add("按钮3", new CustomButton { name = "按钮3", commandType = CommandEnum.Refresh });
            return dic;
        }

        public ShortCutConfig shortCutConfig { get; private set; }

        public Dictionary<string, CustomButton> commandDic { get; private set; }

        public void saveShortCut()
        {
            File.WriteAllText(shortCutFileName, JsonConvert.SerializeObject(shortCutConfig, Formatting.Indented));
        }

        public void saveCommand()
        {
            File.WriteAllText(commandFileName, JsonConvert.SerializeObject(commandDic, Formatting.Indented));
        }

        private string _homeUrl;
        public string homeUrl
        {
            get { return _homeUrl; }
            set
            {
                _homeUrl = value;
                IniFileHelper.WriteString("browser", "homeUrl", value, configFileName);
            }
        }

        private bool _autoShowTool;
        public bool autoShowTool
        {
            get { return _autoShowTool; }
            set
            {
                _autoShowTool = value;
                IniFileHelper.WriteBool("browser", "autoShowTool", value, configFileName);
            }
        }

        private BrowserType _browserType;
        public BrowserType browserType
        {
            get { return _browserType; }
            set
            {
                _browserType = value;
                IniFileHelper.WriteInt("browser", "browserType", (int)value, configFileName);
            }
        }

        private string _exitPwd;
        public string exitPwd
        {
            get { return _exitPwd; }
            set
            {
                _exitPwd = value;
                IniFileHelper.WriteString("browser", "exitPwd", value, configFileName);
            }
        }

        private int _AutoGoHome;
        /// <summary>
        /// 自动回到首页的分钟数，0为不自动回到首页
        /// </summary>
        public int AutoGoHome
        {
            get { return _AutoGoHome; }
            set
            {
                _AutoGoHome = value;
                IniFileHelper.WriteInt("browser", "AutoGoHome", value, configFileName);
            }
        }

        private int _inVisibleToolSeconds;
        /// <summary>
        /// 自动隐藏工具栏的秒数，0为不自动隐藏
        /// </summary>
        public int inVisibleToolSeconds
        {
            get { return _inVisibleToolSeconds; }
            set
            {
                _inVisibleToolSeconds = value;
                IniFileHelper.WriteInt("browser", "inVisibleToolSeconds", value, configFileName);
            }
        }

        private bool _chromeHardwareSpeedup;
        public bool chromeHardwareSpeedup
        {
            get { return _chromeHardwareSpeedup; }
            set
            {
                _chromeHardwareSpeedup = value;
                IniFileHelper.WriteBool("browser", "chromeHardwareSpeedup", value, configFileName);
            }
        }

        private bool _chromeEnableHIDPI;
        public bool chromeEnableHIDPI
        {
            get { return _chromeEnableHIDPI; }
            set
            {
                _chromeEnableHIDPI = value;
                IniFileHelper.WriteBool("browser", "chromeEnableHIDPI", value, configFileName);
            }
        }

        private bool _disableDownload;
        public bool disableDownload
        {
            get { return _disableDownload; }
            set
            {
                _disableDownload = value;
                IniFileHelper.WriteBool("browser", "disableDownload", value, configFileName);
            }
        }

        private bool _disableZoom;
        public bool disableZoom
        {
            get { return _disableZoom; }
            set
            {
                _disableZoom = value;
                IniFileHelper.WriteBool("browser", "disableZoom", value, configFileName);
            }
        }

        private bool _enableFlash;
        public bool enableFlash
        {
            get { return _enableFlash; }
            set
            {
                _enableFlash = value;
                IniFileHelper.WriteBool("browser", "enableFlash", value, configFileName);
            }
        }
    }
}
