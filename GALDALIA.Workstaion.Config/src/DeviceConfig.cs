/*
 * Groups the per-device setting objects and the shared retry settings of the "deviceCommon"
 * section. Field initializers run before the constructor body, so every sub-config has loaded its
 * section from AppConfig's current file before the retry values are read. Each AppConfig.init
 * builds a fresh set.
 */
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class DeviceConfig
    {





        public HFConfig hfConfig = new HFConfig();
        public EPCConfig epcConfig = new EPCConfig();
        public M1Config m1Config = new M1Config();
        public PrintConfig printConfig = new PrintConfig();
        public RMBConfig rmbConfig = new RMBConfig();
        /// <summary>
        /// These serial settings come from the "comport" section and are separate from the comPort
        /// string that HFConfig keeps in its own section.
        /// </summary>
        public ComConfig comConfig = new ComConfig();
        public OneCardConfig oneCardConfig = new OneCardConfig();
        public AccessControllerConfig accessControllerConfig = new AccessControllerConfig();
        public WirelessHFConfig wirelessHFConfig = new WirelessHFConfig();

        int _reReadDelay;
        public int reReadDelay
        {
            get
            {
                return _reReadDelay;
            }
            set
            {
                _reReadDelay = value;
                IniFileHelper.WriteInt("deviceCommon", "reReadDelay", value, AppConfig.Instance.configFileName);
            }
        }

        int _retryTimes;
        public int retryTimes
        {
            get
            {
                return _retryTimes;
            }
            set
            {
                _retryTimes = value;
                IniFileHelper.WriteInt("deviceCommon", "retryTimes", value, AppConfig.Instance.configFileName);
            }
        }

        bool _reRead;
        public bool reRead
        {
            get
            {
                return _reRead;
            }
            set
            {
                _reRead = value;
                IniFileHelper.WriteInt("deviceCommon", "reRead", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        public DeviceConfig()
        {
            // Defaults are three retries, re-reading on and a delay of 100. reRead is stored as 1
            // or 0 and is true only for exactly 1.
            _retryTimes = IniFileHelper.GetInt("deviceCommon", "retryTimes", 3, AppConfig.Instance.configFileName);
            _reRead = IniFileHelper.GetInt("deviceCommon", "reRead", 1, AppConfig.Instance.configFileName) == 1;
            _reReadDelay = IniFileHelper.GetInt("deviceCommon", "reReadDelay", 100, AppConfig.Instance.configFileName);
        }
    }

}
