/*
 * Holds one access door's address, port, direction flag and alarm count, kept in a section of the
 * configuration file named by AppConfig. Construction reads all four values into fields, each with
 * a fallback. Each property setter updates its field and at once writes the value back to the same
 * section, so no separate save step exists.
 */
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class AccessDoorConfig
    {
        private string accessSection =  "accessDoor";
        public AccessDoorConfig()
        {
            Load();
        }

        /// <summary>
        /// The chained constructor first loads from the default section and then loads again from
        /// the given one. A null section keeps the default.
        /// </summary>
        public AccessDoorConfig(string section)
            : this()
        {
            if (section != null)
            {
                accessSection = section;
                Load();
            }
        }

        private void Load()
        {
            _ip = IniFileHelper.GetString(accessSection, "ip", "192.168.0.100", AppConfig.Instance.configFileName);
            _port = IniFileHelper.GetInt(accessSection, "port", 8000, AppConfig.Instance.configFileName);
            // Any stored value above zero reads as true, so 2 gives true. The setter writes back
            // only 1 or 0.
            _reverseDirect = IniFileHelper.GetInt(accessSection, "reverseDirect", 0, AppConfig.Instance.configFileName) > 0;
            _alarmTimes = IniFileHelper.GetInt(accessSection, "alarmTimes", 2, AppConfig.Instance.configFileName);
        }

        private string _ip;
        public string ip
        {
            get { return _ip; }
            set 
            {
                _ip = value;
                IniFileHelper.WriteString(accessSection, "ip", value, AppConfig.Instance.configFileName);
            }
        }
        private bool _reverseDirect;
        public bool reverseDirect
        {
            get { return _reverseDirect; }
            set
            {
                _reverseDirect = value;
                IniFileHelper.WriteInt(accessSection, "reverseDirect", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private int _port;
        public int port
        {
            get { return _port; }
            set
            {
                _port = value;
                IniFileHelper.WriteInt(accessSection, "port", value, AppConfig.Instance.configFileName);
            }
        }

        private int _alarmTimes;
        public int alarmTimes
        {
            get { return _alarmTimes; }
            set
            {
                _alarmTimes = value;
                IniFileHelper.WriteInt(accessSection, "alarmTimes", value, AppConfig.Instance.configFileName);
            }
        }
    }
}
