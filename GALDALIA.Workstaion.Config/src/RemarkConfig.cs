/*
 * Holds the remark texts and their on/off flags for borrowing, returning, renewing and searching,
 * kept in the remark section of the INI file named by AppConfig.Instance.configFileName. The
 * constructor loads all eight values, with each text defaulting to the same template and each flag
 * to off. Every setter updates its field and then writes the value straight back to the file.
 */
using DalsaVo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DalsaVo.Network;
using System.Text;

namespace GALDALIA.Workstaion.Config
{
    /// <summary>
    /// 备注配置类
    /// </summary>
    public class RemarkConfig
    {
        private string _borrowRemark;
        private string _returnRemark;
        private string _renewRemark;
        private string _searchRemark;
        private bool _borrowEnable;
        private bool _returnEnable;
        
        private bool _renewEnable;
        private bool _searchEnable;

        public RemarkConfig()
        {
            // The four texts share one default, so a file without these keys gives identical
            // remarks for every operation.
            _borrowRemark = IniFileHelper.GetString("remark", "borrowRemark", "索引号:(EB)", AppConfig.Instance.configFileName);
            _returnRemark = IniFileHelper.GetString("remark", "returnRemark", "索引号:(EB)", AppConfig.Instance.configFileName);
            _searchRemark = IniFileHelper.GetString("remark", "searchRemark", "索引号:(EB)", AppConfig.Instance.configFileName);
            _renewRemark = IniFileHelper.GetString("remark", "renewRemark", "索引号:(EB)", AppConfig.Instance.configFileName);
            // Only a stored 1 turns a flag on. A missing key falls back to 0, and any other number
            // also reads as off.
            _borrowEnable = IniFileHelper.GetInt("remark", "borrowEnable", 0, AppConfig.Instance.configFileName) == 1;
            _returnEnable = IniFileHelper.GetInt("remark", "returnEnable", 0, AppConfig.Instance.configFileName) == 1;
            _renewEnable = IniFileHelper.GetInt("remark", "renewEnable", 0, AppConfig.Instance.configFileName) == 1;
            _searchEnable = IniFileHelper.GetInt("remark", "searchEnable", 0, AppConfig.Instance.configFileName) == 1;
        }

        public string borrowRemark
        {
            get { return _borrowRemark; }
            // The field changes before the write, and the write happens on every assignment, even
            // when the value is unchanged. The file name is looked up from AppConfig.Instance on
            // each write rather than kept in this object.
            set
            {
                _borrowRemark = value;
                IniFileHelper.WriteString("remark", "borrowRemark", value, AppConfig.Instance.configFileName);
            }
        }
        public string returnRemark
        {
            get { return _returnRemark; }
            set
            {
                _returnRemark = value;
                IniFileHelper.WriteString("remark", "returnRemark", value, AppConfig.Instance.configFileName);
            }
        }
        public string renewRemark
        {
            get { return _renewRemark; }
            set
            {
                _renewRemark = value;
                IniFileHelper.WriteString("remark", "renewRemark", value, AppConfig.Instance.configFileName);
            }
        }
        public string searchRemark
        {
            get { return _searchRemark; }
            set
            {
                _searchRemark = value;
                IniFileHelper.WriteString("remark", "searchRemark", value, AppConfig.Instance.configFileName);
            }
        }
        public bool borrowEnable
        {
            get { return _borrowEnable; }
            set
            {
                _borrowEnable = value;
                // Writes 1 or 0, matching the constructor's == 1 check, so the flag reads back the
                // same after a restart.
                IniFileHelper.WriteInt("remark", "borrowEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
        public bool returnEnable
        {
            get { return _returnEnable; }
            set
            {
                _returnEnable = value;
                IniFileHelper.WriteInt("remark", "returnEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
        public bool renewEnable
        {
            get { return _renewEnable; }
            set
            {
                _renewEnable = value;
                IniFileHelper.WriteInt("remark", "renewEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
        public bool searchEnable
        {
            get { return _searchEnable; }
            set
            {
                _searchEnable = value;
                IniFileHelper.WriteInt("remark", "searchEnable", value ? 1 : 0, AppConfig.Instance.configFileName);
            }
        }
    }
}
