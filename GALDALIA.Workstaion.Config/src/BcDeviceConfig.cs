/*
 * Keeps the "BcDevice" section values in memory after reading them once in the constructor, and
 * writes each one back to AppConfig's current file as soon as it is assigned. Missing keys give
 * zero ids, an empty name and upload turned off.
 */
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class BcDeviceConfig
    {
        public BcDeviceConfig()
        {
            // The flag is stored as an integer and counts as on only when it equals 1, so a stored
            // 2 reads back as false. The setter writes 1 or 0 to keep that form.
            _uploadDeviceInfo = IniFileHelper.GetInt("BcDevice", "uploadDeviceInfo", 0, AppConfig.Instance.configFileName) == 1;
            _devId = IniFileHelper.GetInt("BcDevice", "devId", 0, AppConfig.Instance.configFileName);
            _devName = IniFileHelper.GetString("BcDevice", "devName", "", AppConfig.Instance.configFileName);
            _devNum = IniFileHelper.GetInt("BcDevice", "devNum", 0, AppConfig.Instance.configFileName);
        }

        int _devId;
        public int devId
        {
            get
            {
                return _devId;
            }
            set
            {
                _devId = value;
                IniFileHelper.WriteInt("BcDevice", "devId", value, AppConfig.Instance.configFileName);
            }
        }

        int _devNum;
        public int devNum
        {
            get
            {
                return _devNum;
            }
            set
            {
                _devNum = value;
                IniFileHelper.WriteInt("BcDevice", "devNum", value, AppConfig.Instance.configFileName);
            }
        }

        string _devName;
        public string devName
        {
            get
            {
                return _devName;
            }
            set
            {
                _devName = value;
                IniFileHelper.WriteString("BcDevice", "devName", value, AppConfig.Instance.configFileName);
            }
        }

        bool _uploadDeviceInfo;
        public bool uploadDeviceInfo
        {
            get { return _uploadDeviceInfo; }
            set 
            { 
                _uploadDeviceInfo = value;
                IniFileHelper.WriteInt("BcDevice", "uploadDeviceInfo", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
    }
}
