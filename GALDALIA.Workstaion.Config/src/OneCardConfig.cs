/*
 * Holds the upload address, device number and type from the onecard section of the ini file named
 * by AppConfig.Instance.configFileName; they are read once in the constructor, and each setter
 * writes its value back as soon as it is assigned.
 */
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class OneCardConfig
    {
        private string _uploadAddress;
        private int _devNo;
        public OneCardConfig()
        {
            _uploadAddress = IniFileHelper.GetString("onecard", "uploadAddress", "", AppConfig.Instance.configFileName);
            // devNo falls back to 1000 and uploadAddress to an empty string when their keys are
            // absent.
            _devNo = IniFileHelper.GetInt("onecard", "devNo", 1000, AppConfig.Instance.configFileName);
            // The stored number is cast to the enum without a check; with no key in the file it
            // becomes None.
            _type = (OneCardType)IniFileHelper.GetInt("onecard", "type", (int)OneCardType.None, AppConfig.Instance.configFileName);
        }

        public string uploadAddress
        {
            get { return _uploadAddress; }
            set
            {
                _uploadAddress = value;
                IniFileHelper.WriteString("onecard", "uploadAddress", value, AppConfig.Instance.configFileName);
            }
        }
        public int devNo
        {
            get { return _devNo; }
            set
            {
                _devNo = value;
                IniFileHelper.WriteInt("onecard", "devNo", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Declared after the constructor, but the constructor's assignment still sets it, since
        /// field position does not affect construction.
        /// </summary>
        private OneCardType _type;

        public OneCardType type
        {
            get { return _type; }
            set
            {
                _type = value;
                // Written as the enum's integer, the same form the constructor casts back.
                IniFileHelper.WriteInt("onecard", "type", (int)value, AppConfig.Instance.configFileName);
            }
        }
    }
}
