/*
 * Stores the serial port settings of the "comport" section and can try them on a real port. The
 * constructor reads port name, baud rate, data bits, stop bits and parity. When a key is absent it
 * uses COM1, 9600, 8, one stop bit and even parity. The two enum values are kept as their integer
 * codes. Each setter writes its key at once, and testing opens a SerialPort with the current
 * in-memory values to report whether they work.
 */
using System.Text;
using System.IO.Ports;
using DalsaVo;

namespace GALDALIA.Workstaion.Config
{
    public class ComConfig
    {
        StopBits _stopBits;
        public StopBits stopBits
        {
            get
            {
                return _stopBits;
            }
            set
            {
                _stopBits = value;
                // Saved as the enum's integer value so the constructor can cast it back to
                // StopBits.
                IniFileHelper.WriteInt("comport", "stopBits", (int)value, AppConfig.Instance.configFileName);
            }
        }

        string _comPort;
        public string comPort
        {
            get
            {
                return _comPort;
            }
            set
            {
                _comPort = value;
                IniFileHelper.WriteString("comport", "comPort", value, AppConfig.Instance.configFileName);
            }
        }

        int _baudRate;
        public int baudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                _baudRate = value;
                IniFileHelper.WriteInt("comport", "baudRate", value, AppConfig.Instance.configFileName);
            }
        }

        int _dataBits;
        public int dataBits
        {
            get
            {
                return _dataBits;
            }
            set
            {
                _dataBits = value;
                IniFileHelper.WriteInt("comport", "dataBits", value, AppConfig.Instance.configFileName);
            }
        }

        Parity _parity;
        public Parity parity
        {
            get
            {
                return _parity;
            }
            set
            {
                _parity = value;
                // Stored the same way as stopBits, as the integer behind the Parity value.
                IniFileHelper.WriteInt("comport", "parity", (int)value, AppConfig.Instance.configFileName);
            }
        }

        public ComConfig()
        {
            _comPort = IniFileHelper.GetString("comport", "comPort", "COM1", AppConfig.Instance.configFileName);
            // Casts the stored integer without a check, so a value outside the enum range passes
            // through here and only fails the port test.
            _stopBits = (StopBits)IniFileHelper.GetInt("comport", "stopBits", (int)StopBits.One, AppConfig.Instance.configFileName);
            _baudRate = IniFileHelper.GetInt("comport", "baudRate", 9600, AppConfig.Instance.configFileName);
            _dataBits = IniFileHelper.GetInt("comport", "dataBits", 8, AppConfig.Instance.configFileName);
            _parity = (Parity)IniFileHelper.GetInt("comport", "parity", (int)Parity.Even, AppConfig.Instance.configFileName);
        }


        /// <summary>
        /// 端口测试
        /// </summary>
        public bool testing()
        {
            // Starts true and is cleared only by an exception from a setter or Open, so a port
            // that opens counts as a pass.
            bool isSuccess = true;

            using (SerialPort com = new SerialPort())
            {
                // A stored value the port refuses, such as StopBits.None or a zero baud rate, fails
                // the test like a port that does not open.
                try
                {
                    com.PortName = comPort;
                    com.BaudRate = baudRate;
                    com.StopBits = stopBits;
                    com.DataBits = dataBits;
                    com.Parity = parity;
                    com.Open();
                }
                catch { isSuccess = false; }

                // Closes the port straight after a successful open so the test does not leave it
                // held; the using block then disposes it either way.
                if (com.IsOpen)
                {
                    com.Close();
                }
            }
            return isSuccess;
        }
    }
}
