/*
 * Caches the M1Setting section of the ini file named by AppConfig.Instance.configFileName. The
 * constructor reads every key once into private fields, each getter returns the cached field, and
 * each setter stores the new value and writes it back at once under its own key. Nothing re-reads
 * the file afterwards, so changes that other code makes to it after construction are not seen by
 * this instance. Flags are kept in the file as 1 or 0, and the read-only password property chooses
 * PasswordA or PasswordB from passwordType on every read.
 */
using DalsaVo;
using System.Text;

namespace GALDALIA.Workstaion.Config
{
    public class M1Config
    {
        /// <summary>
        /// Persisted as the enum's integer value; the constructor casts whatever number is stored
        /// without a range check, so a number with no named member is kept as is.
        /// </summary>
        private DeviceEncodeType _iIdCodingType;
        private int _m1Kind;
        private int _padLeft;
        private string _comPort;
        private int _M1DataBlock;
        private bool _m1Int;
        private bool _m1Rev;
        private bool _m1Type;
        private int _passwordType;
        private int _M1Section;
        private int _M1Baud;
        private string _SKA;
        private string _SKB;
        private int _preStart;
        private int _preLength;
        private string _preStartString;
        private string _preEndString;
        /// <summary>
        /// AppConfig.Instance must be usable before this runs, since every read goes through its
        /// configFileName. With no keys set, the defaults give port COM3, 9600 baud, data block 1,
        /// section 1, passwordType 0, preLength 8, and M1Type, M1Int and M1Rev true.
        /// </summary>
        public M1Config()
        {
            _comPort = IniFileHelper.GetString("M1Setting", "M1Port", "COM3", AppConfig.Instance.configFileName);
            _M1DataBlock = IniFileHelper.GetInt("M1Setting", "M1DataBlock", 1, AppConfig.Instance.configFileName);
            _M1Section = IniFileHelper.GetInt("M1Setting", "M1Section", 1, AppConfig.Instance.configFileName);
            _M1Baud = IniFileHelper.GetInt("M1Setting", "M1Baud", 9600, AppConfig.Instance.configFileName);
            _SKA = IniFileHelper.GetString("M1Setting", "SKA", "FFFFFFFFFFFF", AppConfig.Instance.configFileName);
            _SKB = IniFileHelper.GetString("M1Setting", "SKB", "FFFFFFFFFFFF", AppConfig.Instance.configFileName);
            // A flag is true only when the stored number is exactly 1; for example, a stored 2 or
            // -1 both read as false, and only the setters' 1/0 form reads back as written.
            _m1Type = IniFileHelper.GetInt("M1Setting", "M1Type", 1, AppConfig.Instance.configFileName) == 1;
            _passwordType = IniFileHelper.GetInt("M1Setting", "passwordType", 0, AppConfig.Instance.configFileName);
            _m1Int = IniFileHelper.GetInt("M1Setting", "M1Int", 1, AppConfig.Instance.configFileName) == 1;
            _m1Rev = IniFileHelper.GetInt("M1Setting", "M1Rev", 1, AppConfig.Instance.configFileName) == 1;
            _m1Kind = IniFileHelper.GetInt("M1Setting", "M1Kind", 0, AppConfig.Instance.configFileName);
            _iIdCodingType = (DeviceEncodeType)IniFileHelper.GetInt("M1Setting", "iIdCodingType", (int)DeviceEncodeType.Hex, AppConfig.Instance.configFileName);
            _padLeft = IniFileHelper.GetInt("M1Setting", "padLeft", 0, AppConfig.Instance.configFileName);
            _preLength = IniFileHelper.GetInt("M1Setting", "preLength", 8, AppConfig.Instance.configFileName);
            _preStart= IniFileHelper.GetInt("M1Setting", "preStart", 0, AppConfig.Instance.configFileName);
            // preStartString and preEndString default to empty and preStart to 0; nothing ties
            // preStart and preLength together, so any pair of numbers is accepted.
            _preStartString = IniFileHelper.GetString("M1Setting", "preStartString", "", AppConfig.Instance.configFileName);
            _preEndString = IniFileHelper.GetString("M1Setting", "preEndString", "", AppConfig.Instance.configFileName);
        }

        public DeviceEncodeType iIdCodingType
        {
            get { return _iIdCodingType; }
            set
            {
                _iIdCodingType = value;
                IniFileHelper.WriteInt("M1Setting", "iIdCodingType", (int)value, AppConfig.Instance.configFileName);
            }
        }

