/*
 * Reuses the tag settings of HFConfig for EPC tags but stores them in the "EPCSetting" section. It
 * adds EPC-only values such as strVisitCode, strDesCode, Q value, power, session, baud and EAS
 * address. The base constructor already reads its keys through the overridden section, so both
 * constructors load from "EPCSetting". This constructor then reads startBlock, easFlag and both
 * filter addresses again with its own defaults. getEpcFlag picks the EAS pattern to use depending
 * on whether EAS is on.
 */
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class EPCConfig : HFConfig
    {
        /// <summary>
        /// Loaded from the file and saved by its setter; LogicExpand is gated on it.
        /// </summary>
        bool _autoExpand;
        /// <summary>
        /// Neither read from nor written to the file, so it starts false on every load and lives
        /// only in memory.
        /// </summary>
        bool _LogicExpand;
        string _easOffFlag;
        string _strVisitCode;
        string _strDesCode;
        int _Qvalue;
        string _Power;
        int _beep;
        int _Session;
        int _EASStartAddr;
        int _Baud;

        public EPCConfig()
        {
            _strVisitCode = IniFileHelper.GetString(section, "strVisitCode", "00000000", AppConfig.Instance.configFileName);
            _strDesCode = IniFileHelper.GetString(section, "strDesCode", "FFFFFFFF", AppConfig.Instance.configFileName);
            _Qvalue = IniFileHelper.GetInt(section, "Qvalue", 4, AppConfig.Instance.configFileName);
            _Session = IniFileHelper.GetInt(section, "Session", 0, AppConfig.Instance.configFileName);
            _Baud = IniFileHelper.GetInt(section, "Baud", 3, AppConfig.Instance.configFileName);
            _beep = IniFileHelper.GetInt(section, "beep", 0, AppConfig.Instance.configFileName);
            _Power = IniFileHelper.GetString(section, "Power", "15", AppConfig.Instance.configFileName);
            // These four keys overwrite what the base constructor just read from the same section,
            // so only the defaults differ: startBlock 4 instead of 0, easFlag "0001" instead of
            // "01", and both filter addresses 22 instead of 4.
            _startBlock = IniFileHelper.GetInt(section, "startBlock", 4, AppConfig.Instance.configFileName);
            _EASStartAddr = IniFileHelper.GetInt(section, "EASStartAddr", 0, AppConfig.Instance.configFileName);
            _easOffFlag = IniFileHelper.GetString(section, "easOffFlag", "0000", AppConfig.Instance.configFileName);
            _easFlag = IniFileHelper.GetString(section, "easFlag", "0001", AppConfig.Instance.configFileName);
            _shelfFilterAddr = IniFileHelper.GetInt(section, "shelfFilterAddr", 22, AppConfig.Instance.configFileName);
            _bookFilterAddr = IniFileHelper.GetInt(section, "bookFilterAddr", 22, AppConfig.Instance.configFileName);
            _autoExpand = IniFileHelper.GetBool(section, "autoExpand", true, AppConfig.Instance.configFileName);
        }

        /// <summary>
        /// 获取b标签的eas标志，用于判断标签是否已经消磁
        /// </summary>
        public string getEpcFlag(bool eas)
        {
            // With EAS on, the stored flag is returned as is.
            if (eas)
                return easFlag;
            else
            {
                // The off flag is used only when it is non-blank and has the same length as
                // easFlag; otherwise zeros of that length are built. For example, easFlag "0001"
                // with easOffFlag "00" gives "0000". An empty easFlag makes PadLeft return "0"
                // unchanged.
                if (string.IsNullOrWhiteSpace(easOffFlag) || easOffFlag.Length != easFlag.Length)
                    return "0".PadLeft(easFlag.Length, '0');
                else
                    return easOffFlag;
            }
        }

        /// <summary>
        /// Returns a constant without touching instance fields, which lets HFConfig's constructor
        /// call it before this class's own fields are set.
        /// </summary>
        protected override string section
        {
            get
            {
                return "EPCSetting";
            }
        }

        public bool LogicExpand
        {
            get
            {
                // Reports true only when both are set, so turning autoExpand off also disables
                // LogicExpand without changing its field.
                return _autoExpand && _LogicExpand;
            }
            set
            {
                _LogicExpand = value;
            }
        }

        public bool autoExpand
        {
            get
            {
                return _autoExpand;
            }
            set
            {
                _autoExpand = value;
                IniFileHelper.WriteBool(section, "autoExpand", value, AppConfig.Instance.configFileName);
            }
        }

        public string easOffFlag
        {
            get
            {
                return _easOffFlag;
            }
            set
            {
                _easOffFlag = value;
                IniFileHelper.WriteString(section, "easOffFlag", value.ToString(), AppConfig.Instance.configFileName);
            }
        }

        public string strVisitCode
        {
            get
            {
                return _strVisitCode;
            }
            set
            {
                _strVisitCode = value;
                IniFileHelper.WriteString(section, "strVisitCode", value, AppConfig.Instance.configFileName);
            }
        }

        public string strDesCode
        {
            get
            {
                return _strDesCode;
            }
            set
            {
                _strDesCode = value;
                IniFileHelper.WriteString(section, "strDesCode", value, AppConfig.Instance.configFileName);
            }
        }

        public int Qvalue
        {
            get
            {
                return _Qvalue;
            }
            set
            {
                _Qvalue = value;
                IniFileHelper.WriteInt(section, "Qvalue", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Kept and written as text rather than as a number, with "15" when absent.
        /// </summary>
        public string Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
                IniFileHelper.WriteString(section, "Power", value, AppConfig.Instance.configFileName);
            }
        }

        public int beep
        {
            get
            {
                return _beep;
            }
            set
            {
                _beep = value;
                IniFileHelper.WriteInt(section, "beep", value, AppConfig.Instance.configFileName);
            }
        }

        public int Session
        {
            get
            {
                return _Session;
            }
            set
            {
                _Session = value;
                IniFileHelper.WriteInt(section, "Session", value, AppConfig.Instance.configFileName);
            }
        }

        public int EASStartAddr
        {
            get
            {
                return _EASStartAddr;
            }
            set
            {
                _EASStartAddr = value;
                IniFileHelper.WriteInt(section, "EASStartAddr", value, AppConfig.Instance.configFileName);
            }
        }

        public int Baud
        {
            get
            {
                return _Baud;
            }
            set
            {
                _Baud = value;
                IniFileHelper.WriteInt(section, "Baud", value, AppConfig.Instance.configFileName);
            }
        }
    }
}
