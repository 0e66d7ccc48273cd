/*
 * Caches the Piaoju section of the ini file named by AppConfig.Instance.configFileName: left, top
 * and width numbers, duiqi, printType, a logo path, two label texts, the bottom texts, and a mode,
 * title and footer for each of checkout, checkin, renew and sales. The constructor reads all 24
 * keys once into private fields declared in two groups. Each setter updates its field and writes
 * the value back at once, so every assignment means one file write. Getters never go back to the
 * file, so later outside edits are not picked up by an existing instance.
 */
using DalsaVo;
using System.Text;

namespace GALDALIA.Workstaion.Config
{
    public class PrintConfig
    {

        /// <summary>
        /// 标题加粗
        /// </summary>
        private bool _titleBlod;
        /// <summary>
        /// Defaults to 1; it is read and written as a plain int with no range check.
        /// </summary>
        private int _duiqi;
        private int _infoPaddingLeft;
        private int _printType;
        private string _logoPath;
        private string _bottomName;
        private string _bottomTitle;
        private string _idTitle;
        private string _nameTitle;

        /// <summary>
        /// Reads the keys for fields declared both above and below; each read stands alone, so
        /// their order here has no effect. AppConfig.Instance must be ready before this runs.
        /// </summary>
        public PrintConfig()
        {

            // The four mode keys end in Mode while the fields and properties end in Model; the
            // setters write the same Mode keys, and renaming either side would stop stored values
            // from being found.
            this._checkoutModel = IniFileHelper.GetInt("Piaoju", "checkoutMode", 0, AppConfig.Instance.configFileName);
            this._checkinModel = IniFileHelper.GetInt("Piaoju", "checkinMode", 0, AppConfig.Instance.configFileName);
            this._renewModel = IniFileHelper.GetInt("Piaoju", "renewMode", 0, AppConfig.Instance.configFileName);
            this._salesModel = IniFileHelper.GetInt("Piaoju", "salesMode", 0, AppConfig.Instance.configFileName);
            _checkoutTitle = IniFileHelper.GetString("Piaoju", "checkoutTitle", "", AppConfig.Instance.configFileName);
            _checkoutFooter = IniFileHelper.GetString("Piaoju", "checkoutFooter", "", AppConfig.Instance.configFileName);
            _checkinTitle = IniFileHelper.GetString("Piaoju", "checkinTitle", "", AppConfig.Instance.configFileName);
            _checkinFooter = IniFileHelper.GetString("Piaoju", "checkinFooter", "", AppConfig.Instance.configFileName);
            _renewTitle = IniFileHelper.GetString("Piaoju", "renewTitle", "", AppConfig.Instance.configFileName);
            _renewFooter = IniFileHelper.GetString("Piaoju", "renewFooter", "", AppConfig.Instance.configFileName);
            // With the keys absent, left and top fall back to 10 and width to 250.
            _left = IniFileHelper.GetInt("Piaoju", "left", 10, AppConfig.Instance.configFileName);
            _top = IniFileHelper.GetInt("Piaoju", "top", 10, AppConfig.Instance.configFileName);
            _width = IniFileHelper.GetInt("Piaoju", "width", 250, AppConfig.Instance.configFileName);
            _salesFooter = IniFileHelper.GetString("Piaoju", "salesFooter", "", AppConfig.Instance.configFileName);
            _salesTitle = IniFileHelper.GetString("Piaoju", "salesTitle", "", AppConfig.Instance.configFileName);
            _duiqi = IniFileHelper.GetInt("Piaoju", "duiqi", 1, AppConfig.Instance.configFileName);
            // Unlike the other settings here, this flag goes through GetBool and WriteBool rather
            // than being stored as an int.
            _titleBlod = IniFileHelper.GetBool("Piaoju", "titleBlod", true, AppConfig.Instance.configFileName);
            _logoPath = IniFileHelper.GetString("Piaoju", "logoPath", "", AppConfig.Instance.configFileName);
            _printType = IniFileHelper.GetInt("Piaoju", "printType", 1, AppConfig.Instance.configFileName);
            // The two label texts have non-empty defaults, while every title, footer and bottom
            // text and the logo path default to empty.
            _idTitle = IniFileHelper.GetString("Piaoju", "idTitle", "读者编号", AppConfig.Instance.configFileName);
            _nameTitle = IniFileHelper.GetString("Piaoju", "nameTitle", "读者姓名", AppConfig.Instance.configFileName);
            _bottomTitle = IniFileHelper.GetString("Piaoju", "bottomTitle", "", AppConfig.Instance.configFileName);
            _bottomName = IniFileHelper.GetString("Piaoju", "bottomName", "", AppConfig.Instance.configFileName);
            _infoPaddingLeft = IniFileHelper.GetInt("Piaoju", "infoPaddingLeft", 0, AppConfig.Instance.configFileName);
        }

