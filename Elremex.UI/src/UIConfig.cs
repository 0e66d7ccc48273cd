/*
 * Single shared holder of the UI layout settings. initConfig reads the resolution choice and the
 * background-change switch from an ini file, and their setters write back to that same file. init
 * loads the serialized layout, adapts it to the current skin folder and version, and exposes its
 * pages through pageDic. save writes the layout to the file given to init.
 */
using System.Collections.Generic;
using System.IO;
using DalsaVo;
using DalsaVo.Serializ;
using Elremex.UI.CustomModel;

namespace Elremex.UI
{
    public class UIConfig
    {
        public static readonly UIConfig Instance = new UIConfig();
        string fileName = null;

        UILayoutConfig layoutConfig = null;
        string configFileName = null;

        public Dictionary<string, PageInfo> pageDic { get; private set; }
        private UIConfig()
        { }
        UIConfigType _ScrrentR = UIConfigType.R1280_1024;
        bool _supportChangeBg = false;
        public void initConfig(string configFileName)
        {
            this.configFileName = configFileName;
            // Both values come from section uiconfig; supportChangeBg is on only when the stored
            // number is exactly 1.
            _ScrrentR = (UIConfigType)IniFileHelper.GetInt("uiconfig", "ScrrentR", 0, configFileName);
            _supportChangeBg = IniFileHelper.GetInt("uiconfig", "supportChangeBg", 0, configFileName) == 1;
        }

        public string init(string imageFolder, string filename, int version)
        {
            this.fileName = filename;
            // When the file exists and its skin folder differs from imageFolder, the image paths
            // are redirected and the file is saved at once.
            if (File.Exists(fileName))
            {
                Logger.Info("准备初始化UI");
                layoutConfig = SerializObject.DeSerialize<UILayoutConfig>(fileName);
                Logger.Info("准备初始化UI");
                //如果配置文件中的皮肤与机器配置不同
                if (!imageFolder.Equals(layoutConfig.imageFolder))
                {
                    layoutConfig.replaceImageFolder(imageFolder);
                    save();
                }
            }

            // With no layout loaded, a fresh default layout with no pages is created in memory
            // only; it is not saved.
            if (layoutConfig == null)
            {
                init(version);
            }
            else if (layoutConfig.version != version)
            {
                // On a version change, a layout still marked as default is simply replaced by a
                // new default.
                if (layoutConfig.defaultConfig)
                {
                    init(version);
                }
                else
                {
                    FileInfo fi = new FileInfo(fileName);
                    layoutConfig.backUpConfig = Path.Combine(layoutConfig.imageFolder, "backup", fi.Name);
                    string backUpPath = layoutConfig.backUpConfig;
                    if (File.Exists(layoutConfig.backUpConfig))
                    {
                        layoutConfig = SerializObject.DeSerialize<UILayoutConfig>(layoutConfig.backUpConfig);
                        if (!imageFolder.Equals(layoutConfig.imageFolder))
                        {
                            layoutConfig.replaceImageFolder(imageFolder);
                        }
                        layoutConfig.version = version;
                        layoutConfig.backUpConfig = backUpPath;
                        save();
                    }
                }
            }
            pageDic = layoutConfig.pageDic;
            return string.Empty;
        }

        private void init(int version)
        {
            // Default layouts use ApplicationFilePath.defaultSkin and are flagged defaultConfig,
            // so a later version change rebuilds them instead of looking for a backup.
            layoutConfig = new UILayoutConfig();
            layoutConfig.version = version;
            layoutConfig.imageFolder = ApplicationFilePath.defaultSkin;
            layoutConfig.pageDic = new Dictionary<string, PageInfo>();
            layoutConfig.defaultConfig = true;
        }

        public void deleteConfigFile(string fileName)
        {
            File.Delete(fileName);
        }

        public void save()
        {
            SerializObject.Serialize(fileName, layoutConfig);
        }
        public void replaceImageFolder(string folderName)
        {
            if (layoutConfig != null)
            {
                layoutConfig.replaceImageFolder(folderName);
            }
        }

        public string ImageFolder
        {
            get
            {
                if (layoutConfig != null)
                {
                    return layoutConfig.imageFolder;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public UIConfigType ScrrentR
        {
            set
            {
                _ScrrentR = value;
                // Writes to the ini file given to initConfig, so initConfig has to run before this
                // setter.
                IniFileHelper.WriteInt("uiconfig", "ScrrentR", (int)value, configFileName);
            }
            get
            {
                return _ScrrentR;
            }
        }

        public bool supportChangeBg
        {
            set
            {
                _supportChangeBg = value;
                IniFileHelper.WriteInt("uiconfig", "supportChangeBg", value ? 1 : 0, configFileName);
            }
            get
            {
                return _supportChangeBg;
            }
        }

        public int getConfigHeight()
        {
            // R1920_1080 gives 1080; R1280_1024 and any other value give 1024.
            switch (this.ScrrentR)
            {
                case UIConfigType.R1280_1024:
                    return 1024;
                case UIConfigType.R1920_1080:
                    return 1080;
                default:
                    return 1024;
            }
        }
        public int getConfigWidth()
        {
            // R1920_1080 gives 1920; every other value gives 1280.
            switch (this.ScrrentR)
            {
                case UIConfigType.R1280_1024:
                    return 1280;
                case UIConfigType.R1920_1080:
                    return 1920;
                default:
                    return 1280;
            }
        }
    }
}
