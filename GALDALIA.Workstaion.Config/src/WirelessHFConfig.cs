using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class WirelessHFConfig
    {
        /// <summary>
        /// Protected so a subclass can load them itself; assigning the fields directly skips the
        /// file write.
        /// </summary>
        protected string _ip ;
        protected int _ipPort;

        public WirelessHFConfig()
        {
            _ip = IniFileHelper.GetString(section, "ip", "127.0.0.1", AppConfig.Instance.configFileName);
            _ipPort = IniFileHelper.GetInt(section, "ipPort", 4800, AppConfig.Instance.configFileName);
        }
        protected virtual string section
        {
            get
            {
                return "WirelessHF";
            }
        }
        public string ip
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
                IniFileHelper.WriteString(section, "ip", value, AppConfig.Instance.configFileName);
            }
        }

        public int ipPort
        {
            get
            {
                return _ipPort;
            }
            set
            {
                _ipPort = value;
                IniFileHelper.WriteInt(section, "ipPort", value, AppConfig.Instance.configFileName);
            }
        }
    }
}
