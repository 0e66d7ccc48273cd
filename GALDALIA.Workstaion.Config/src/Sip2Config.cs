/*
 * Holds the SIP2 connection and circulation settings of the workstation in the SIP2 section of the
 * INI file named by AppConfig.Instance.configFileName. The constructor reads every value once and
 * supplies a default for each missing key. After that, each property setter writes its new value
 * straight back to the file, while getters only return the cached field. Most flags are stored as
 * 1/0 integers, and the terminator is stored encrypted and padded. endStringToType and
 * typeToEndString convert terminators to and from display names, and the file also declares enums
 * for book encodings, SIP2 variants, QR kinds and banknote values.
 */
using System;
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    /// <summary>
    /// SIP2协议属性
    /// </summary>
    public class Sip2Config
    {
        /// <summary>
        /// The initializer 0 is overwritten in the constructor, where a missing key yields 3
        /// instead.
        /// </summary>
        int _sip2KeepLink = 0;

        /// <summary>
        /// 是否断链再连
        /// </summary>
        public int sip2KeepLink
        {
            get { return _sip2KeepLink; }
            // Each assignment persists at once, so assigning the same value twice writes the file
            // twice; every setter below follows this pattern.
            set
            {
                _sip2KeepLink = value;
                IniFileHelper.WriteInt("SIP2", "sip2KeepLink", value, AppConfig.Instance.configFileName);
            }
        }

        int _autoConnect = 0;

        /// <summary>
        /// 是否自动连接SIP2
        /// </summary>
        public int autoConnect
        {
            get { return _autoConnect; }
            set
            {
                _autoConnect = value;
                IniFileHelper.WriteInt("SIP2", "autoConnect", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Sip2Config()
        {
            // These reads run after the field initializers and replace their values.
            // AppConfig.Instance must already hold a valid configFileName when this object is
            // constructed, because every read below uses it.
            _location = IniFileHelper.GetString("SIP2", "location", "00001", AppConfig.Instance.configFileName);
            _username = IniFileHelper.GetString("SIP2", "username", "admin", AppConfig.Instance.configFileName);
            _password = IniFileHelper.GetString("SIP2", "password", "admin", AppConfig.Instance.configFileName);
            _sip2Ip = IniFileHelper.GetString("SIP2", "ip", "127.0.0.1", AppConfig.Instance.configFileName);
            _sip2port = IniFileHelper.GetInt("SIP2", "port", 2000, AppConfig.Instance.configFileName);
            _sip2code = IniFileHelper.GetString("SIP2", "sip2code", "UTF-8", AppConfig.Instance.configFileName);
            // char.Parse requires the stored text to be exactly one character. The default "|"
            // passes, but an empty entry or a two-character entry such as "||" throws
            // FormatException and aborts construction.
            _spliteChar = char.Parse(IniFileHelper.GetString("SIP2", "spliteChar", "|", AppConfig.Instance.configFileName));
            _MutilSplite = char.Parse(IniFileHelper.GetString("SIP2", "MutilSplite", "^", AppConfig.Instance.configFileName));
            // A flag stored as an integer counts as true only when it is exactly 1, so a stored 2
            // or -1 reads back as false; the setters only ever write 1 or 0.
            _patronPassword = (IniFileHelper.GetInt("SIP2", "patronPassword", 1, AppConfig.Instance.configFileName) == 1);
            _isSendIDCardPicture = (IniFileHelper.GetInt("SIP2", "IsSendIDCardPicture", 0, AppConfig.Instance.configFileName) == 1);
            _showPicture = (IniFileHelper.GetInt("SIP2", "showPicture", 1, AppConfig.Instance.configFileName) == 1);
            _requestLogin = (IniFileHelper.GetInt("SIP2", "userLogin", 0, AppConfig.Instance.configFileName) == 1);
            _isautoLogin = (IniFileHelper.GetInt("SIP2", "autoLogin", 1, AppConfig.Instance.configFileName) == 1);
            // Missing numeric keys fall back to these defaults: 3 unconfirmed writes before a
            // failure is assumed, a refresh interval of 1, and renewal for 3 months.
            _writeDeviceTimes = IniFileHelper.GetInt("SIP2", "writeDeviceTimes", 3, AppConfig.Instance.configFileName);
            _refreshInter = IniFileHelper.GetInt("SIP2", "refreshInter", 1, AppConfig.Instance.configFileName);
            _RenewalMonth = IniFileHelper.GetInt("SIP2", "RenewalMonth", 3, AppConfig.Instance.configFileName);
            _secondAuth = (IniFileHelper.GetInt("SIP2", "secondAuth", 1, AppConfig.Instance.configFileName) == 1);
            _precheck = (IniFileHelper.GetInt("SIP2", "precheck", 1, AppConfig.Instance.configFileName) == 1);
            // The cast does not validate its input, so a stored 9 yields an SIP2Type value that
            // matches no declared member. The key read here is sip2cataType, not the property
            // name.
            _sip2Type = (SIP2Type)IniFileHelper.GetInt("SIP2", "sip2cataType", (int)SIP2Type.BCSIP2, AppConfig.Instance.configFileName);
            _inStoreFlag = IniFileHelper.GetString("SIP2", "inStoreFlag", "03", AppConfig.Instance.configFileName);
            _readerIdType = IniFileHelper.GetInt("SIP2", "readerIdType", (int)BookReaderType.None, AppConfig.Instance.configFileName);
            _autoConnect = IniFileHelper.GetInt("SIP2", "autoConnect", 3, AppConfig.Instance.configFileName);
            _sip2KeepLink = IniFileHelper.GetInt("SIP2", "sip2KeepLink", 3, AppConfig.Instance.configFileName);
            // The setter encrypts "_" + value + "_", so after decryption the first and last
            // characters are padding. For a saved "\r\n" the decrypted text is "_\r\n_", and
            // Substring(1, 4 - 2) returns "\r\n".
            _endString = EncodeAndDecode.ConfigDecrypt(IniFileHelper.GetString("SIP2", "endString", "", AppConfig.Instance.configFileName));
            // Stripping runs only when the text is not null, empty or whitespace, and such text is
            // expected to carry the setter's padding at both ends. A saved empty value comes back
            // as "__" and strips to "".
            if (!string.IsNullOrWhiteSpace(_endString))
            {
                _endString = _endString.Substring(1, _endString.Length - 2);
            }

            // This flag is read with GetBool rather than as a 1/0 integer, which matches WriteBool
            // in the enableSip2 setter.
            _enableSip2 = IniFileHelper.GetBool("SIP2", "enableSip2", true, AppConfig.Instance.configFileName);
        }

        /// <summary>
        /// SIP2协议类型
        /// </summary>
        private SIP2Type _sip2Type;

        /// <summary>
        /// SIP2协议类型
        /// </summary>
        public SIP2Type sip2Type
        {
            get { return _sip2Type; }
            set
            {
                _sip2Type = value;
                // The value is persisted as the enum's integer under sip2cataType, the same key
                // the constructor reads back.
                IniFileHelper.WriteInt("SIP2", "sip2cataType", (int)value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Unlike the other backing fields, this one is public, so assigning it directly bypasses
        /// the setter and nothing is written to the INI file.
        /// </summary>
        public int _readerIdType;

        /// <summary>
        /// 读卡器类型
        /// </summary>
        public int readerIdType
        {
            get { return _readerIdType; }
            set
            {
                _readerIdType = value;
                IniFileHelper.WriteInt("SIP2", "readerIdType", value, AppConfig.Instance.configFileName);
            }
        }


        /// <summary>
        /// The false initializer never survives construction, because the constructor reads
        /// secondAuth with a default of 1, so a missing key gives true.
        /// </summary>
        private bool _secondAuth = false;

        /// <summary>
        /// 验密码二次验证
        /// </summary>
        public bool secondAuth
        {
            get { return _secondAuth; }
            set
            {
                _secondAuth = value;
                IniFileHelper.WriteInt("SIP2", "secondAuth", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private bool _showPicture;

        /// <summary>
        /// 是否显示照片
        /// </summary>
        public bool showPicture
        {
            get { return _showPicture; }
            set
            {
                _showPicture = value;
                IniFileHelper.WriteInt("SIP2", "showPicture", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private bool _isSendIDCardPicture = false;

        /// <summary>
        /// 是否发送身份证照片
        /// </summary>
        public bool IsSendIDCardPicture
        {
            get { return _isSendIDCardPicture; }
            set
            {
                _isSendIDCardPicture = value;
                IniFileHelper.WriteInt("SIP2", "IsSendIDCardPicture", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private bool _patronPassword;

        /// <summary>
        /// 二次验证 是否超制为证件号
        /// </summary>
        public bool PatronPassword
        {
            get { return _patronPassword; }
            set
            {
                _patronPassword = value;
                IniFileHelper.WriteInt("SIP2", "patronPassword", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 结束符转为显示名称
        /// </summary>
        public string endStringToType(string estring)
        {
            // Maps the three standard terminators to display names, for example "\r\n" to 回车换行.
            // Because the comparisons are exact, anything else, including null or a custom
            // sequence such as "#", is returned unchanged.
            if ("\r\n".Equals(estring))
            {
                return "回车换行";
            }
            else if ("\r".Equals(estring))
            {
                return "回车";
            }
            else if ("\n".Equals(estring))
            {
                return "换行";
            }

            return estring;
        }

        /// <summary>
        /// 转义
        /// </summary>
        /// <param name="estring"></param>
        /// <returns></returns>
        public string typeToEndString(string estring)
        {
            // This is the inverse of endStringToType: 回车 becomes "\r", and unrecognised text
            // passes through unchanged, so a custom terminator survives a round trip through both
            // methods.
            if ("回车换行".Equals(estring))
            {
                return "\r\n";
            }
            else if ("回车".Equals(estring))
            {
                return "\r";
            }
            else if ("换行".Equals(estring))
            {
                return "\n";
            }

            return estring;
        }

        private string _endString;
        public string endString
        {
            get { return _endString; }
            set
            {
                _endString = value;
                // The underscores added here are what the constructor's Substring removes; for the
                // value "\n", the text passed to ConfigEncrypt is "_\n_". A null value
                // concatenates to "__" and therefore reads back as an empty string.
                IniFileHelper.WriteString("SIP2", "endString", EncodeAndDecode.ConfigEncrypt("_" + value + "_"), AppConfig.Instance.configFileName);
            }
        }

        private string _location;

        public string location
        {
            get { return this._location; }
            set
            {
                _location = value;
                IniFileHelper.WriteString("SIP2", "location", value, AppConfig.Instance.configFileName);
            }
        }
        private string _username;

        public string username
        {
            get { return this._username; }
            set
            {
                _username = value;
                IniFileHelper.WriteString("SIP2", "username", value, AppConfig.Instance.configFileName);
            }
        }

        private string _password;

        public string password
        {
            get { return this._password; }
            set
            {
                _password = value;
                IniFileHelper.WriteString("SIP2", "password", value, AppConfig.Instance.configFileName);
            }
        }

        private bool _requestLogin;

        public bool requestLogin
        {
            get { return _requestLogin; }
            set
            {
                _requestLogin = value;
                // The value is persisted under the key userLogin, which the constructor reads back
                // into _requestLogin.
                IniFileHelper.WriteInt("SIP2", "userLogin", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private bool _isautoLogin;

        public bool AutoLogin
        {
            get { return _isautoLogin; }
            set
            {
                _isautoLogin = value;
                IniFileHelper.WriteInt("SIP2", "autoLogin", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private string _sip2Ip;

        public string sip2Ip
        {
            get { return _sip2Ip; }
            set
            {
                _sip2Ip = value;
                IniFileHelper.WriteString("SIP2", "ip", value, AppConfig.Instance.configFileName);
            }
        }

        private int _sip2port;

        public int sip2Port
        {
            get { return _sip2port; }
            set
            {
                _sip2port = value;
                IniFileHelper.WriteInt("SIP2", "port", value, AppConfig.Instance.configFileName);
            }
        }

        private string _sip2code;
        /// <summary>
        /// 编码方式
        /// </summary>
        public string sip2Code
        {
            get { return _sip2code; }
            set
            {
                _sip2code = value;
                IniFileHelper.WriteString("SIP2", "sip2Code", value, AppConfig.Instance.configFileName);
            }
        }

        private string _inStoreFlag;
        /// <summary>
        /// 入库网络标识
        /// </summary>
        public string inStoreFlag
        {
            get { return _inStoreFlag; }
            set
            {
                _inStoreFlag = value;
                IniFileHelper.WriteString("SIP2", "inStoreFlag", value, AppConfig.Instance.configFileName);
            }
        }

        private Char _spliteChar;

        /// <summary>
        /// 单条分割符
        /// </summary>
        public Char SpliteChar
        {
            get { return _spliteChar; }
            set
            {
                _spliteChar = value;
                // The char is stored as a one-character string, the form the constructor's
                // char.Parse expects to read back.
                IniFileHelper.WriteString("SIP2", "spliteChar", value.ToString(), AppConfig.Instance.configFileName);
            }
        }

        private Char _MutilSplite;

        public Char MutilSplite
        {
            get { return _MutilSplite; }
            set
            {
                _MutilSplite = value;
                IniFileHelper.WriteString("SIP2", "MutilSplite", value.ToString(), AppConfig.Instance.configFileName);
            }
        }

        int _writeDeviceTimes;
        /// <summary>
        /// 多少次没有确认认为失败
        /// </summary>
        public int writeDeviceTimes
        {
            get { return _writeDeviceTimes; }
            set
            {
                _writeDeviceTimes = value;
                IniFileHelper.WriteInt("SIP2", "writeDeviceTimes", value, AppConfig.Instance.configFileName);
            }
        }

        int _refreshInter;

        public int refreshInter
        {
            get { return _refreshInter; }
            set
            {
                _refreshInter = value;
                IniFileHelper.WriteInt("SIP2", "refreshInter", value, AppConfig.Instance.configFileName);
            }
        }

        int _RenewalMonth;

        /// <summary>
        /// 续借多少个月
        /// </summary>
        public int RenewalMonth
        {
            get { return _RenewalMonth; }
            set
            {
                _RenewalMonth = value;
                IniFileHelper.WriteInt("SIP2", "RenewalMonth", value, AppConfig.Instance.configFileName);
            }
        }


        /// <summary>
        /// The initial true is replaced in the constructor by the stored flag, which defaults to 1.
        /// </summary>
        bool _precheck = true;

        public bool precheck
        {
            get { return _precheck; }
            set
            {
                _precheck = value;
                IniFileHelper.WriteInt("SIP2", "precheck", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        private bool _enableSip2 = true;
        public bool enableSip2
        {
            get { return _enableSip2; }
            set
            {
                _enableSip2 = value;
                IniFileHelper.WriteBool("SIP2", "enableSip2", value, AppConfig.Instance.configFileName);
            }
        }
    }

    /// <summary>
    /// 图书编码方式
    /// </summary>
    public enum DeviceEncodeType
    {
        /// <summary>
        /// ASCII码
        /// </summary>
        [System.ComponentModel.Description("ASCII")]
        Ascii = 0,

        /// <summary>
        /// HEX码
        /// </summary>
        [System.ComponentModel.Description("HEX")]
        Hex = 1,

        /// <summary>
        /// PRE码
        /// </summary>
        [System.ComponentModel.Description("PRE")]
        Pre = 2,

        /// <summary>
        /// CPX
        /// </summary>
        [System.ComponentModel.Description("CPX")]
        Bc = 3,

        /// <summary>
        /// SID
        /// </summary>
        [System.ComponentModel.Description("SID")]
        SID = 4,

        /// <summary>
        /// Bit96 is 5 and Auto jumps to 10, so casting any integer from 6 to 9 yields no declared
        /// member.
        /// </summary>
        [System.ComponentModel.Description("96Bit")]
        Bit96 = 5,

        /// <summary>
        /// 自动
        /// </summary>
        [System.ComponentModel.Description("自动")]
        Auto = 10
    }

    /// <summary>
    /// SIP2协议
    /// </summary>
    public enum SIP2Type
    {
        /// <summary>
        /// BCSIP
        /// </summary>
        [System.ComponentModel.Description("SIP2")]
        BCSIP2 = 0,

        /// <summary>
        /// WTSIP2
        /// </summary>
        [System.ComponentModel.Description("WTSIP2")]
        WTSIP2 = 1,

        /// <summary>
        /// TCSIP2
        /// </summary>
        [System.ComponentModel.Description("TCSIP2")]
        TCSIP2 = 2,

        /// <summary>
        /// YTSIP2
        /// </summary>
        [System.ComponentModel.Description("YTSIP2")]
        YTSIP2 = 3,

        /// <summary>
        /// WKSIP2 holds the largest value, 4. BCSIP2, as 0, is both default(SIP2Type) and the
        /// constructor's fallback when sip2cataType is missing.
        /// </summary>
        [System.ComponentModel.Description("WKSIP2")]
        WKSIP2 = 4
    }

    /// <summary>
    /// Unlike most enums in this file, QRType has no Description attributes.
    /// </summary>
    public enum QRType
    {
        IDQR = 0,

        WeiQR = 1,

        WECHAT = 2,
        //云伴二维码
        YUNBAN = 3,
    }

    /// <summary>
    /// Each member's integer equals the number its name spells out, so (int)RMBType.TWENTY is 20.
    /// Zero is not a member, so default(RMBType) matches no declared name.
    /// </summary>
    public enum RMBType { ONE=1,FIVE=5,TEN=10,TWENTY=20,FIFTY=50,HUNDRED=100 }
}
