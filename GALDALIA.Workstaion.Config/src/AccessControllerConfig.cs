/*
 * Holds the access controller settings from the "accessController" section of the file that
 * AppConfig names. The constructor loads every value once and falls back to a default when a key
 * is absent. Each setter then updates its in-memory field and writes the same key straight back,
 * so the file follows every assignment without a separate save step. All reads and writes go
 * through AppConfig.Instance.configFileName, so an instance must be created only after AppConfig
 * has set that name; DeviceConfig does this during AppConfig.init.
 */
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class AccessControllerConfig
    {
        /// <summary>
        /// Section name shared by every key of this class; changing it would leave values already
        /// stored under the old section unread.
        /// </summary>
        string section = "accessController";

        string _devId;
        public string devId
        {
            get
            {
                return _devId;
            }
            set
            {
                _devId = value;
                // Written on each assignment, even when the value is unchanged, so repeated sets
                // each touch the file.
                IniFileHelper.WriteString(section, "devId", value, AppConfig.Instance.configFileName);
            }
        }

        bool _enable;
        public bool enable
        {
            get
            {
                return _enable;
            }
            set
            {
                _enable = value;
                IniFileHelper.WriteBool(section, "enable", value, AppConfig.Instance.configFileName);
            }
        }

        int _port;
        public int port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
                IniFileHelper.WriteInt(section, "port", _port, AppConfig.Instance.configFileName);
            }
        }

        bool _idCardOpenDoor;
        /// <summary>
        /// 通过身份证开门
        /// </summary>
        public bool idCardOpenDoor
        {
            get { return _idCardOpenDoor; }
            set 
            { 
                _idCardOpenDoor = value;
                IniFileHelper.WriteBool(section, "idCardOpenDoor", value, AppConfig.Instance.configFileName);
            }
        }

        bool _verifyIdCardOpenDoor;
        /// <summary>
        /// 身份证开门生效的条件-身份证的权限存在且有效
        /// </summary>
        public bool verifyIdCardOpenDoor
        {
            get { return _verifyIdCardOpenDoor; }
            set 
            { 
                _verifyIdCardOpenDoor = value;
                IniFileHelper.WriteBool(section, "verifyIdCardOpenDoor", value, AppConfig.Instance.configFileName);
            }
        }

        bool _verifyReaderId;
        /// <summary>
        /// 门磁开门生效的敲行-门磁id权限存在且有效
        /// </summary>
        public bool verifyReaderId
        {
            get { return _verifyReaderId; }
            set 
            { 
                _verifyReaderId = value;
                IniFileHelper.WriteBool(section, "verifyReaderId", value, AppConfig.Instance.configFileName);
            }
        }

        int _alramNotOpenSeconds;
        /// <summary>
        /// 门禁没关机发出报警的时长
        /// </summary>
        public int alramNotOpenSeconds
        {
            get { return _alramNotOpenSeconds; }
            set 
            { 
            _alramNotOpenSeconds=value;
                IniFileHelper.WriteInt(section, "alramNotOpenSeconds", value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// Reads each key with its default: enable and idCardOpenDoor default to true, both
        /// verification switches to false, alramNotOpenSeconds to 5 and port to 61005. An empty
        /// file therefore yields a controller that is enabled and has verification off.
        /// </summary>
        public AccessControllerConfig()
        {
            _enable = IniFileHelper.GetBool(section, "enable", true, AppConfig.Instance.configFileName);
            _port = IniFileHelper.GetInt(section, "port", 61005, AppConfig.Instance.configFileName);
            _idCardOpenDoor = IniFileHelper.GetBool(section, "idCardOpenDoor", true, AppConfig.Instance.configFileName);
            _alramNotOpenSeconds = IniFileHelper.GetInt(section, "alramNotOpenSeconds", 5, AppConfig.Instance.configFileName);
            _verifyReaderId = IniFileHelper.GetBool(section, "verifyReaderId", false, AppConfig.Instance.configFileName);
            _verifyIdCardOpenDoor = IniFileHelper.GetBool(section, "verifyIdCardOpenDoor", false, AppConfig.Instance.configFileName);
            _devId = IniFileHelper.GetString(section, "devId", "213106196", AppConfig.Instance.configFileName);
        }
    }
}
