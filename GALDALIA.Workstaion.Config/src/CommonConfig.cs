/*
 * Holds the workstation's general settings. The constructor reads each value from the common
 * section of the INI file named by AppConfig.Instance.configFileName, using a built-in default
 * when a key is absent, and each property setter updates its field and then writes the new value
 * straight back to that file. Flags are mostly stored as 1/0, enums as their integer values, and
 * the registration date and online registration id pass through Encrypt and Decrypt. doOnlineReg
 * or doImportReg post a RegModel to the registration server and, on success, store the returned
 * id, register code, machine code, the current date and the registered flag through those setters.
 * checkRegister and onlineAlreadyReged then judge the stored code against the days elapsed since
 * registeDate, and doExport asks the server to delete the registration and clears the local flag
 * and codes.
 */
using DalsaVo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DalsaVo.Network;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;

namespace GALDALIA.Workstaion.Config
{
    public class CommonConfig
    {
        private string _wechat_scan_url;
        private string _updateUrl;
        private bool _showInvalidBookID;
        private bool _RenewEnable;
        private bool _autoStart;
        private bool _debugModel;
        private DeviceEncodeType _iIdCodingType;
        private DeviceEncodeType _bookCodingType;
        private DeviceEncodeType _shelfCodingType;
        private string _preString;
        private int _preTypeLength;
        private string _bCpreString;
        private string _bcSuffixString;
        private int _bcPreLength;
        private int _bcSuffixLength;
        private BookReaderType _bookReaderType;
        private QRType _qrType;
        private int _initAlarmStatus;
        private ReaderDeviceType _reader1;
        private ReaderDeviceType _reader2;
        private ReaderDeviceType _reader3;
        private string _exitPassword;
        private int _maxCheckOutCount;
        private int _maxCheckInCount;
        private string _onlineRegUrl;
        private bool _onlineReged;
        private int _onlineRegId;
        private string _machineCode;
        private string _registerCode;
        private DateTime _registeDate;
        /// <summary>
        /// Field initializers run before the constructor body, so this instance already exists when
        /// the constructor calls Encrypt and Decrypt for registeDate and onlineRegId.
        /// </summary>
        SecurityCode sc = new DalsaVo.SecurityCode();