        public int M1Kind
        {
            get { return _m1Kind; }
            set
            {
                _m1Kind = value; IniFileHelper.WriteInt("M1Setting", "M1Kind", value, AppConfig.Instance.configFileName);
            }
        }

        public int padLeft 
        { get 
        {
            return _padLeft;
        }
            set {
                _padLeft = value;
                IniFileHelper.WriteInt("M1Setting", "padLeft", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Stored under the key M1Port, not comPort; it is the key, not the property name, that
        /// links this value to the file.
        /// </summary>
        public string comPort
        {
            get { return _comPort; }
            set { _comPort = value; IniFileHelper.WriteString("M1Setting", "M1Port", value, AppConfig.Instance.configFileName); }
        }

        /// <summary>
        /// DataBlock and Section are stored under M1DataBlock and M1Section; neither setter checks
        /// the range.
        /// </summary>
        public int DataBlock
        {
            get { return _M1DataBlock; }
            set { _M1DataBlock = value; IniFileHelper.WriteInt("M1Setting", "M1DataBlock", value, AppConfig.Instance.configFileName); }
        }

        public bool M1Int
        {
            get { return _m1Int;}
            set {
                _m1Int = value;
                // Written as 1 or 0 so that the constructor's == 1 test reads back the same flag.
                IniFileHelper.WriteInt("M1Setting", "M1Int", value ? 1: 0, AppConfig.Instance.configFileName);
            }
        }

        public bool M1Rev
        {
            get { return _m1Rev; }
            set
            {
                _m1Rev = value;
                IniFileHelper.WriteInt("M1Setting", "M1Rev", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

       public bool M1Type
        {
            get { return _m1Type; }
            set
            {
                _m1Type = value;
                IniFileHelper.WriteInt("M1Setting", "M1Type", value ? 1 :0, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Selects what password returns: 0 means PasswordA, and any other number means PasswordB,
        /// so 1 and 5 behave alike.
        /// </summary>
        public int passwordType
        {
            get { return _passwordType; }
            set
            {
                _passwordType = value;
                IniFileHelper.WriteInt("M1Setting", "passwordType", value , AppConfig.Instance.configFileName);
            }
        }
        public int Section
        {
            get { return _M1Section; }
            set { _M1Section = value; IniFileHelper.WriteInt("M1Setting", "M1Section", value, AppConfig.Instance.configFileName); }
        }
        public int M1Baud
        {
            get { return _M1Baud; }
            set { _M1Baud = value; IniFileHelper.WriteInt("M1Setting", "M1Baud", value, AppConfig.Instance.configFileName); }
        }
        /// <summary>
        /// PasswordA and PasswordB live under the keys SKA and SKB and share the same default; the
        /// setters store the string as given, with no length or format check.
        /// </summary>
        public string PasswordA
        {
            get { return _SKA; }
            set { _SKA = value; IniFileHelper.WriteString("M1Setting", "SKA", value, AppConfig.Instance.configFileName); }
        }
        public string PasswordB
        {
            get { return _SKB; }
            set { _SKB = value; IniFileHelper.WriteString("M1Setting", "SKB", value, AppConfig.Instance.configFileName); }
        }

        /// <summary>
        /// Computed on each read from the current passwordType rather than cached, so a change to
        /// passwordType, PasswordA or PasswordB shows at once; for example, passwordType 0 returns
        /// the SKA value and passwordType 2 returns the SKB value. It has no setter.
        /// </summary>
        public string password
        {
            get {
                if (passwordType == 0)
                {
                    return _SKA;
                }
                else
                {
                    return _SKB;
                }
             }       
        }

        public int preStart
        {
            get { return _preStart; }
            set {
                _preStart = value;
                IniFileHelper.WriteInt("M1Setting", "preStart", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Defaults to 8; like preStart, the setter accepts any int, including zero or negatives.
        /// </summary>
        public int preLength
        {
            get { return _preLength; }
            set
            {
                _preLength = value;
                IniFileHelper.WriteInt("M1Setting", "preLength", value, AppConfig.Instance.configFileName);
            }
        }

        public string preStartString
        {
            get { return _preStartString; }
            set
            {
                _preStartString = value;
                IniFileHelper.WriteString("M1Setting", "preStartString", value, AppConfig.Instance.configFileName);
            }
        }
        public string preEndString
        {
            get { return _preEndString; }
            set
            {
                _preEndString= value;
                IniFileHelper.WriteString("M1Setting", "preEndString", value, AppConfig.Instance.configFileName);
            }
        }
    }
}
