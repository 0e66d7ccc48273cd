/*
 * Loads and holds the process-wide configuration through one static instance. initConfig first
 * looks up a per-executable flag in config_a.ini under the shared config path. That flag decides
 * whether the working file lives in a "config" folder next to the program or in the shared path.
 * init then records the chosen file name and builds the section objects, each of which reads its
 * own keys from that file in its constructor. Properties here and in the section classes write
 * back on every set, all against configFileName, so init must run before any section object is
 * used or assigned.
 */
using System.Text;
using DalsaVo;
using System.IO;
using DalsaVo.Log;

namespace GALDALIA.Workstaion.Config
{
    public class AppConfig
    {
        /// <summary>
        /// Created when the type is first used; the private constructor leaves configFileName and
        /// every section unset until initConfig or init runs.
        /// </summary>
        public static readonly AppConfig Instance = new AppConfig();

        private AppConfig() { }

        public Sip2Config mSIP2ConfigModel { get; private set; }
        public RemarkConfig remarkConfig { get; private set; }
        public DeviceConfig deviceConfig { get; private set; }
        public CommonConfig commonConfig { get; private set; }
        public BcDeviceConfig bcDevConfig { get; private set; }

        public string logPath
        {
            get
            {
                if (_configInProgram)
                    return Path.Combine(ApplicationFilePath.excutePath, "Log");
                else
                    return ApplicationFilePath.logFilePath;
            }
        }

        bool _configInProgram;
        public bool configInProgram
        {
            get
            {
                return _configInProgram;
            }
            set
            {
                if (value) 
                {
                    if (!Directory.Exists(Path.Combine(ApplicationFilePath.excutePath, "config")))
                        Directory.CreateDirectory(Path.Combine(ApplicationFilePath.excutePath, "config"));
                    if (!Directory.Exists(Path.Combine(ApplicationFilePath.excutePath, "Log")))
                        Directory.CreateDirectory(Path.Combine(ApplicationFilePath.excutePath, "Log"));
                }
                _configInProgram = value;
                // The key is the executable path itself, so each install folder keeps its own flag
                // in the shared config_a.ini. The new value only changes where files go on the
                // next initConfig, because the current configFileName is kept.
                IniFileHelper.WriteInt("common", ApplicationFilePath.excutePath, value ? 1 : 0, Path.Combine(ApplicationFilePath.configPath, "config_a.ini"));
            }
        }

        public string configFileName { get; private set; }

        public void initConfig()
        {
            initConfig("config.ini");
        }

        public void initConfig(string configFileName)
        {
            // Exactly 1 selects the program folder; a missing key reads as 0, and any other number
            // also selects the shared config path.
            _configInProgram = IniFileHelper.GetInt("common", ApplicationFilePath.excutePath, 0, Path.Combine(ApplicationFilePath.configPath, "config_a.ini")) == 1;

            if (_configInProgram)
            {
                // Logging is redirected only in the program-folder case; otherwise the logger's
                // folder is left as it was.
                FileLogger.specialFolder = Path.Combine(ApplicationFilePath.excutePath, "Log");
                init(Path.Combine(ApplicationFilePath.excutePath, "config", configFileName));
            }else
                init(Path.Combine(ApplicationFilePath.configPath, configFileName));
        }


        public void init(string fileName)
        {
            // Set first because each section constructor below reads
            // AppConfig.Instance.configFileName; assigning it later would make them load from the
            // previous file or none.
            configFileName = fileName;
            // Each call replaces every section object, so references kept from an earlier init
            // still hold the old values and no longer follow the file.
            mSIP2ConfigModel = new Sip2Config();
            remarkConfig = new RemarkConfig();
            deviceConfig = new DeviceConfig();
            commonConfig = new CommonConfig();
            bcDevConfig = new BcDeviceConfig();

            _enableSale = IniFileHelper.GetInt("workStation", "EnableSales", 0, configFileName) == 1;
            _companyName = IniFileHelper.GetString("common", "companyName", "", configFileName);
            _softwareName = IniFileHelper.GetString("common", "softwareName", "", configFileName);
            // dbString is kept encrypted in the file and decrypted here; a value assigned through
            // ConnectionString is encrypted again before it is written.
            _ConnectionString = EncodeAndDecode.ConfigDecrypt(IniFileHelper.GetString("common", "dbString", "", Instance.configFileName));
        }



        bool _enableSale;
        public bool EnableSales //启用售书
        {
            get
            {
                return _enableSale;
            }
            set
            {
                _enableSale = value;
                IniFileHelper.WriteInt("workStation", "EnableSales", value ? 1 : 0, configFileName);
            }
        }

        string _softwareName;
        public string softwareName
        {
            get
            {
                return _softwareName;
            }
            set
            {
                _softwareName = value;
                IniFileHelper.WriteString("common", "softwareName", value, configFileName);
            }
        }

        string _companyName;
        public string companyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
                IniFileHelper.WriteString("common", "companyName", value, configFileName);
            }
        }

        string _ConnectionString;
        public string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                _ConnectionString = value;
                IniFileHelper.WriteString("common", "dbString", EncodeAndDecode.ConfigEncrypt(value), Instance.configFileName);
            }
        }


    }
}