        /// <summary>
        /// Every setting is read once here. Later edits made directly to the INI file are not seen
        /// by this instance until a new CommonConfig is created.
        /// </summary>
        public CommonConfig()
        {
            // Integer-to-enum casts are not validated, so a stored number outside
            // DeviceEncodeType's named values is kept as-is rather than replaced by the default.
            // The same holds for every enum read in this constructor.
            _iIdCodingType = (DeviceEncodeType)IniFileHelper.GetInt("common", "iIdCodingType", (int)DeviceEncodeType.Hex, AppConfig.Instance.configFileName);
            _bookReaderType = (BookReaderType)IniFileHelper.GetInt("common", "BookReaderType", (int)BookReaderType.HF, AppConfig.Instance.configFileName);
            _initAlarmStatus = IniFileHelper.GetInt("common", "initAlarmStatus", 1, AppConfig.Instance.configFileName);
            _reader1 = (ReaderDeviceType)IniFileHelper.GetInt("common", "IdReader1", (int)ReaderDeviceType.KeyBoard, AppConfig.Instance.configFileName);
            _reader2 = (ReaderDeviceType)IniFileHelper.GetInt("common", "IdReader2", (int)ReaderDeviceType.IDCard, AppConfig.Instance.configFileName);
            _reader3 = (ReaderDeviceType)IniFileHelper.GetInt("common", "IdReader3", (int)ReaderDeviceType.None, AppConfig.Instance.configFileName);
            _exitPassword = IniFileHelper.GetString("common", "exitPassword", "123456", AppConfig.Instance.configFileName);
            // Only a stored 1 turns debug mode on; 0, 2 or any other number reads as false. The
            // same == 1 rule applies to autoStart and showInvalidBookID below.
            _debugModel = IniFileHelper.GetInt("common", "debugModel", 0, AppConfig.Instance.configFileName) == 1;
            _machineCode = IniFileHelper.GetString("common", "machineCode", "", AppConfig.Instance.configFileName);
            _registerCode = IniFileHelper.GetString("common", "zhucema", "", AppConfig.Instance.configFileName);
            _registeDate = DateTime.MinValue;
            // The fallback is the encrypted form of DateTime.MinValue written as yyyyMMdd, and
            // whatever text is found goes through Decrypt before parsing.
            var s = IniFileHelper.GetString("common", "registeDate", Encrypt(DateTime.MinValue.ToString("yyyyMMdd")), AppConfig.Instance.configFileName);
            // When the decrypted text is not a yyyyMMdd date, TryParseExact leaves _registeDate as
            // DateTime.MinValue, and checkRegister treats any year before 2000 as not registered.
            // Because only the date part is stored, a registration made at 15:30 reloads as
            // midnight of that day.
            DateTime.TryParseExact(Decrypt(s), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out _registeDate);
            _autoStart = IniFileHelper.GetInt("common", "autoStart", 1, AppConfig.Instance.configFileName) == 1;
            _showInvalidBookID = IniFileHelper.GetInt("common", "showInvalidBookID", 1, AppConfig.Instance.configFileName) == 1;
            _preString = IniFileHelper.GetString("common", "preString", "36011", AppConfig.Instance.configFileName);
            _preTypeLength = IniFileHelper.GetInt("common", "preTypeLength", 7, AppConfig.Instance.configFileName);

            //条形码
            _bcPreLength = IniFileHelper.GetInt("common", "bcPreLength", 0, AppConfig.Instance.configFileName);
            _bCpreString = IniFileHelper.GetString("common", "bcPreString", "", AppConfig.Instance.configFileName);
            _bcSuffixLength = IniFileHelper.GetInt("common", "bcSuffixLength", 0, AppConfig.Instance.configFileName);
            _bcSuffixString = IniFileHelper.GetString("common", "bcSuffixString", "", AppConfig.Instance.configFileName);

            _qrType = (QRType)IniFileHelper.GetInt("common", "qrType", (int)QRType.IDQR, AppConfig.Instance.configFileName);
            _bookCodingType = (DeviceEncodeType)IniFileHelper.GetInt("common", "bookCodingType", (int)DeviceEncodeType.Hex, AppConfig.Instance.configFileName);
            _shelfCodingType = (DeviceEncodeType)IniFileHelper.GetInt("common", "shelfCodingType", (int)DeviceEncodeType.Hex, AppConfig.Instance.configFileName);
            _wechat_scan_url = IniFileHelper.GetString("common", "WechatscanUrl", "", AppConfig.Instance.configFileName);
            _RenewEnable = IniFileHelper.GetBool("common", "RenewEnable", true, AppConfig.Instance.configFileName);
            //注册信息
            _onlineRegUrl = IniFileHelper.GetString("common", "onlineRegUrl", "http://reg.example", AppConfig.Instance.configFileName);
            _onlineReged = IniFileHelper.GetBool("common", "onlineReged", false, AppConfig.Instance.configFileName);
            // This line uses int.Parse rather than a Try variant, so a stored value that decrypts
            // to empty or non-numeric text makes the constructor throw FormatException.
            _onlineRegId = int.Parse(Decrypt(IniFileHelper.GetString("common", "onlineRegId", Encrypt("0"), AppConfig.Instance.configFileName)));
            _updateUrl = IniFileHelper.GetString("common", "updateUrl", "", AppConfig.Instance.configFileName);
            //日借还书次数
            _maxCheckInCount = IniFileHelper.GetInt("common", "maxCheckInCount", 0, AppConfig.Instance.configFileName);
            _maxCheckOutCount = IniFileHelper.GetInt("common", "maxCheckOutCount", 0, AppConfig.Instance.configFileName);
        }

