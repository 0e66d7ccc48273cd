/*
 * Starts the browser with a known configuration and drives its on-screen keyboard against a real X
 * window. BrowserFixture, which xUnit creates once and shares across the tests of BrowserTests,
 * stores the button settings in a new folder, runs init again, opens frmMain and a separate target
 * form holding a text box, then pumps messages. Tests tap keys by raising OnClick, call
 * focusTarget so keystrokes go to the target form, and read what its text box received. The
 * singleton windows keep their state between tests, so the BrowserTests constructor resets them
 * first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DranoRo.Web.Config;
using DranoRo.Web.UI;
using Elremex.UI;
using Tests.Helpers;
using Xunit;

namespace Tests.WebTests
{
    /// <summary>
    /// The browser as Program starts it: configuration first, then the main window.
    /// </summary>
    public class BrowserFixture : IDisposable
    {
        public readonly frmMain main;
        public readonly Form target;
        public readonly TextBox box;

        public BrowserFixture()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "DranoRo.Web\\config");
            AppConfig.Instance.init(folder);
            var keys = AppConfig.Instance.shortCutConfig;
            keys.leftInputButton.name = "大写A";
            // Codes 16 and 65 are ShiftKey and A, so the left button types a capital A.
            keys.leftInputButton.key.Keys = new System.Collections.Generic.List<int> { 16, 65 };
            keys.rightInputButton.name = "输入法";
            keys.rightInputButton.btType = InputButtonType.InputMethod;
            // A program that does not exist makes the right button show an error instead.
            keys.rightInputButton.fileName = "/nonexistent/ime";
            AppConfig.Instance.saveShortCut();
            // Calling init again after saving lets the windows opened next see the saved buttons,
            // as at a normal start.
            AppConfig.Instance.init(folder);

            main = new frmMain();
            main.Show();
            // The title must match the name that xdotool searches for in focusTarget.
            target = new Form { Text = "W2 target window", StartPosition = FormStartPosition.Manual, Location = new Point(1100, 10), Size = new Size(300, 100) };
            box = new TextBox { Dock = DockStyle.Top };
            target.Controls.Add(box);
            target.Show();
            // Pumping lets both windows appear before any test runs.
            Ui.Pump(300);
        }

        /// <summary>
        /// Gives the target window the X keyboard focus, as a user's click on it would.
        /// </summary>
        public void focusTarget()
        {
            // Cleared first, so each check sees only what the keys typed after focusing.
            box.Text = "";
            // Waiting for xdotool to exit makes sure focus was requested before the pump lets the
            // change take effect.
            using (var p = Process.Start(new ProcessStartInfo("xdotool", "search --name \"W2 target window\" windowfocus") { UseShellExecute = false }))
                p.WaitForExit();
            Ui.Pump(300);
        }

        public void Dispose()
        {
            target.Dispose();
            main.Dispose();
        }
    }

    public class BrowserTests : IClassFixture<BrowserFixture>
    {
        readonly BrowserFixture app;

        public BrowserTests(BrowserFixture app)
        {
            this.app = app;
            // Because the fixture is shared, an earlier test may have left the exit window shown
            // or the keyboard open; both are reset here.
            frmClose.Instance.Hide();
            if (frmKeyBoard.Instance.Visible) tap(key("btKeyBoard"));
        }

        static Control key(string name)
        {
            return Ui.Find<Control>(frmKeyBoard.Instance, name);
        }

        static Control keyWithTag(string tag)
        {
            // Calling Equals on tag copes with controls whose Tag is null.
            return Ui.All(frmKeyBoard.Instance).First(c => tag.Equals(c.Tag));
        }

        static void tap(Control key)
        {
            Ui.Raise(key, "OnClick", EventArgs.Empty);
            Ui.Pump(50);
        }

        void openKeyboard()
        {
            tap(Ui.Find<Button>(frmTool.Instance, "btKeyBoard"));
        }

        [Fact]
        public void StartShowsTheToolBarWhoseButtonOpensTheKeyboard()
        {
            Assert.True(frmTool.Instance.Visible);
            Assert.False(frmKeyBoard.Instance.Visible);
            openKeyboard();
            Assert.True(frmKeyBoard.Instance.Visible);
            Assert.False(frmTool.Instance.Visible);
            Assert.Equal("大写A", key("leftBt").Text);
            Assert.Equal("输入法", key("rightBt").Text);
            // No key can take focus, so tapping never pulls focus away from the target window.
            Assert.True(Ui.All(frmKeyBoard.Instance).OfType<Button>().All(b => !b.CanSelect));
        }

        [Fact]
        public void KeysTypeIntoTheFocusedWindow()
        {
            openKeyboard();
            app.focusTarget();
            tap(keyWithTag("72"));
            tap(keyWithTag("73"));
            tap(key("btSpace"));
            tap(key("exImageButton2"));
            tap(key("btHttp"));
            tap(key("btGanTan"));
            Ui.Pump(500);
            Assert.Equal("hi 1http://!", app.box.Text);
        }

        [Fact]
        public void CapsKeyFlipsItsPictureAndTheCapsState()
        {
            openKeyboard();
            var caps = (ExSelectedButton)key("btCaps");
            bool before = frmKeyBoard.Instance.CapsLockStatus;
            Assert.Equal(before, caps.Checked);
            tap(caps);
            Ui.Pump(300);
            Assert.Equal(!before, frmKeyBoard.Instance.CapsLockStatus);
            Assert.Equal(!before, caps.Checked);
            // The button must show the very image object for its new state: the unchecked picture
            // when caps ends off, the checked one when on.
            Assert.Same(before ? caps.ExUnCheckedBackgroundImage : caps.ExCheckedBackgroundImage, caps.BackgroundImage);
            app.focusTarget();
            tap(keyWithTag("65"));
            Ui.Pump(300);
            // If caps was off before, the tap turned it on and the key types A; if it was on, it
            // is now off and gives a.
            Assert.Equal(before ? "a" : "A", app.box.Text);
            // A second tap puts caps back so later tests see the original state.
            tap(caps);
            Ui.Pump(300);
            Assert.Equal(before, frmKeyBoard.Instance.CapsLockStatus);
        }

        [Fact]
        public void LeftAndRightButtonsSendTheirCombinationOrStartTheirProgram()
        {
            openKeyboard();
            app.focusTarget();
            tap(key("leftBt"));
            Ui.Pump(500);
            Assert.Equal("A", app.box.Text);
            // Answer catches the error box the right button shows for its missing program.
            var shown = Ui.Answer(() => tap(key("rightBt")));
            Assert.Equal(new[] { "程序不存在" }, shown);
        }

        [Fact]
        public void HidingTheKeyboardBringsTheToolBarBackUnlessTheExitWindowIsOpen()
        {
            openKeyboard();
            // While the exit window is visible, the keyboard's own hide button leaves the keyboard
            // shown.
            frmClose.Instance.Show();
            tap(key("btKeyBoard"));
            Assert.True(frmKeyBoard.Instance.Visible);
            frmClose.Instance.Hide();
            tap(key("btKeyBoard"));
            Assert.False(frmKeyBoard.Instance.Visible);
            Assert.True(frmTool.Instance.Visible);
            Assert.True(frmTool.Instance.Enabled);

            // With the toolbar disabled, hiding the keyboard shows it again but leaves it
            // disabled; initTool is called afterwards for the tests that follow.
            frmTool.Instance.disableTool();
            openKeyboard();
            frmKeyBoard.Instance.showControl();
            tap(key("btKeyBoard"));
            Assert.True(frmTool.Instance.Visible);
            Assert.False(frmTool.Instance.Enabled);
            frmTool.Instance.initTool();
        }
    }
}
