/*
 * Holds the HF tag layout settings: start block and offset, EAS switch, type and flag, and filter
 * addresses and flags for book and shelf tags, plus reader driver name and port. The constructor
 * reads every key from the section named by the virtual section property. A subclass can therefore
 * move all of them to another section by overriding it, as EPCConfig does. Setters update the
 * field and write the key at once to AppConfig's current file. getFilterAddr and getFilterFlag
 * choose between the book and shelf pair by tag mode.
 */
using System;
using System.Text;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class HFConfig
    {
        /// <summary>
        /// Protected so EPCConfig can reload it with a different default without going through the
        /// setter, which would rewrite the file.
        /// </summary>
        protected int _startBlock;
        int _startOff;
        int _easEnable;
        protected int _easType;
        protected string _easFlag;
        /// <summary>
        /// Public as well as exposed through shelfFilterAddr; assigning this field directly changes
        /// only memory and writes nothing to the file.
        /// </summary>
        public int _shelfFilterAddr;
        protected string _shelfFilterFlag;
        protected int _bookFilterAddr;
        protected string _bookFilterFlag;
        protected string _driverName;
        string _comPort;

        public HFConfig()
        {
            // Calls the virtual section while a subclass constructor has not yet run, so an
            // override must not depend on fields the subclass sets itself.
            _startBlock = IniFileHelper.GetInt(section, "startBlock", 0, AppConfig.Instance.configFileName);
            _startOff = IniFileHelper.GetInt(section, "startOff", 0, AppConfig.Instance.configFileName);
            _easEnable = IniFileHelper.GetInt(section, "easEnable", 1, AppConfig.Instance.configFileName);
            _easType = IniFileHelper.GetInt(section, "easType", 1, AppConfig.Instance.configFileName);
            _easFlag = IniFileHelper.GetString(section, "easFlag", "01", AppConfig.Instance.configFileName);
            _shelfFilterFlag = IniFileHelper.GetString(section, "shelfFilterFlag", "AC", AppConfig.Instance.configFileName);
            _bookFilterFlag = IniFileHelper.GetString(section, "bookFilterFlag", "AB", AppConfig.Instance.configFileName);
            _driverName = IniFileHelper.GetString(section, "driverName", "M201", AppConfig.Instance.configFileName);
            // Read as a string with default "3", kept apart from ComConfig's comPort.
            _comPort = IniFileHelper.GetString(section, "comPort", "3", AppConfig.Instance.configFileName);
            _shelfFilterAddr = IniFileHelper.GetInt(section, "shelfFilterAddr", 4, AppConfig.Instance.configFileName);
            _bookFilterAddr = IniFileHelper.GetInt(section, "bookFilterAddr", 4, AppConfig.Instance.configFileName);
        }

        /// <summary>
        /// Default section for plain HF tags. Overriding it changes where every key of this class
        /// and its subclass is both read and written.
        /// </summary>
        protected virtual string section
        {
            get
            {
                return "HFTagSetting";
            }
        }

        public int startBlock
        {
            get
            {
                return _startBlock;
            }
            set
            {
                _startBlock = value;
                IniFileHelper.WriteInt(section, "startBlock", value, AppConfig.Instance.configFileName);
            }
        }

        public int startOff
        {
            get
            {
                return _startOff;
            }
            set
            {
                _startOff = value;
                IniFileHelper.WriteInt(section, "startOff", value, AppConfig.Instance.configFileName);
            }
        }

        public int easEnable
        {
            get
            {
                return _easEnable;
            }
            set
            {
                _easEnable = value;
                IniFileHelper.WriteInt(section, "easEnable", value, AppConfig.Instance.configFileName);
            }
        }

        public int easType
        {
            get
            {
                return _easType;
            }
            set
            {
                _easType = value;
                IniFileHelper.WriteInt(section, "easType", value, AppConfig.Instance.configFileName);
            }
        }

        public byte EasFlagInt
        {
            get
            {
                // Parses the flag as hexadecimal, so "01" and "0001" both give 1. A value above FF
                // throws OverflowException, and non-hex text throws FormatException.
                return Convert.ToByte(_easFlag, 16);
            }
        }
        
        public int EasLength
        {
            get
            {
                // Counts characters, not bytes: "01" gives 2 and "0001" gives 4.
                return easFlag.Length;
            }
        }
        
        public string easFlag
        {
            get
            {
                return _easFlag;
            }
            set
            {
                _easFlag = value;
                IniFileHelper.WriteString(section, "easFlag", value.ToString(), AppConfig.Instance.configFileName);
            }
        }

        public int getFilterAddr(int iTagMode)
        {
            // Mode 0 selects the book address; every other value, including negatives, falls to
            // the shelf address.
            if (iTagMode == 0)
                return _bookFilterAddr;
            else
                return _shelfFilterAddr;
        }

        public string getFilterFlag(int iTagMode)
        {
            // Uses the same mode rule as getFilterAddr, so the address and flag always come from
            // the same book or shelf pair.
            if (iTagMode == 0)
                return _bookFilterFlag;
            else
                return _shelfFilterFlag;
        }

        public int shelfFilterAddr
        {
            get
            {
                return _shelfFilterAddr;
            }
            set
            {
                _shelfFilterAddr = value;
                IniFileHelper.WriteInt(section, "shelfFilterAddr", value, AppConfig.Instance.configFileName);
            }
        }

        public string shelfFilterFlag
        {
            get
            {
                return _shelfFilterFlag;
            }
            set
            {
                _shelfFilterFlag = value;
                IniFileHelper.WriteString(section, "shelfFilterFlag", value, AppConfig.Instance.configFileName);
            }
        }

        public int bookFilterAddr
        {
            get
            {
                return _bookFilterAddr;
            }
            set
            {
                _bookFilterAddr = value;
                IniFileHelper.WriteInt(section, "bookFilterAddr", value, AppConfig.Instance.configFileName);
            }
        }

        public string bookFilterFlag
        {
            get
            {
                return _bookFilterFlag;
            }
            set
            {
                _bookFilterFlag = value;
                IniFileHelper.WriteString(section, "bookFilterFlag", value, AppConfig.Instance.configFileName);
            }
        }

        public string driverName
        {
            get
            {
                return _driverName;
            }
            set
            {
                _driverName = value;
                IniFileHelper.WriteString(section, "driverName", value, AppConfig.Instance.configFileName);
            }
        }

        public string comPort
        {
            get
            {
                return _comPort;
            }
            set
            {
                _comPort = value;
                IniFileHelper.WriteString(section, "comPort", value, AppConfig.Instance.configFileName);
            }
        }
    }
}
