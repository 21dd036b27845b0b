/*
 * xUnit tests that open Form1 through the App helper, reach each small window by type and its
 * controls by name, and check what they show or set against direct Mid812Api calls. Each App sits
 * in a using block, so every test starts from a fresh form. Settings that outlive the process,
 * such as the registry hint flag and the board's fixed standard, are put back in finally blocks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace app_812_csharp.Tests
{
    /// <summary>
    /// The small windows that Form1 opens.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void StartHint_DontShowAgainKeepsItAwayAtTheNextStart()
        {
            // The finally removes the stored flag so later runs see the hint again; passing false
            // to DeleteValue keeps it from throwing when the value is absent.
            try
            {
                using (App app = new App())
                {
                    PopupHint hint = App.Window<PopupHint>();
                    App.Check(hint, "chkDontShow");
                    App.Click(hint, "btnOK");
                }
                // A second App stands for the next start; it runs only after the first one has
                // been disposed.
                using (App app = new App())
                    Assert.Empty(Application.OpenForms.OfType<PopupHint>());
            }
            finally
            {
                Application.UserAppDataRegistry.DeleteValue("ShowHint", false);
            }
        }

        [Fact]
        public void AdvancedSettings_FixedStandardAppliesWhenTheBoardIsSetUp()
        {
            using (App app = new App(2))
            {
                try
                {
                    app.Click("device2ToolStripMenuItem");
                    app.Click("advancedSettingsToolStripMenuItem");
                    AdvancedSettings a = App.Window<AdvancedSettings>();
                    // The dialog must open on radNone, or the PAL choice below would not be a
                    // change.
                    Assert.True(App.Named<RadioButton>(a, "radNone").Checked);
                    App.Check(a, "radPAL");
                    App.Click(a, "btnOK");
                    int ifixed = 0;
                    // Reads the setting back from board 1 through the API rather than from the
                    // dialog.
                    Mid812Api.GetFixedStandard(ref ifixed, 1);
                    Assert.Equal(Mid812Api.MID812_FIXEDSTANDARD_PAL, ifixed);

                    // Switching to device 1 and back sets board 2 up again, which is when the
                    // fixed standard is applied.
                    app.Click("device1ToolStripMenuItem");
                    app.Click("device2ToolStripMenuItem");
                    Mid812Api.MID812_VIDSYS sys = 0;
                    Mid812Api.GetVidSys(ref sys, 1, 5);
                    Assert.Equal(Mid812Api.MID812_VIDSYS.MID812_VIDSYS_PAL, sys);
                    // Every channel on the form, not just the one queried above, must have
                    // switched to PAL.
                    Assert.True(app.Form.chan.All(c => c.bPAL));
                    Assert.Equal((int)Mid812Api.MID812_RES.MID812_RES_CIF, app.Form.chan[5].vsize);
                }
                finally
                {
                    // The board keeps its fixed standard; it is set back while the board is open.
                    Assert.Equal(0, Mid812Api.SetFixedStandard(Mid812Api.MID812_FIXEDSTANDARD_NONE, 1));
                }
            }
        }

        [Fact]
        public void DriverVersions_ShowsTheSdkAndDriverVersions()
        {
            using (App app = new App())
            {
                app.Click("driverVersionsToolStripMenuItem");
                DriverVersion v = App.Window<DriverVersion>();
                // v1 to v3 are reused for the driver version; only that call fills v4.
                int v1 = 0, v2 = 0, v3 = 0, v4 = 0;
                Mid812Api.GetDLLVersion(ref v1, ref v2, ref v3);
                Assert.Equal(string.Format("SDK version {0}.{1}.{2}", v1, v2, v3), App.Named<Label>(v, "labelSdk").Text);
                Mid812Api.GetDriverVersion(ref v1, ref v2, ref v3, ref v4, 0, 0);
                Assert.Equal(string.Format("Driver version {0}.{1}.{2}.{3}", v1, v2, v3, v4), App.Named<Label>(v, "labelDriver").Text);
            }
        }

        [Fact]
        public void About_ShowsTheProgramsVersion()
        {
            using (App app = new App())
            {
                string version = null;
                // The callback receives the opened About form, so the label is read and OK clicked
                // while it is still showing.
                app.Click("aboutToolStripMenuItem", f =>
                {
                    version = App.Named<Label>(f, "labelVersion").Text;
                    App.Click(f, "okButton");
                });
                Assert.Equal("Version " + typeof(Form1).Assembly.GetName().Version, version);
            }
        }

        [Fact]
        public void InternalTest_CtrlT_WritesAndReadsARegister_RefusesNonHex()
        {
            using (App app = new App())
            {
                string read = null, rc = null;
                // Char 0x14 is what Ctrl+T produces in a KeyPress, so raising it opens the test
                // window.
                app.Modal(() => App.Raise(app.Form, "OnKeyPress", new KeyPressEventArgs((char)0x14)), f =>
                {
                    App.Named<TextBox>(f, "txtRegister").Text = "0x10";
                    App.Named<TextBox>(f, "txtValue").Text = "1234";
                    App.Click(f, "btnWrite");
                    // Clearing the box means a value seen after Read can only come from the
                    // register.
                    App.Named<TextBox>(f, "txtValue").Text = "";
                    App.Click(f, "btnRead");
                    read = App.Named<TextBox>(f, "txtValue").Text;
                    rc = App.Named<Label>(f, "labelResult").Text;
                    // A register of "zz" must be refused, and its message is collected in
                    // app.Said.
                    App.Named<TextBox>(f, "txtRegister").Text = "zz";
                    App.Click(f, "btnRead");
                    f.Close();
                });
                // The "1234" typed in is taken as hex, so the register read below holds 0x1234.
                Assert.Equal(new[] { "1234", "rc = 0" }, new[] { read, rc });
                int value = 0;
                Mid812Api.ReadReg(0x10, ref value, 0);
                Assert.Equal(0x1234, value);
                Assert.Equal(new[] { "Register \"zz\" is not a hex number" }, app.Said);
            }
        }

        [Fact]
        public void CtrlR_OverridesTheD1Limit()
        {
            using (App app = new App())
            {
                // ProcessCmdKey is not public, so it is found and invoked through reflection with
                // an empty Message.
                MethodInfo key = typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                app.Modal(() => key.Invoke(app.Form, new object[] { new Message(), Keys.Control | Keys.R }), null);
                Assert.Equal(new[] { "Over-riding 4 D1 channel limit!" }, app.Said);
                Assert.False(app.Get<bool>("bLimit"));
            }
        }
    }
}
