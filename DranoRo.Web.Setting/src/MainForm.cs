/*
 * Edits the browser's settings, all held in the shared AppConfig.Instance, which MainForm_Load
 * must init from the app-data config folder before the three load methods copy its values into the
 * controls. The basic-tab handlers write each change straight into that config object, whereas the
 * key, command-image and whitelist handlers also call saveShortCut or saveCommand themselves. Key
 * bindings are captured by two dictionaries that KeyDown fills and KeyUp drains, so a combination
 * is stored only once every held key has been released. Selecting the whitelist tab or closing the
 * form adds the home page's domain to the whitelist.
 */
using DranoRo.Web.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace DranoRo.Web.Setting
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            this.Text = string.Format("{0} V{1}", this.Text, Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        /// <summary>
        /// Keys currently held in the capture box, keyed by the int value of KeyCode, with the
        /// KeyCode name as the value.
        /// </summary>
        private Dictionary<int, string> letter = new Dictionary<int, string>();
        /// <summary>
        /// Snapshot of the whole combination, taken at the first KeyUp after a KeyDown; it is what
        /// gets stored once letter empties.
        /// </summary>
        private Dictionary<int, string> Upletter = new Dictionary<int, string>();



        private void MainForm_Load(object sender, EventArgs e)
        {
            // Must run first, since every load method below reads from AppConfig.Instance.
            AppConfig.Instance.init(Path.Combine(DalsaVo.ApplicationFilePath.appData, "DranoRo.Web\\config"));
            // Assigning control values here raises their change handlers, which write the same
            // values back into the config. For example, a stored disableZoom of true flips the
            // unchecked box and so calls IEVersion.setZoom during load.
            loadBasic();
            loadShortCut();
            loadFilter();
        }

        public string imageFolder { get; private set; }
        private void loadBasic()
        {
            txtUrl.Text = AppConfig.Instance.homeUrl;
            cbAutoShowTool.Checked = AppConfig.Instance.autoShowTool;
            // The combo items are IE then Google, so the enum value is used as the index; a value
            // outside 0..1 throws ArgumentOutOfRangeException.
            cbChromeType.SelectedIndex = (int)AppConfig.Instance.browserType;
            txtExitPwd.Text = AppConfig.Instance.exitPwd;
            // Both NumericUpDown controls accept 0..65535; a stored value outside that range
            // throws on assignment.
            nmGoHomeMin.Value = AppConfig.Instance.AutoGoHome;
            nmInVisibleTool.Value = AppConfig.Instance.inVisibleToolSeconds;
            cbChromeSpeedUp.Checked = AppConfig.Instance.chromeHardwareSpeedup;
            cbChromeHD.Checked = AppConfig.Instance.chromeEnableHIDPI;
            cbDisableDownload.Checked = AppConfig.Instance.disableDownload;
            cbDisableZoom.Checked = AppConfig.Instance.disableZoom;
            cbFlash.Checked = AppConfig.Instance.enableFlash;
        }


        private void txtUrl_TextChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only box is not stored, so clearing the field leaves the
            // previous home URL in the config.
            if (!string.IsNullOrWhiteSpace(txtUrl.Text))
            {
                AppConfig.Instance.homeUrl = txtUrl.Text;
            }
        }

        private void cbChromeHD_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.chromeEnableHIDPI = this.cbChromeHD.Checked;
        }

        private void cbChromeSpeedUp_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.chromeHardwareSpeedup = this.cbChromeSpeedUp.Checked;
        }


        private void cbAutoShowTool_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.autoShowTool = cbAutoShowTool.Checked;
        }

        private void txtExitPwd_TextChanged(object sender, EventArgs e)
        {
            // An emptied box is refilled with a fixed default text; that assignment raises
            // TextChanged again, and the nested call stores the default as exitPwd.
            if (!string.IsNullOrWhiteSpace(txtExitPwd.Text))
            {
                AppConfig.Instance.exitPwd = txtExitPwd.Text;
            }
            else
            {
                txtExitPwd.Text = "123456";
            }
        }



        private void nmGoHomeMin_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is truncated to int; 0 means the browser does not go home
            // automatically, per the label beside it.
            AppConfig.Instance.AutoGoHome = (int)nmGoHomeMin.Value;
        }

        private void nmInVisibleTool_ValueChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.inVisibleToolSeconds = (int)nmInVisibleTool.Value;
        }

        private void cbChromeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the combo index and the BrowserType values lining up, IE at 0 and Google
            // at 1.
            AppConfig.Instance.browserType = (BrowserType)this.cbChromeType.SelectedIndex;
        }
        private void btNewIe_Click(object sender, EventArgs e)
        {
            // The result of IEVersion.BrowserEmulationSet only chooses which message is shown; the
            // failure text suggests running as administrator.
            if (IEVersion.BrowserEmulationSet("DranoRo.Web.exe"))
            {
               MessageBox.Show("设置成功");
            }
            else
            {
                MessageBox.Show("设置失败，请尝试使用管理员身份重新打开本程序（鼠标右击本程序图标，菜单中选择“以管理员身份运行”）！", "设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void loadShortCut()
        {
            txtUp.Text = AppConfig.Instance.shortCutConfig.upKey.Name;
            txtDown.Text = AppConfig.Instance.shortCutConfig.downKey.Name;
            // Each command gets a CommandUIModel stacked down the group: y = 30 + index * (height
            // + 10), so with a height of 40 the rows sit at 30, 80 and 130.
            int index = 0;
            foreach (var bt in AppConfig.Instance.commandDic.Values)
            {
                CommandUIModel model = new CommandUIModel(bt);
                // Clicking a command shows its icon in itemGroup and makes it the target of the
                // change-icon link.
                model.ClickAction = (CustomButton s) => { showCommandImage(s); };
                cmdGroup.Controls.Add(model);
                model.Location = new Point(20, 30 + model.Height * index + index * 10);
                index++;
            }

            // First() throws InvalidOperationException when commandDic is empty, so at least one
            // command must be configured.
            showCommandImage(AppConfig.Instance.commandDic.Values.First());

            txtSwitch.Text = AppConfig.Instance.shortCutConfig.rightInputButton.key.Name;
            txtChangInput.Text = AppConfig.Instance.shortCutConfig.leftInputButton.key.Name;
            txtLeftName.Text = AppConfig.Instance.shortCutConfig.leftInputButton.name;
            txtRightName.Text = AppConfig.Instance.shortCutConfig.rightInputButton.name;
            // The combo items are the plain key type then the input-method type, matching the
            // InputButtonType values cast here.
            cbLeftType.SelectedIndex = (int)AppConfig.Instance.shortCutConfig.leftInputButton.btType;
            cbRightType.SelectedIndex = (int)AppConfig.Instance.shortCutConfig.rightInputButton.btType;
            txtLeftPath.Text = AppConfig.Instance.shortCutConfig.leftInputButton.fileName;
            txtRightPath.Text = AppConfig.Instance.shortCutConfig.rightInputButton.fileName;
        }

        /// <summary>
        /// The command whose icon is currently shown; cmdChangeImage_LinkClicked does nothing while
        /// it is null.
        /// </summary>
        private CustomButton lastBt;

        private void showCommandImage(CustomButton bt)
        {
            lastBt = bt;
            this.itemGroup.Text = bt.name;
            // The picture shown before is released, so its file is no longer held open.
            if (this.itemImage.BackgroundImage != null) this.itemImage.BackgroundImage.Dispose();
            this.itemImage.BackgroundImage = null;
            // imagePath holds only a file name relative to the default skin folder; a missing or
            // blank path leaves the picture empty.
            if (!string.IsNullOrWhiteSpace(bt.imagePath))
            {
                if (File.Exists(Path.Combine(DalsaVo.ApplicationFilePath.defaultSkin, bt.imagePath)))
                {
                    this.itemImage.BackgroundImage = Image.FromFile(Path.Combine(DalsaVo.ApplicationFilePath.defaultSkin, bt.imagePath));
                }
            }
        }

        private void cmdChangeImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lastBt == null)
            {
                return;
            }
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "图片文件(*.jpg;*.png)|*.jpg;*.png";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileInfo info = new FileInfo(openFileDialog1.FileName.Trim());

                // Choosing the file already in use returns at once, since copying a file over
                // itself while it is open would fail.
                if(!string.IsNullOrWhiteSpace(lastBt.imagePath) && info.FullName==Path.Combine(DalsaVo.ApplicationFilePath.defaultSkin, lastBt.imagePath))
                {
                    return;
                }

                if (info.Exists)
                {

                    try
                    {
                        // The preview is loaded from the chosen source file rather than from the
                        // copy made below.
                        Image img = Image.FromFile(info.FullName);
                        if (img != null)
                        {
                            if (itemImage.BackgroundImage != null) itemImage.BackgroundImage.Dispose();
                            itemImage.BackgroundImage = img;
                            // Copies into the skin folder under the same file name, overwriting
                            // any file there, and then stores only that name so showCommandImage
                            // can resolve it again.
                            File.Copy(info.FullName, Path.Combine(DalsaVo.ApplicationFilePath.defaultSkin, info.Name),true);
                            lastBt.imagePath = info.Name;
                            // Persists the new icon at once; any exception from loading, copying
                            // or saving is logged and reported.
                            AppConfig.Instance.saveCommand();
                        }
                    }
                    catch (Exception ex)
                    {
                        DalsaVo.Logger.Exception(ex);
                        MessageBox.Show("更改失败");
                    }


                }
            }
        }

        /// <summary>
        /// The box that received the last KeyDown; KeyUp events from any other box are ignored,
        /// e.g. a key already held when focus moved in.
        /// </summary>
        private TextBox lastTxt;

        /// <summary>
        /// False after every KeyDown and true once the snapshot has been taken, so only the first
        /// release of a combination copies letter into Upletter.
        /// </summary>
        private bool keyUp;

        private void txtUp_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt == null)
                return;

            if (!txt.Equals(lastTxt))
            {
                return;
            }
            if (!keyUp)
            {
                foreach (var item in letter)
                {
                    if (!Upletter.ContainsKey(item.Key))
                    {
                        Upletter.Add(item.Key, item.Value);
                    }
                }
                keyUp = true;
            }
            // Each release removes that key from letter; the binding is finished only when letter
            // is empty.
            if (letter.ContainsKey((int)e.KeyCode))
            {
                letter.Remove((int)e.KeyCode);
            }

            // Example: Ctrl and A held put 17 and 65 in letter; releasing A snapshots both and
            // leaves 17; releasing Ctrl empties letter, giving a name such as ControlKey + A.
            if (letter.Count == 0 && Upletter.Count > 0)
            {
                StringBuilder sb = new StringBuilder();


                foreach (var item in Upletter)
                {
                    sb.Append(string.Format("{0} + ", item.Value));
                }
                // Each entry appends "name + ", so removing the last three characters drops the
                // trailing " + ".
                if (sb.ToString().EndsWith("+ "))
                {
                    sb = sb.Remove(sb.Length - 3, 3);
                }
                KeyBoardShortCut shortCut = null;
                if (txt == txtUp)
                {
                    shortCut = AppConfig.Instance.shortCutConfig.upKey;
                }
                else if (txt == txtDown)
                {
                    shortCut = AppConfig.Instance.shortCutConfig.downKey;
                }
                else if (txt == txtSwitch)
                {
                    shortCut = AppConfig.Instance.shortCutConfig.rightInputButton.key;

                }
                else if (txt == txtChangInput)
                {
                    shortCut = AppConfig.Instance.shortCutConfig.leftInputButton.key;

                }
                if (shortCut != null)
                {
                    // Replaces the stored key codes (KeyCode ints) and display name, and saves at
                    // once, without waiting for btSaveKey.
                    shortCut.Keys.Clear();
                    shortCut.Keys.AddRange(Upletter.Keys.ToList<int>());
                    shortCut.Name = sb.ToString();
                    AppConfig.Instance.saveShortCut();

                }
                // The box shows the new combination even when it matches none of the four capture
                // boxes.
                txt.Text = sb.ToString();
                txt.SelectionStart = txt.Text.Length;
                Upletter.Clear();
            }



        }
        /// <summary>
        /// Records every held key once, keyed by KeyCode, so auto-repeat KeyDown events add no
        /// duplicates.
        /// </summary>
        private void txtUp_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt != null)
            {
                lastTxt = txt;

                if (!letter.ContainsKey((int)e.KeyCode))
                {
                    letter.Add((int)e.KeyCode, e.KeyCode.ToString());
                }
                this.keyUp = false;
            }
            // Any further press discards a snapshot taken during a partial release, so releasing
            // and pressing again restarts the combination.
            Upletter.Clear();
        }

        /// <summary>
        /// Saves only the names, types and program paths of the left and right buttons; their key
        /// bindings were already saved in txtUp_KeyUp.
        /// </summary>
        private void btSaveKey_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtLeftName.Text) || string.IsNullOrWhiteSpace(txtRightName.Text))
            {
                MessageBox.Show("按键显示名称不可为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A program path is required only when the button type is InputMethod.
            if (cbLeftType.SelectedIndex == (int)InputButtonType.InputMethod)
            {
                if (string.IsNullOrWhiteSpace(txtLeftPath.Text))
                {
                    MessageBox.Show("左键,请选择输入法程序的路径", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (cbRightType.SelectedIndex == (int)InputButtonType.InputMethod)
            {
                if (string.IsNullOrWhiteSpace(txtRightPath.Text))
                {
                    MessageBox.Show("右键,请选择输入法程序的路径", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            AppConfig.Instance.shortCutConfig.leftInputButton.name = txtLeftName.Text;
            AppConfig.Instance.shortCutConfig.rightInputButton.name = txtRightName.Text;
            AppConfig.Instance.shortCutConfig.leftInputButton.btType = (InputButtonType)cbLeftType.SelectedIndex;
            AppConfig.Instance.shortCutConfig.rightInputButton.btType = (InputButtonType)cbRightType.SelectedIndex;
            AppConfig.Instance.shortCutConfig.leftInputButton.fileName = txtLeftPath.Text;
            AppConfig.Instance.shortCutConfig.rightInputButton.fileName = txtRightPath.Text;
            AppConfig.Instance.saveShortCut();
            MessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void linkLabelRight_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            settingInputPath(this.txtRightPath);
        }

        /// <summary>
        /// Shared by both link labels; the path boxes are read-only, so this dialog is the only way
        /// to fill them, and only an existing .exe file is accepted.
        /// </summary>
        private void settingInputPath(TextBox box)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "程序文件(*.exe)|*.exe";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileInfo info = new FileInfo(openFileDialog1.FileName.Trim());
                if (info.Exists)
                {
                    box.Text = info.FullName;
                }

            }
        }

        private void linkLabelLeft_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            settingInputPath(this.txtLeftPath);
        }

        private void loadFilter()
        {
            // Setting Checked here raises cbFilter_CheckedChanged, which saves again only if the
            // value actually changes.
            cbFilter.Checked = AppConfig.Instance.shortCutConfig.enableFilter;

            foreach(var item in AppConfig.Instance.shortCutConfig.filters)
            {
                lvFilter.Items.Add(item);
            }
        }

        private void cbFilter_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.shortCutConfig.enableFilter = cbFilter.Checked;
            AppConfig.Instance.saveShortCut();
        }

        private void btFilterAdd_Click(object sender, EventArgs e)
        {
            addUrl(this.txtFilterWeb.Text);
        }

        /// <summary>
        /// Reduces the input to a domain through UrlUtil.getRealDomain; a blank result or a domain
        /// already in the list is ignored. The input box is cleared only after a successful add.
        /// </summary>
        private void addUrl(string url)
        {
            if (!string.IsNullOrWhiteSpace(url))
            {
                var web = UrlUtil.getRealDomain(url);
                if (!string.IsNullOrWhiteSpace(web))
                {
                    if (!AppConfig.Instance.shortCutConfig.filters.Contains(web))
                    {
                        AppConfig.Instance.shortCutConfig.filters.Add(web);
                        AppConfig.Instance.saveShortCut();
                        lvFilter.Items.Add(web);
                        this.txtFilterWeb.Text = "";
                    }
                }
            }
        }

        private void btFilterRemove_Click(object sender, EventArgs e)
        {
            if (lvFilter.SelectedItems == null)
                return;
            // lvFilter has MultiSelect off, so the first selected item is the only one.
            if (lvFilter.SelectedItems.Count > 0)
            {
                var item = lvFilter.SelectedItems[0].Text.Trim();
                // The config entry is matched by the item's trimmed text; if it is not found, the
                // list item also stays.
                if (AppConfig.Instance.shortCutConfig.filters.Contains(item))
                {
                    AppConfig.Instance.shortCutConfig.filters.Remove(item);
                    AppConfig.Instance.saveShortCut();
                    lvFilter.Items.Remove(lvFilter.SelectedItems[0]);
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage2)
            {
                // Opening the whitelist tab adds the home page's domain, so it appears in the list
                // before the user edits it.
                addUrl(AppConfig.Instance.homeUrl);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Adds the home page's domain once more on close, so a home URL changed after the last
            // visit to the whitelist tab is also saved.
            addUrl(AppConfig.Instance.homeUrl);
        }

        private void cbDisableDownload_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.disableDownload = cbDisableDownload.Checked;
        }
        /// <summary>
        /// Set when a zoom change fails, so the CheckedChanged raised by undoing the box returns
        /// without calling IEVersion.setZoom again.
        /// </summary>
        bool setFailed = false;
        private void cbDisableZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (setFailed)
            {
                setFailed = false;
                return;
            }
            // disableZoom is written to the config only when IEVersion.setZoom reports success.
            if (IEVersion.setZoom(cbDisableZoom.Checked))
            {
                AppConfig.Instance.disableZoom = this.cbDisableZoom.Checked;
            }
            else
            {
                setFailed = true;
                Elremex.UI.UserMessageBox.Error("设置失败，请尝试使用管理员身份重新打开本程序（鼠标右击本程序图标，菜单中选择“以管理员身份运行”）！");
                // Setting Checked here raises CheckedChanged again. The setFailed flag makes that
                // nested call return at once, so the reverted state is not sent to
                // IEVersion.setZoom and the config keeps its old value.
                cbDisableZoom.Checked = !cbDisableZoom.Checked;
            }
        }

        private void cbFlash_CheckedChanged(object sender, EventArgs e)
        {
            AppConfig.Instance.enableFlash = cbFlash.Checked;
        }
    }
}
