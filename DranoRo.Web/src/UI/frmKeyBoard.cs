/*
 * An on-screen keyboard control that types by synthesizing system-wide key events through user32
 * keybd_event. Most designer buttons hold a decimal virtual-key code in Tag and share
 * sendKey_Click, which sends a press and then a release. Shifted symbols have their own handlers
 * that call sendComboKey, which wraps the key in Shift. The private constructor means the static
 * Instance is the only keyboard. showControl and hideControl switch frmTool along with it, and the
 * two configurable side buttons either replay keys from AppConfig or start a program.
 */
namespace DranoRo.Web.UI
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DalsaVo;
    using Elremex.UI;
    using DranoRo.Web.Config;

    public partial class frmKeyBoard : UserControl, IWebUserControl
    {
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, Int32 dwFlags, Int32 dwExtraInfo);

        [DllImport("user32.dll")]
        public static extern int GetKeyboardState(byte[] pbKeyState);

        public static readonly frmKeyBoard Instance = new frmKeyBoard();

        private frmKeyBoard()
        {
            InitializeComponent();
            // The caps button starts out matching the current Caps Lock toggle.
            btCaps.Checked = CapsLockStatus;
            // The handler inverts Checked itself each time it runs.
            btCaps.CheckedChanged = () => {
                btCaps.Checked = !btCaps.Checked;
            };
            // A non-selectable control cannot take focus, so clicking a key leaves focus on the
            // window that should receive the synthesized keystrokes.
            this.SetStyle(ControlStyles.Selectable, false);
            leftBt.Text = AppConfig.Instance.shortCutConfig.leftInputButton.name;
            rightBt.Text = AppConfig.Instance.shortCutConfig.rightInputButton.name;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Turn on WS_EX_COMPOSITED style bit
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers all child controls together, which cuts
                // flicker across the many transparent image buttons.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void doFocus()
        {
            // With no FocusCommand assigned, this does nothing.
            if (this.FocusCommand != null)
            {
                this.FocusCommand();
            }
        }

        public Action FocusCommand
        {
            get;
            set;
        }

        private void swithInput(bool zh)
        {
        }

        /// <summary>
        /// 返回是否大写锁定
        /// </summary>
        public bool CapsLockStatus
        {
            get
            {
                byte[] status = new byte[256];
                // The return value is not checked; only the entry at 0x14 is read.
                GetKeyboardState(status);
                // Index 0x14 is the caps lock entry; its low bit is the toggle, the high bit only
                // tells that the key is held down.
                return ((status[0x14] & 1) == 1);
            }
        }

        private void btSpace_Click(object sender, EventArgs e)
        {
            sendKey(32);
        }

        private void sendKey_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag is parsed as a decimal byte, so "49" becomes 0x31. A null or non-numeric Tag
                // throws, and the empty catch turns that click into a no-op.
                Byte key = Byte.Parse((sender as Control).Tag.ToString());
                sendKey(key);
            }
            catch { }
        }

        private void btKeyBoard_Click(object sender, EventArgs e)
        {
            hideControl();
        }

        private void btCaps_Click(object sender, EventArgs e)
        {
            // 0x14 is Caps Lock, so this toggles the system state that CapsLockStatus reads.
            sendKey(0x14);
        }

        private void btEnter_Click(object sender, EventArgs e)
        {
            sendKey(0x0D);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
        }

        private void btHttp_Click(object sender, EventArgs e)
        {
            sendKey(0x48);
            sendKey(0x54);
            sendKey(0x54);
            sendKey(0x50);
            sendComboKey(0xBA);
            sendKey(0xBF);
            sendKey(0xBF);
        }

        private void sendKey(Byte key)
        {
            keybd_event(key, 0, 0, 0);
            // 0x0002 is the key-up flag, so each press is followed by its release.
            keybd_event(key, 0, 0x0002, 0);
        }

        private void sendComboKey(Byte key)
        {
            // Shift (0x10) goes down before the key and comes up before the key is released. For
            // example, 50 becomes '@' on a US layout.
            keybd_event(0x10, 0, 0, 0);
            keybd_event(key, 0, 0, 0);

            keybd_event(0x10, 0, 0x0002, 0);
            keybd_event(key, 0, 0x0002, 0);
        }
        private void btlaoshu_Click(object sender, EventArgs e)
        {
            sendComboKey(50);
        }

        private void btMaoHao_Click(object sender, EventArgs e)
        {
            sendComboKey(0xBA);
        }

        private void btLeftKuoHao_Click(object sender, EventArgs e)
        {
            sendComboKey(0xBC);
        }

        private void btRightKuoHao_Click(object sender, EventArgs e)
        {
            sendComboKey(0xBE);
        }

        private void btStar_Click(object sender, EventArgs e)
        {
            // Shift+56 gives '*', as Shift+49 gives '!' and Shift+57/48 give '(' and ')'.
            sendComboKey(56);
        }

        private void btGanTan_Click(object sender, EventArgs e)
        {
            sendComboKey(49);
        }

        private void btWenHao_Click(object sender, EventArgs e)
        {
            sendComboKey(0xBF);
        }

        private void btLeftXiaoKuoHao_Click(object sender, EventArgs e)
        {
            sendComboKey(57);
        }

        private void btRightXiaoKuoHao_Click(object sender, EventArgs e)
        {
            sendComboKey(48);
        }

        public void showControl()
        {
            if (!this.Visible)
            {
                this.Show();
                this.BringToFront();
                // Showing the keyboard hides frmTool.
                frmTool.Instance.hideOrShow(false);
            }
        }

        public void hideControl()
        {
            // The keyboard stays up while frmClose or frmReg is visible.
            if (frmClose.Instance.Visible || frmReg.Instance.Visible) { return; }

            if (this.Visible)
            {
                this.Hide();
                // When frmTool is disabled, it is first made visible if hidden and then
                // disableTool is called.
                if (frmTool.Instance.Enabled)
                {
                    frmTool.Instance.initTool();
                }
                else
                {
                    if (!frmTool.Instance.Visible)
                    {
                        frmTool.Instance.hideOrShow(true);
			        }
                    frmTool.Instance.disableTool();
                }
            }
        }

        private void leftBt_Click(object sender, EventArgs e)
        {
            sendLeftRightKey(AppConfig.Instance.shortCutConfig.leftInputButton);
        }

        private void sendLeftRightKey(InputButton bt)
        {
            if (bt.btType == InputButtonType.Keyboard)
            {
                // All keys are pressed in list order and then released in that same order. For
                // Ctrl and C, that gives Ctrl down, C down, Ctrl up, C up.
                var key = bt.key.Keys;
                foreach (var item in key)
                {
                    keybd_event((Byte)item, 0, 0, 0);
                }

                foreach (var item in key)
                {
                    keybd_event((Byte)item, 0, 0x0002, 0);
                }
            }
            else if (new System.IO.FileInfo(bt.fileName).Exists)
            {
                
                try
                {
                    System.Diagnostics.Process.Start(bt.fileName);
                }
                catch(Exception ex)
                {
                    Logger.Exception(ex);
                    UserMessageBox.Error("打开程序失败");
                }
            }
            else
            {
                UserMessageBox.Error("程序不存在");
            }
        }

        private void rightBt_Click(object sender, EventArgs e)
        {
            sendLeftRightKey(AppConfig.Instance.shortCutConfig.rightInputButton);
        }
    }
}
