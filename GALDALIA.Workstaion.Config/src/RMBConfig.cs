/*
 * Holds the banknote reader settings kept in the rmbReader section of the INI file named by
 * AppConfig.Instance.configFileName. The constructor loads each value with a default, and each
 * setter updates its field and then writes the value straight back. The accepted denominations are
 * kept as a list of RMBType and stored as comma-separated integers: stringToList converts them on
 * load, listToString on save, and rmbString turns the same list into a notice for display.
 */
using DalsaVo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DalsaVo.Network;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALDALIA.Workstaion.Config
{
    /// <summary>
    /// 纸币读写器配置信息
    /// </summary>
    public class RMBConfig
    {
        private bool _rmbEnable;//是否启用纸币读写器
        private bool _getMoneyModel;//取钱模式
        private int _waitingSecond;//等待收钱时间
        private int _comPort;//com端口
        private List<RMBType> _supportRMB;//支持的纸币种类

        public RMBConfig()
        {
            _comPort = IniFileHelper.GetInt("rmbReader", "comPort", 5, AppConfig.Instance.configFileName);
            // The default "50,100" gives a list of two denominations, 50 and 100.
            _supportRMB = stringToList(IniFileHelper.GetString("rmbReader", "supportRMB", "50,100", AppConfig.Instance.configFileName));
            // Only a stored 1 turns these flags on, and the setters write 1 or 0 to match.
            _rmbEnable = IniFileHelper.GetInt("rmbReader", "RmbEnable", 1, AppConfig.Instance.configFileName) == 1;
            _getMoneyModel = IniFileHelper.GetInt("rmbReader", "getMoneyWithNoWaitting", 1, AppConfig.Instance.configFileName) == 1;
            _waitingSecond = IniFileHelper.GetInt("rmbReader", "waitingSecond", 3, AppConfig.Instance.configFileName);
        }

        public bool RmbEnable
        {
            get { return _rmbEnable; }
            set
            {
                _rmbEnable = value;
                IniFileHelper.WriteInt("rmbReader", "RmbEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 是否采用立即取钱模式,true立即取钱模式
        /// </summary>
        public bool getMoneyWithNoWaitting
        {
            get { return _getMoneyModel; }
            set
            {
                _getMoneyModel = value;
                IniFileHelper.WriteInt("rmbReader", "getMoneyWithNoWaitting", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 等待收钱时间 单位：秒
        /// </summary>
        public int waitingSecond
        {
            get { return _waitingSecond; }
            set
            {
                _waitingSecond = value;
                IniFileHelper.WriteInt("rmbReader", "waitingSecond", value, AppConfig.Instance.configFileName);
            }
        }

        public int comPort
        {
            get { return _comPort; }
            set
            {
                _comPort = value;
                IniFileHelper.WriteInt("rmbReader", "comPort", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Splits on commas and skips blank pieces, so the trailing comma written by listToString
        /// reads back cleanly; for example, "50,100," gives 50 and 100. Blank input gives an empty
        /// list. A non-numeric piece makes int.Parse throw FormatException, and the enum cast
        /// accepts numbers that have no named RMBType value.
        /// </summary>
        private List<RMBType> stringToList(string rmb)
        {
            List<RMBType> res = new List<RMBType>();
            if (!string.IsNullOrWhiteSpace(rmb))
            {
                foreach (var item in rmb.Split(','))
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        res.Add((RMBType)int.Parse(item));
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Appends each value followed by a comma, so 50 and 100 become "50,100,". An empty list
        /// gives an empty string.
        /// </summary>
        private string listToString(List<RMBType> list)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.Append((int)item + ",");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 支持的纸币种类 1 为一元，5 为五元，10 为十元，20 为二十元，50 为五十元，100 为一百元
        /// </summary>
        public List<RMBType> supportRMB
        {
            // The getter hands out the stored list itself. Adding or removing items changes this
            // object but writes nothing to the INI file; only assigning a list persists it.
            get { return _supportRMB; }
            set
            {
                _supportRMB = value;
                IniFileHelper.WriteString("rmbReader", "supportRMB", listToString(value), AppConfig.Instance.configFileName);
            }
        }

        public string rmbString
        {
            get
            {
                // A null or empty list yields an empty string instead of a notice.
                if (_supportRMB != null && _supportRMB.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("本机仅接收");
                    foreach (var item in _supportRMB)
                    {
                        sb.Append((int)item + "元、");
                    }
                    // Removes the separator appended after the last denomination, so 50 and 100
                    // read 50元、100元 before the closing sentence.
                    sb = sb.Remove(sb.Length - 1, 1);
                    sb.Append("人民币，本机不设人民币找赎。");
                    return sb.ToString();
                }
                return "";
            }
        }
    }
}