        public string WechatscanUrl
        {
            get { return _wechat_scan_url; }
            // The field changes first and the INI write follows on every assignment, including
            // assignments of an unchanged value. Every setter in this class uses this pattern.
            set
            {
                _wechat_scan_url = value;
                IniFileHelper.WriteString("common", "WechatscanUrl", value, AppConfig.Instance.configFileName);
            }
        }
        public string updateUrl
        {
            get { return _updateUrl; }
            set
            {
                _updateUrl = value;
                IniFileHelper.WriteString("common", "updateUrl", value, AppConfig.Instance.configFileName);
            }
        }
        public bool showInvalidBookID
        {
            get { return _showInvalidBookID; }
            set
            {
                _showInvalidBookID = value;
                // Writes 1 or 0, so the constructor's == 1 check reads the flag back unchanged
                // after a restart.
                IniFileHelper.WriteInt("common", "showInvalidBookID", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
        public bool RenewEnable
        {
            get { return _RenewEnable; }
            set
            {
                _RenewEnable = value;
                IniFileHelper.WriteInt("common", "RenewEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        public bool autoStart
        {
            get { return _autoStart; }
            set
            {
                _autoStart = value;
                IniFileHelper.WriteInt("common", "autoStart", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        public bool DebugModel
        {
            get
            {
                return _debugModel;
            }
            set
            {
                _debugModel = value;
                IniFileHelper.WriteInt("common", "debugModel", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
        public DeviceEncodeType iIdCodingType
        {
            get { return _iIdCodingType; }
            set
            {
                _iIdCodingType = value;
                // Saved as the enum's integer value, matching the cast used when the constructor
                // loads it.
                IniFileHelper.WriteInt("common", "iIdCodingType", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public DeviceEncodeType bookCodingType
        {
            get { return _bookCodingType; }
            set
            {
                _bookCodingType = value;
                IniFileHelper.WriteInt("common", "bookCodingType", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public DeviceEncodeType shelfCodingType
        {
            get { return _shelfCodingType; }
            set
            {
                _shelfCodingType = value;
                IniFileHelper.WriteInt("common", "shelfCodingType", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public string preString
        {
            get { return _preString; }
            set
            {
                _preString = value;
                IniFileHelper.WriteString("common", "preString", value, AppConfig.Instance.configFileName);
            }
        }
        public int preTypeLength
        {
            get { return _preTypeLength; }
            set
            {
                _preTypeLength = value;
                IniFileHelper.WriteInt("common", "preTypeLength", value, AppConfig.Instance.configFileName);
            }
        }
        public string bcPreString
        {
            get { return _bCpreString; }
            set
            {
                _bCpreString = value;
                IniFileHelper.WriteString("common", "bcPreString", value, AppConfig.Instance.configFileName);
            }
        }
        public string bcSuffixString
        {
            get { return _bcSuffixString; }
            set
            {
                _bcSuffixString = value;
                IniFileHelper.WriteString("common", "bcSuffixString", value, AppConfig.Instance.configFileName);
            }
        }
        public int bcPreLength
        {
            get { return _bcPreLength; }
            set
            {
                _bcPreLength = value;
                IniFileHelper.WriteInt("common", "bcPreLength", value, AppConfig.Instance.configFileName);
            }
        }
        public int bcSuffixLength
        {
            get { return _bcSuffixLength; }
            set
            {
                _bcSuffixLength = value;
                IniFileHelper.WriteInt("common", "bcSuffixLength", value, AppConfig.Instance.configFileName);
            }
        }
        public BookReaderType bookReaderType
        {
            get { return _bookReaderType; }
            set
            {
                _bookReaderType = value;
                IniFileHelper.WriteInt("Common", "BookReaderType", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public QRType qrType
        {
            get { return _qrType; }
            set
            {
                _qrType = value;
                IniFileHelper.WriteInt("Common", "qrType", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public int initAlarmStatus
        {
            get { return _initAlarmStatus; }
            set
            {
                _initAlarmStatus = value;
                IniFileHelper.WriteInt("Common", "initAlarmStatus", value, AppConfig.Instance.configFileName);
            }
        }
        public ReaderDeviceType reader1
        {
            get { return _reader1; }
            set
            {
                _reader1 = value;
                IniFileHelper.WriteInt("common", "IdReader1", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public ReaderDeviceType reader2
        {
            get { return _reader2; }
            set
            {
                _reader2 = value;
                IniFileHelper.WriteInt("common", "IdReader2", (int)value, AppConfig.Instance.configFileName);
            }
        }
        public ReaderDeviceType reader3
        {
            get { return _reader3; }
            set
            {
                _reader3 = value;
                IniFileHelper.WriteInt("common", "IdReader3", (int)value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// True only when all three reader slots hold something other than ReaderDeviceType.None.
        /// </summary>
        public bool AllReaderEnable()
        {
            return Reader1Enable() && Reader2Enable() && Reader3Enable();
        }
        /// <summary>
        /// Counts reader slots that are not ReaderDeviceType.None. For example, slots set to 1, 4 and
        /// None give 2.
        /// </summary>
        public int EnabledReaderCount
        {
            get
            {
                int count = 0;
                if (Reader1Enable())
                {
                    count++;
                }
                if (Reader2Enable())
                {
                    count++;
                }
                if (Reader3Enable())
                {
                    count++;
                }
                return count;
            }
        }
        /// <summary>
        /// AllReaderEnable and EnabledReaderCount are built from these three slot checks; a slot
        /// counts as enabled for any value other than ReaderDeviceType.None.
        /// </summary>
        public bool Reader1Enable()
        {
            return _reader1 != ReaderDeviceType.None;
        }
        public bool Reader2Enable()
        {
            return _reader2 != ReaderDeviceType.None;
        }
        public bool Reader3Enable()
        {
            return _reader3 != ReaderDeviceType.None;
        }
        public string exitPassword
        {
            get { return _exitPassword; }
            set
            {
                _exitPassword = value;
                IniFileHelper.WriteString("common", "exitPassword", value, AppConfig.Instance.configFileName);
            }
        }
        public int maxCheckOutCount
        {
            get { return _maxCheckOutCount; }
            set
            {
                _maxCheckOutCount = value;
                IniFileHelper.WriteInt("common", "maxCheckOutCount", value, AppConfig.Instance.configFileName);
            }
        }
        public int maxCheckInCount
        {
            get { return _maxCheckInCount; }
            set
            {
                _maxCheckInCount = value;
                IniFileHelper.WriteInt("common", "maxCheckInCount", value, AppConfig.Instance.configFileName);
            }
        }
        public string onlineRegUrl
        {
            get { return _onlineRegUrl; }
            set
            {
                _onlineRegUrl = value;
                IniFileHelper.WriteString("common", "onlineRegUrl", value, AppConfig.Instance.configFileName);
            }
        }
        public bool onlineReged
        {
            get { return _onlineReged; }
            set
            {
                _onlineReged = value;
                // Stored through WriteBool, matching the GetBool the constructor uses to load it.
                IniFileHelper.WriteBool("common", "onlineReged", value, AppConfig.Instance.configFileName);
            }
        }
        public int onlineRegId
        {
            get { return _onlineRegId; }
            set
            {
                _onlineRegId = value;
                // The id is saved encrypted as its decimal text; for example, 12 is written as
                // Encrypt("12"). The constructor reverses this with Decrypt and int.Parse. A value
                // of 0 or less makes onlineAlreadyReged return false.
                IniFileHelper.WriteString("common", "onlineRegId", Encrypt(value.ToString()), AppConfig.Instance.configFileName);
            }
        }

        public string machineCode
        {
            get { return _machineCode; }
            set
            {
                _machineCode = value;
                IniFileHelper.WriteString("common", "machineCode", value, AppConfig.Instance.configFileName);
            }
        }

        public string regitsterCode
        {
            get { return _registerCode; }
            set
            {
                _registerCode = value;
                // Saved under the key zhucema, which the constructor reads back into
                // _registerCode.
                IniFileHelper.WriteString("common", "zhucema", value, AppConfig.Instance.configFileName);
            }
        }

        public DateTime registeDate
        {
            get { return _registeDate; }
            set
            {
                _registeDate = value;
                // Only the yyyyMMdd date is encrypted and saved. The in-memory value keeps its
                // time of day until the next load, after which it is midnight, so checkRegister's
                // elapsed-day count can shift by up to a day across a restart.
                IniFileHelper.WriteString("common", "registeDate", Encrypt(value.ToString("yyyyMMdd")), AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Checks only that a register code decodes for the given salt and machine code, ignoring
        /// registeDate; it returns string.Empty when the code is accepted and an error message
        /// otherwise. The part of the decoded text before the first underscore must be a number:
        /// 9999 and any positive value pass, while zero, negative or non-numeric text fails. For
        /// example, decoded "30_x" gives 30 and passes, while "abc" gives 0 and fails. Unlike
        /// checkRegister, this method refuses a day count of 0.
        /// </summary>
        public string register(string salt, string mCode, string register)
        {
            // Whitespace-only strings count as empty here.
            if (string.IsNullOrWhiteSpace(register) || string.IsNullOrWhiteSpace(mCode))
            {
                return "注册码及机器码不可为空";
            }
            var res = PCSystem.DeTextToString(register, salt, mCode);
            // A blank result from PCSystem.DeTextToString is reported as an invalid register code.
            if (string.IsNullOrWhiteSpace(res)) return "错误的注册码";
            string dateStr = "";
            // Without an underscore, the whole decoded text is taken as the number.
            if (res.Contains("_"))
            {
                dateStr = res.Substring(0, res.IndexOf('_'));
            }
            else
            {
                dateStr = res;
            }
            int d = 0;

            // A failed parse leaves 0, which the d <= 0 test below rejects.
            int.TryParse(dateStr, out d);
            // 9999 is accepted outright, just as in checkRegister, where it also skips the expiry
            // test.
            if(d == 9999)
            {
                return string.Empty;
            }
            if (d <= 0)
            {
                return "错误的注册码";
            }
            return string.Empty;
        }


        /// <summary>
        /// Returns true only when the local flag is set, the stored id is positive, checkRegister
        /// accepts the stored machine and register codes with the given salt, and
        /// PCSystem.SameMachineCode matches the stored machine code with ma. The &amp;&amp; chain
        /// stops at the first false, so SameMachineCode runs only after every stored-registration
        /// test has passed.
        /// </summary>
        public bool onlineAlreadyReged(string salt, string ma)
        {
            return onlineReged && onlineRegId > 0 && string.IsNullOrWhiteSpace(checkRegister(salt, machineCode, regitsterCode)) && PCSystem.SameMachineCode(machineCode, ma);
        }
        /// <returns>正确返回string.empty,错误返回具体信息</returns>
        public string doOnlineReg(RegModel reg)
        {
            // The three device ids are filled from PCSystem before serializing, replacing whatever
            // the caller set. The method returns string.Empty on success, as noted above.
            reg.device_id1 = PCSystem.machine1;
            reg.device_id2 = PCSystem.machine2;
            reg.device_id3 = PCSystem.machine3;
            // The endpoint path is appended after a slash to whatever onlineRegUrl currently
            // holds.
            string url = string.Format("{0}/AppManage/RegLog/reg", onlineRegUrl);
            var res = HttpService.PostJson(JsonConvert.SerializeObject(reg), url, false, 10);
            // An empty or whitespace reply is treated as a failed connection, and no local setting
            // changes.
            if (string.IsNullOrWhiteSpace(res))
            {
                //连接失败
                return "与注册服务器连接失败";
            }
            // JObject.Parse throws on a reply that is not a JSON object, and a missing state field
            // makes ToString on the null token throw, so only a well-formed reply reaches the
            // branches below.
            var objRes = JObject.Parse(res);
            if ("success".Equals(objRes["state"].ToString()))
            {
                // The data field is expected to hold the id and the register code joined by an
                // underscore; for example, "12_ABCD" gives id 12 and code ABCD. Text after a
                // second underscore is dropped, and data with no underscore makes resStrings[1]
                // throw.
                var resStrings = objRes["data"].ToString().Split('_');
                // Each assignment here goes through a property setter, so all five values are
                // written to the INI file one by one. registeDate becomes now, which starts
                // checkRegister's expiry count.
                onlineRegId = int.Parse(resStrings[0]);
                regitsterCode = resStrings[1];
                machineCode = reg.machineCode;
                registeDate = DateTime.Now;
                onlineReged = true;
            }
            else
            {
                // A non-success reply returns the server's message as the error text, leaving
                // every local registration setting untouched.
                return objRes["message"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Posts the local onlineRegId. When the reply's state is the integer 1, it returns the
        /// data object deserialized as a RegModel; an empty reply or any other state gives null.
        /// Unlike doOnlineReg, state is read as a number here, so a missing or non-numeric state
        /// makes the cast throw.
        /// </summary>
        public RegModel getRegInfo()
        {
            var p = new JObject();
            _onlineRegUrl = "http://localhost:1851";
            p.Add("regId", onlineRegId);
            string url = string.Format("{0}/AppManage/RegLog/getRegCodeInfo", onlineRegUrl);
            var res = HttpService.PostJson(JsonConvert.SerializeObject(p), url, false, 10);
            if (string.IsNullOrWhiteSpace(res))
            {
                return null;
            }
            var orj = JObject.Parse(res);
            if (1 == (int)orj["state"])
            {
                var resModel = JsonConvert.DeserializeObject<RegModel>(orj["data"].ToString());
                // The id always comes from the local field, not from the server's data.
                resModel.id = _onlineRegId;
                return resModel;
            }
            return null;
        }
        /// <returns>true,false</returns>
        public bool updateRegInfo(RegModel reg)
        {
            _onlineRegUrl = "http://localhost:1851";
            // Stamps reg with the local id before serializing it. The method returns true only
            // when the reply's state is the integer 1; an empty reply gives false.
            reg.id = _onlineRegId;
            string url = string.Format("{0}/AppManage/RegLog/updateRegInfo", onlineRegUrl);
            var res = HttpService.PostJson(JsonConvert.SerializeObject(reg), url, false, 10);
            if (string.IsNullOrWhiteSpace(res))
            {
                return false;
            }
            var orj = JObject.Parse(res);
            if (1 == (int)orj["state"])
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Handles the request and reply exactly like doOnlineReg but posts to the update endpoint.
        /// On success it stores the returned id and register code, the caller's machine code, the
        /// current date and the registered flag, replacing any earlier registration.
        /// </summary>
        public string doImportReg(RegModel reg)
        {
            reg.device_id1 = PCSystem.machine1;
            reg.device_id2 = PCSystem.machine2;
            reg.device_id3 = PCSystem.machine3;
            string url = string.Format("{0}/AppManage/RegLog/update", onlineRegUrl);
            var res = HttpService.PostJson(JsonConvert.SerializeObject(reg), url, false, 10);
            if (string.IsNullOrWhiteSpace(res))
            {
                //连接失败
                return "与注册服务器连接失败";
            }
            var objRes = JObject.Parse(res);
            // Uses the same "success" string test as doOnlineReg, unlike the integer state checked
            // by getRegInfo and updateRegInfo.
            if ("success".Equals(objRes["state"].ToString()))
            {
                var resStrings = objRes["data"].ToString().Split('_');
                onlineRegId = int.Parse(resStrings[0]);
                regitsterCode = resStrings[1];
                machineCode = reg.machineCode;
                registeDate = DateTime.Now;
                onlineReged = true;
            }
            else
            {
                return objRes["message"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Posts the local onlineRegId to the delete endpoint. It returns string.Empty on success,
        /// the server's message when the request is rejected, and a connection error message when
        /// the reply is empty.
        /// </summary>
        public string doExport()
        {
            string url = string.Format("{0}/AppManage/RegLog/del", onlineRegUrl);
            var req = new JObject();
            req.Add("regId", onlineRegId);
            var res = HttpService.PostJson(req.ToString(), url, false, 10);
            if (string.IsNullOrWhiteSpace(res))
            {
                return "与注册服务器连接失败";
            }
            var objRes = JObject.Parse(res);
            if ("success".Equals(objRes["state"].ToString()))
            {
                // Each cleared value is written to the INI file by its setter, while onlineRegId
                // and registeDate keep their values. With the flag off, onlineAlreadyReged returns
                // false from now on.
                onlineReged = false;
                machineCode = "";
                regitsterCode = "";
            }
            else
            {
                return objRes["message"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Validates a stored registration: string.Empty means valid, and any other result is the
        /// error message. The leading number of the decoded text is a period in days counted from
        /// registeDate; 9999 never expires and a negative value is rejected.
        /// </summary>
        public string checkRegister(string salt, string mCode, string register)
        {
            // Year < 2000 catches the DateTime.MinValue left when the constructor could not parse
            // the stored date, so that case is reported as not registered.
            if (registeDate.Year < 2000 || string.IsNullOrWhiteSpace(register) || string.IsNullOrWhiteSpace(mCode))
            {
                return "请先注册";
            }
            var res = PCSystem.DeTextToString(register, salt, mCode);
            if (string.IsNullOrWhiteSpace(res)) return "错误的注册码";

            string dateStr = "";
            if (res.Contains("_"))
            {
                dateStr = res.Substring(0, res.IndexOf('_'));
            }
            else
            {
                dateStr = res;
            }
            int d = 0;
            // Non-numeric text parses as 0, which passes the negative check and then expires as
            // soon as any time has passed since registeDate.
            int.TryParse(dateStr, out d);
            if (d == 9999)
            {
                return string.Empty;
            }
            if (d < 0)
            {
                return "错误的注册码";
            }
            // Worked example: with 30 days and a registeDate 31.5 days ago, TotalDays is 31.5 >
            // 30, so the code has expired. At exactly 30 days it still passes, because the test is
            // strictly greater. A registeDate in the future gives a negative elapsed time and
            // passes.
            if (DateTime.Now.Subtract(registeDate).TotalDays > d)
            {
                return "注册码已过期";
            }
            return string.Empty;
        }

        /// <summary>
        /// 试用注册 额外信息放在extraInfo 
        /// </summary>
        public string checkRegister(string salt, string mCode, string register,out string extraInfo)
        {
            // Runs the same checks and returns the same results as the three-argument
            // checkRegister. extraInfo must be set on every path because it is an out parameter,
            // so it starts empty. It stays empty when the method returns early or the decoded text
            // has no underscore.
            extraInfo = "";
            if (registeDate.Year < 2000 || string.IsNullOrWhiteSpace(register) || string.IsNullOrWhiteSpace(mCode))
            {
                return "请先注册";
            }
            var res = PCSystem.DeTextToString(register, salt, mCode);
            if (string.IsNullOrWhiteSpace(res)) return "错误的注册码";

            string dateStr = "";
            if (res.Contains("_"))
            {
                 dateStr = res.Substring(0, res.IndexOf('_'));
                 // Everything after the first underscore is returned; for example, decoded
                 // "30_abc" gives 30 days and extraInfo abc.
                 extraInfo = res.Substring(res.IndexOf('_') + 1);
            }
            else
            {
                 dateStr = res;
            }
            int d = 0;
            int.TryParse(dateStr, out d);

            if (d == 9999)
            {
                return string.Empty;
            }
            if (d < 0)
            {
                return "错误的注册码";
            }
            if (DateTime.Now.Subtract(registeDate).TotalDays > d)
            {
                return "注册码已过期";
            }
            return string.Empty;
        }

        /// <summary>
        /// Blank input gives an empty string. Otherwise the text is uudecoded to bytes, the whole
        /// array goes to sc.Decrypt, and the result is read as UTF-8. Only the constructor calls
        /// this, for registeDate and onlineRegId.
        /// </summary>
        private string Decrypt(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }
            var b = EncodeAndDecode.uudecode(input);
            int ct = b.Length;

            var d = sc.Decrypt(b, 0, ct);
            return Encoding.UTF8.GetString(d);
        }

        /// <summary>
        /// DES needs an 8-byte key and IV, and other sizes make these setters throw. The plaintext
        /// is read back through a StreamReader and re-encoded as UTF-8, so it returns byte for byte
        /// only when the original bytes were valid UTF-8 text.
        /// </summary>
        public byte[] DecryptByDES(byte[] inputBytes, byte[] key, byte[] iv)
        {
            DES des = new DESCryptoServiceProvider();
            des.Key = key;
            des.IV = iv;
            using (MemoryStream ms = new MemoryStream(inputBytes))
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    using (StreamReader sr = new StreamReader(cs))
                    {
                        string strd = sr.ReadToEnd();
                        return Encoding.UTF8.GetBytes(strd);
                    }
                }
            }
        }

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="inputBytes">待加密原始字节数组</param>
        /// <param name="key">密钥</param>
        /// <param name="IV">向量</param>
        /// <returns>加密后的字节数组</returns>
        public byte[] EncryptByDES(byte[] inputBytes, byte[] key, byte[] IV)
        {
            //实例化数据加密标准
            DES des = new DESCryptoServiceProvider();
            // DES takes an 8-byte key and IV. The default CBC mode with PKCS7 padding rounds the
            // output up to the next multiple of 8 bytes, so 5 input bytes give 8 and 8 input bytes
            // give 16.
            des.Key = key;
            des.IV = IV;
            //构建字节流
            using (MemoryStream msEncrypt = new MemoryStream())
            {
                //构建数据流
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt,
                    des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    csEncrypt.Write(inputBytes, 0, inputBytes.Length);
                }
                // ToArray runs after the CryptoStream has been disposed, which writes the final
                // padded block; reading the buffer inside that block would miss it.
                // MemoryStream.ToArray still works after the stream is closed.
                return msEncrypt.ToArray();
            }
        }

        /// <summary>
        /// Blank input gives an empty string. Otherwise the UTF-8 bytes go to sc.Encrypt and the
        /// result is Base64-encoded. The registeDate and onlineRegId setters use this, and so does
        /// the constructor when it builds their fallback values.
        /// </summary>
        private string Encrypt(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }
            var b = Encoding.UTF8.GetBytes(input);
            int ct = b.Length;
            return Convert.ToBase64String(sc.Encrypt(b, 0, ct));
        }
    }

}