        /// <summary>
        /// The setter persists through WriteBool, matching the GetBool read in the constructor.
        /// </summary>
        public bool titleBlod
        {
            get { return _titleBlod; }
            set
            {
                _titleBlod = value;
                IniFileHelper.WriteBool("Piaoju", "titleBlod", value, AppConfig.Instance.configFileName);
            }
        }
        public int duiqi
        {
            get { return _duiqi; }
            set
            {
                _duiqi = value;
                IniFileHelper.WriteInt("Piaoju", "duiqi", value, AppConfig.Instance.configFileName);
            }
        }

        public int infoPaddingLeft
        {
            get { return _infoPaddingLeft; }
            set
            {
                _infoPaddingLeft = value;
                IniFileHelper.WriteInt("Piaoju", "infoPaddingLeft", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Defaults to 1; the setter stores any int without validation.
        /// </summary>
        public int printType
        {
            get { return _printType; }
            set
            {
                _printType = value;
                IniFileHelper.WriteInt("Piaoju", "printType", value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// Stored as given; nothing here checks that the path exists.
        /// </summary>
        public string logoPath
        {
            get { return _logoPath; }
            set
            {
                _logoPath = value;
                IniFileHelper.WriteString("Piaoju", "logoPath", value, AppConfig.Instance.configFileName);
            }
        }

        public string bottomName
        {
            get { return _bottomName; }
            set
            {
                _bottomName = value;
                IniFileHelper.WriteString("Piaoju", "bottomName", value, AppConfig.Instance.configFileName);
            }
        }

        public string bottomTitle
        {
            get { return _bottomTitle; }
            set
            {
                _bottomTitle = value;
                IniFileHelper.WriteString("Piaoju", "bottomTitle", value, AppConfig.Instance.configFileName);
            }
        }


        public string idTitle
        {
            get { return _idTitle; }
            set
            {
                _idTitle = value;
                IniFileHelper.WriteString("Piaoju", "idTitle", value, AppConfig.Instance.configFileName);
            }
        }
        public string nameTitle
        {
            get { return _nameTitle; }
            set
            {
                _nameTitle = value;
                IniFileHelper.WriteString("Piaoju", "nameTitle", value, AppConfig.Instance.configFileName);
            }

        }


        /// <summary>
        /// Second group of fields, filled by the same constructor as the first; being declared
        /// after the properties has no effect on how they load.
        /// </summary>
        private int _left;
        private int _width;
        private int _top;
        private int _checkoutModel;
        private int _checkinModel;
        private int _renewModel;
        private int _salesModel;
        private string _checkoutTitle;
        private string _checkinTitle;
        private string _renewTitle;
        private string _salesTitle;
        private string _checkoutFooter;
        private string _checkinFooter;
        private string _renewFooter;
        private string _salesFooter;

        /// <summary>
        /// left, Width and top are plain ints with no bound enforced on either side.
        /// </summary>
        public int left
        {
            get { return _left; }
            set
            {
                _left = value;
                IniFileHelper.WriteInt("Piaoju", "left", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// The property is capitalised but the key is lowercase width, matching the constructor's
        /// read.
        /// </summary>
        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                IniFileHelper.WriteInt("Piaoju", "width", value, AppConfig.Instance.configFileName);
            }
        }


        public int top
        {
            get { return _top; }
            set
            {
                _top = value;
                IniFileHelper.WriteInt("Piaoju", "top", value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// 打印时横打还是竖打
        /// </summary>
        public int checkoutModel
        {
            get { return _checkoutModel; }
            set
            {
                _checkoutModel = value;
                // Written under checkoutMode, the key the constructor reads, not checkoutModel.
                IniFileHelper.WriteInt("Piaoju", "checkoutMode", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 打印时横打还是竖打
        /// </summary>
        public int checkinModel
        {
            get { return _checkinModel; }
            set
            {
                _checkinModel = value;
                IniFileHelper.WriteInt("Piaoju", "checkinMode", value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// 打印时横打还是竖打
        /// </summary>
        public int renewModel
        {
            get { return _renewModel; }
            set
            {
                _renewModel = value;
                IniFileHelper.WriteInt("Piaoju", "renewMode", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// 打印时横打还是竖打
        /// </summary>
        public int salesModel
        {
            get { return _salesModel; }
            set
            {
                _salesModel = value;
                IniFileHelper.WriteInt("Piaoju", "salesMode", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// Titles and footers are kept per operation; assigning one writes only its own key and
        /// leaves the other operations' texts unchanged.
        /// </summary>
        public string checkoutTitle
        {
            get { return _checkoutTitle; }
            set
            {
                _checkoutTitle = value;
                IniFileHelper.WriteString("Piaoju", "checkoutTitle", value, AppConfig.Instance.configFileName);
            }
        }
        public string checkinTitle
        {
            get { return _checkinTitle; }
            set
            {
                _checkinTitle = value;
                IniFileHelper.WriteString("Piaoju", "checkinTitle", value, AppConfig.Instance.configFileName);
            }
        }

        public string renewTitle
        {
            get { return _renewTitle; }
            set
            {
                _renewTitle = value;
                IniFileHelper.WriteString("Piaoju", "renewTitle", value, AppConfig.Instance.configFileName);
            }
        }
        /// <summary>
        /// The constructor loads salesFooter before salesTitle, the reverse of the other pairs,
        /// which has no effect because each key is read on its own.
        /// </summary>
        public string salesTitle
        {
            get { return _salesTitle; }
            set
            {
                _salesTitle = value;
                IniFileHelper.WriteString("Piaoju", "salesTitle", value, AppConfig.Instance.configFileName);
            }
        }

        public string checkoutFooter
        {
            get { return _checkoutFooter; }
            set
            {
                _checkoutFooter = value;
                IniFileHelper.WriteString("Piaoju", "checkoutFooter", value, AppConfig.Instance.configFileName);
            }
        }

        public string checkinFooter
        {
            get { return _checkinFooter; }
            set
            {
                _checkinFooter = value;
                IniFileHelper.WriteString("Piaoju", "checkinFooter", value, AppConfig.Instance.configFileName);
            }
        }
        public string renewFooter
        {
            get { return _renewFooter; }
            set
            {
                _renewFooter = value;
                IniFileHelper.WriteString("Piaoju", "renewFooter", value, AppConfig.Instance.configFileName);
            }
        }

        /// <summary>
        /// As with every setter in this class, each assignment triggers its own file write, so
        /// updating several settings in a row means one write per property.
        /// </summary>
        public string salesFooter
        {
            get { return _salesFooter; }
            set
            {
                _salesFooter = value;
                IniFileHelper.WriteString("Piaoju", "salesFooter", value, AppConfig.Instance.configFileName);
            }
        }
    }

}
