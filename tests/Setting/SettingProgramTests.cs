/*
 * Exercises the settings window end to end: each test sets controls as a user would, then restart
 * closes and disposes the form and opens a new one, so any value read after it must have been
 * stored and loaded back. The constructor points XDG_CONFIG_HOME at a new temp folder, and because
 * xUnit builds a new instance for each test, each test starts from its own configuration folder.
 * Modal message boxes and file dialogs are answered through Ui.Answer, whose returned texts are
 * the messages the tests compare. Checks also read AppConfig.Instance and, for browser settings,
 * the registry.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DranoRo.Web.Config;
using DranoRo.Web.Setting;
using Microsoft.Win32;
using Tests.Helpers;
using Xunit;

namespace Tests.SettingTests
{
    public class SettingProgramTests : IDisposable
    {
        /// <summary>
        /// A random folder name under the temp folder that is not created here, so the program
        /// finds no stored settings when a test begins.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The current window; restart replaces it and Dispose disposes the last one.
        /// </summary>
        MainForm form;

        public SettingProgramTests()
        {
            // The settings program keeps its configuration under the user's application data.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            form = open();
        }

        /// <summary>
        /// Disposes the window only if the test has not already done so, then unsets the variable
        /// so the next test's constructor sets its own folder.
        /// </summary>
        public void Dispose()
        {
            if (form != null && !form.IsDisposed) form.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        }

        /// <summary>
        /// One DoEvents after Show lets the messages queued by showing the form run before the
        /// tests touch its controls.
        /// </summary>
        static MainForm open()
        {
            var f = new MainForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Close comes before Dispose so the form's closing handlers run as they would when a user
        /// exits.
        /// </summary>
        MainForm restart()
        {
            form.Close();
            form.Dispose();
            form = open();
            return form;
        }

        /// <summary>
        /// Searches nested controls by Name; Single throws when no control or several controls
        /// match, so a renamed control fails the test at once.
        /// </summary>
        T get<T>(string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        [Fact]
        public void BasicSettingsAreStoredAtOnceAndShownAfterARestart()
        {
            // No save button is pressed in this test, so each value must be stored as soon as its
            // control changes.
            get<TextBox>("txtUrl").Text = "http://www.a.com/start";
            get<ComboBox>("cbChromeType").SelectedIndex = 1;
            // Clearing the exit password is not accepted: the box reads 123456 again, while a
            // later 8888 is kept.
            get<TextBox>("txtExitPwd").Text = "";
            get<NumericUpDown>("nmGoHomeMin").Value = 5;
            get<NumericUpDown>("nmInVisibleTool").Value = 7;
            get<CheckBox>("cbAutoShowTool").Checked = false;
            get<CheckBox>("cbChromeSpeedUp").Checked = true;
            get<CheckBox>("cbFlash").Checked = true;
            get<CheckBox>("cbDisableDownload").Checked = true;
            Assert.Equal("123456", get<TextBox>("txtExitPwd").Text);
            get<TextBox>("txtExitPwd").Text = "8888";

            restart();
            Assert.Equal("http://www.a.com/start", get<TextBox>("txtUrl").Text);
            Assert.Equal(1, get<ComboBox>("cbChromeType").SelectedIndex);
            Assert.Equal("8888", get<TextBox>("txtExitPwd").Text);
            Assert.Equal(5, get<NumericUpDown>("nmGoHomeMin").Value);
            Assert.Equal(7, get<NumericUpDown>("nmInVisibleTool").Value);
            Assert.False(get<CheckBox>("cbAutoShowTool").Checked);
            Assert.True(get<CheckBox>("cbChromeSpeedUp").Checked);
            Assert.True(get<CheckBox>("cbFlash").Checked);
            Assert.True(get<CheckBox>("cbDisableDownload").Checked);
            // Index 1 of cbChromeType is stored as BrowserType.Google.
            Assert.Equal(BrowserType.Google, AppConfig.Instance.browserType);
        }

        [Fact]
        public void IeSettingsAreWrittenToTheRegistry()
        {
            // The click shows one modal message; Answer closes it and returns its text, which must
            // be the success message alone.
            var shown = Ui.Answer(() => get<Button>("btNewIe").PerformClick());
            Assert.Equal(new[] { "设置成功" }, shown);
            // OpenSubKey returns null for a missing key, so a write that did not happen ends in an
            // exception here.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                Assert.Equal(11001, key.GetValue("DranoRo.Web.exe"));

            // Ticking the box alone writes the policy value; no button is involved.
            get<CheckBox>("cbDisableZoom").Checked = true;
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Policies\Microsoft\Internet Explorer\Zoom"))
                Assert.Equal(1, key.GetValue("ZoomDisabled"));
            Assert.True(AppConfig.Instance.disableZoom);
        }

        [Fact]
        public void AFailedRegistryWriteShowsTheErrorAndUnticksTheBox()
        {
            // A file standing where the key's folder goes makes Mono's registry refuse the write.
            string folder = "/etc/mono/registry/LocalMachine/software/policies/microsoft/internet explorer";
            Directory.CreateDirectory(folder);
            string zoom = Path.Combine(folder, "zoom");
            // A zoom folder left by an earlier run would act as a key that already exists, so it
            // is removed before the blocking file is written.
            if (Directory.Exists(zoom)) Directory.Delete(zoom, true);
            File.WriteAllText(zoom, "");
            try
            {
                var box = get<CheckBox>("cbDisableZoom");
                // Setting Checked runs the handler inside Answer, so the failure box is caught and
                // closed.
                var shown = Ui.Answer(() => box.Checked = true);
                Assert.Single(shown);
                Assert.StartsWith("设置失败", shown[0]);
                Assert.False(box.Checked);
                Assert.False(AppConfig.Instance.disableZoom);
            }
            finally
            {
                // Removing the file lets later tests create the key normally.
                File.Delete(zoom);
            }
        }

        [Fact]
        public void CommandButtonsStoreTheirCommandAndPicture()
        {
            // All walks nested controls in order, so rows[1] is the second command row and matches
            // the second entry of commandDic.
            var rows = Ui.All(form).OfType<CommandUIModel>().ToList();
            Assert.Equal(AppConfig.Instance.commandDic.Count, rows.Count);
            Assert.Equal(3, rows.Count);

            var list = Ui.Find<ComboBox>(rows[1], "cmdList");
            // Picking the last entry in the second row's list stores ShowKeyboard in the second
            // command at once.
            list.SelectedIndex = list.Items.Count - 1;
            var second = AppConfig.Instance.commandDic.Values.ElementAt(1);
            Assert.Equal(CommandEnum.ShowKeyboard, second.commandType);

            string picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A real 4×4 PNG is written because the program copies this file and later loads it as
            // the row's picture.
            new System.Drawing.Bitmap(4, 4).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            // Clicking a row loads its command into the item group, whose title becomes the
            // command name.
            Ui.Raise(rows[1], "OnClick", EventArgs.Empty);
            Assert.Equal(second.name, get<GroupBox>("itemGroup").Text);
            var link = get<LinkLabel>("cmdChangeImage");
            // The link opens a file dialog; Answer types picture into its editable combo box and
            // presses Open, and the file is then copied into the default skin folder under the
            // same name.
            Ui.Answer(() => Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])), picture);
            Assert.True(File.Exists(Path.Combine(DalsaVo.ApplicationFilePath.defaultSkin, Path.GetFileName(picture))));

            restart();
            second = AppConfig.Instance.commandDic.Values.ElementAt(1);
            Assert.Equal(CommandEnum.ShowKeyboard, second.commandType);
            // Only the file name is stored, not the temp path.
            Assert.Equal(Path.GetFileName(picture), second.imagePath);
            // After a restart no row is selected, so the picture box stays empty until a row is
            // clicked.
            Assert.Null(get<PictureBox>("itemImage").BackgroundImage);
            Ui.Raise(Ui.All(form).OfType<CommandUIModel>().ElementAt(1), "OnClick", EventArgs.Empty);
            Assert.NotNull(get<PictureBox>("itemImage").BackgroundImage);
        }

        [Fact]
        public void KeyCombinationsAreCapturedFromKeyPresses()
        {
            // The shortcut fields are on the second tab.
            get<TabControl>("tabControl1").SelectedIndex = 1;
            // As Mono raises them: a press carries the held modifiers, a release does not.
            var up = get<TextBox>("txtUp");
            Ui.Raise(up, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
            Ui.Raise(up, "OnKeyDown", new KeyEventArgs(Keys.K | Keys.Control));
            // Releasing K while ControlKey is still held leaves the old text Up; the combination
            // is written only once ControlKey is released as well.
            Ui.Raise(up, "OnKeyUp", new KeyEventArgs(Keys.K));
            Assert.Equal("Up", up.Text);
            Ui.Raise(up, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
            Assert.Equal("ControlKey + K", up.Text);

            var left = get<TextBox>("txtChangInput");
            Ui.Raise(left, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
            // Shift is pressed while Ctrl is held and released first, yet the stored order follows
            // the presses: 17, then 16.
            Ui.Raise(left, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift | Keys.Control));
            Ui.Raise(left, "OnKeyUp", new KeyEventArgs(Keys.ShiftKey));
            Ui.Raise(left, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
            var down = get<TextBox>("txtDown");
            // A single key without modifiers is stored alone: F2, code 113.
            Ui.Raise(down, "OnKeyDown", new KeyEventArgs(Keys.F2));
            Ui.Raise(down, "OnKeyUp", new KeyEventArgs(Keys.F2));

            restart();
            Assert.Equal("ControlKey + K", get<TextBox>("txtUp").Text);
            // The stored codes are Keys values in press order: ControlKey is 17 and K is 75.
            Assert.Equal(new[] { 17, 75 }, AppConfig.Instance.shortCutConfig.upKey.Keys);
            Assert.Equal("ControlKey + ShiftKey", get<TextBox>("txtChangInput").Text);
            Assert.Equal(new[] { 17, 16 }, AppConfig.Instance.shortCutConfig.leftInputButton.key.Keys);
            Assert.Equal("F2", get<TextBox>("txtDown").Text);
            Assert.Equal(new[] { 113 }, AppConfig.Instance.shortCutConfig.downKey.Keys);
        }

        [Fact]
        public void KeyboardButtonsAreSavedWithTheirChecks()
        {
            get<TabControl>("tabControl1").SelectedIndex = 1;
            var save = get<Button>("btSaveKey");
            // A name made of a single space is rejected as empty.
            get<TextBox>("txtLeftName").Text = " ";
            Assert.Equal(new[] { "按键显示名称不可为空" }, Ui.Answer(save.PerformClick));

            get<TextBox>("txtLeftName").Text = "输入法";
            // Index 1 is the input-method type, as the right button's stored type shows after the
            // restart, and it requires a program path; the left button is checked before the
            // right.
            get<ComboBox>("cbLeftType").SelectedIndex = 1;
            Assert.Equal(new[] { "左键,请选择输入法程序的路径" }, Ui.Answer(save.PerformClick));
            get<ComboBox>("cbRightType").SelectedIndex = 1;
            get<TextBox>("txtLeftPath").Text = "/usr/bin/true";
            // With the left path filled in, the check moves on to the right button.
            Assert.Equal(new[] { "右键,请选择输入法程序的路径" }, Ui.Answer(save.PerformClick));

            var link = get<LinkLabel>("linkLabelRight");
            // The link opens a file dialog; Answer enters /usr/bin/env and the chosen path lands
            // in txtRightPath.
            Ui.Answer(() => Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])), "/usr/bin/env");
            Assert.Equal("/usr/bin/env", get<TextBox>("txtRightPath").Text);
            // With both paths set, the save passes every check and reports success.
            Assert.Equal(new[] { "保存成功" }, Ui.Answer(save.PerformClick));

            restart();
            Assert.Equal("输入法", get<TextBox>("txtLeftName").Text);
            Assert.Equal(1, get<ComboBox>("cbLeftType").SelectedIndex);
            Assert.Equal("/usr/bin/true", get<TextBox>("txtLeftPath").Text);
            Assert.Equal(InputButtonType.InputMethod, AppConfig.Instance.shortCutConfig.rightInputButton.btType);
            Assert.Equal("/usr/bin/env", AppConfig.Instance.shortCutConfig.rightInputButton.fileName);
        }

        [Fact]
        public void WhitelistKeepsDomains()
        {
            // The host of the start URL ends up first in the list, ahead of the entries added by
            // hand.
            get<TextBox>("txtUrl").Text = "http://home.example.org/index";
            get<TabControl>("tabControl1").SelectedIndex = 2;
            get<CheckBox>("cbFilter").Checked = true;
            get<TextBox>("txtFilterWeb").Text = "www.a.com/x";
            get<Button>("btFilterAdd").PerformClick();
            get<TextBox>("txtFilterWeb").Text = "http://b.com/b?c";
            get<Button>("btFilterAdd").PerformClick();
            get<TextBox>("txtFilterWeb").Text = "not a site";
            get<Button>("btFilterAdd").PerformClick();
            var list = get<ListView>("lvFilter");
            Assert.Equal(new[] { "home.example.org", "www.a.com", "b.com" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            list.Items[1].Selected = true;
            // Removing the selected row updates the stored filters at once.
            get<Button>("btFilterRemove").PerformClick();
            Assert.Equal(new[] { "home.example.org", "b.com" }, AppConfig.Instance.shortCutConfig.filters);

            // After the start URL changes and the program restarts, the new host is added at the
            // end and the old one stays.
            get<TextBox>("txtUrl").Text = "http://other.example.org/";
            restart();
            Assert.True(get<CheckBox>("cbFilter").Checked);
            Assert.Equal(new[] { "home.example.org", "b.com", "other.example.org" }, get<ListView>("lvFilter").Items.Cast<ListViewItem>().Select(i => i.Text));
        }
    }
}
