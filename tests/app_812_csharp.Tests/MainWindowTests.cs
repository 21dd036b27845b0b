/*
 * Tests of the main window, each started through App with a chosen number of boards: start-up, the
 * 4- and 8-channel grid, zoom, switching boards, loading and saving settings files, the defaults
 * file, the debug export and exit. Defaults tests chain App instances with keepDefaults, so one
 * run's file is read by the next. Checks read Form1's private fields by reflection and query the
 * boards through Mid812Api.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace app_812_csharp.Tests
{
    /// <summary>
    /// The main window: start, layout, boards, settings files and exit.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void Start_OpensEveryBoardAndBindsPanelsToBoard0()
        {
            using (App app = new App(2))
            {
                int v1 = 0, v2 = 0, v3 = 0;
                Mid812Api.GetDLLVersion(ref v1, ref v2, ref v3);
                // The window title carries the SDK version that GetDLLVersion reports.
                Assert.Equal(string.Format("S812 Demo Application.  SDK Version {0}.{1}.{2}", v1, v2, v3), app.Form.Text);
                bool video = false, pal = false;
                // Channel 7 of board 1 answers with 0, so the second board was opened too, while
                // the panels stay on board 0.
                Assert.Equal(0, Mid812Api.GetVidStatus(ref video, ref pal, 1, 7));
                Assert.Equal(0, app.Get<int>("devid"));
                // Each panel's Tag holds its channel index, 0 to 7 in order.
                Assert.Equal(Enumerable.Range(0, 8), Enumerable.Range(0, 8).Select(i => (int)app.Panel(i).Tag));
                Assert.True(app.Item("devicesToolStripMenuItem").Visible);
            }
        }

        [Fact]
        public void Start_WithNoBoard_SaysSoAndCloses_KeepsTheSavedDefaults()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(App.DefaultsFile));
            File.WriteAllText(App.DefaultsFile, "saved before");
            // keepDefaults leaves the file in place. With no board, the program reports it and
            // hides, and the unchanged file afterwards shows that the close did not overwrite it.
            using (App app = new App(0, true))
            {
                Assert.Equal(new[] { "Sorry, no 812 device detected" }, app.Said);
                Assert.False(app.Form.Visible);
            }
            Assert.Equal("saved before", File.ReadAllText(App.DefaultsFile));
        }

        [Fact]
        public void StartAll_StopAll_ActOnThePanelsShown()
        {
            using (App app = new App())
            {
                File.Delete(Path.Combine(App.Dir, "start-all.avi"));
                // Channel 0 is already recording before Start All; afterwards it is still marked
                // as recording, not as previewing.
                app.Click(0, "recordStart", null, Path.Combine(App.Dir, "start-all.avi"));
                app.Click("startToolStripMenuItem");
                bool[] on = app.Get<bool[]>("bOn");
                // Start All covers only the four panels of the 4-channel layout, so bOn is set for
                // 0 to 3 and channel 4 stays idle.
                Assert.Equal(new[] { true, true, true, true, false, false, false, false }, on);
                Assert.True(app.Menu(0, "recordStart").Checked);
                Assert.True(App.Streaming(0, 3));
                Assert.False(App.Streaming(0, 4));
                app.Click("stopToolStripMenuItem1");
                // `on` is the array read earlier, so this passes only if Stop All clears that same
                // array rather than replacing it.
                Assert.DoesNotContain(true, on);
                Assert.False(App.Streaming(0, 0));
                Assert.False(app.Get<PictureBox[]>("picBox")[0].Visible);
            }
        }

        [Fact]
        public void FourOrEightChannels_LaysOutTheGrid_AgainOnResize()
        {
            using (App app = new App())
            {
                app.Click("toolStripButton8Channels");
                Assert.True(app.Panel(7).Visible);
                // In the 8-channel layout, panels are (width − 24) / 3 wide. For example, a form
                // 1024 wide gives 333, and panel 4 starts one pixel right of panel 3.
                Assert.Equal((app.Form.Width - 24) / 3, app.Panel(0).Width);
                Assert.Equal(app.Panel(3).Right + 1, app.Panel(4).Left);
                // Resizing lays the grid out again: 90 more pixels make each panel 30 wider.
                app.Form.Width += 90;
                Assert.Equal((app.Form.Width - 24) / 3, app.Panel(7).Width);
                // Four channels use two columns, (width − 24) / 2 wide, and panels 4 to 7 are
                // hidden.
                app.Click("toolStripButton4Channels");
                Assert.False(app.Panel(4).Visible);
                Assert.Equal((app.Form.Width - 24) / 2, app.Panel(3).Width);
                Assert.Equal(app.Panel(2).Right + 1, app.Panel(3).Left);
            }
        }

        [Fact]
        public void Zoom_ShowsTheChannelAtItsCapturedSize_AndBack()
        {
            using (App app = new App())
            {
                // A double-click shows the panel at the 720 × 480 captured size, hides the others
                // and disables the 8-channel button; a second double-click restores the 4-channel
                // grid.
                App.Raise(app.Panel(2), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(new System.Drawing.Size(720, 480), app.Panel(2).Size);
                Assert.False(app.Panel(0).Visible);
                Assert.False(app.Item("toolStripButton8Channels").Enabled);
                App.Raise(app.Panel(2), "OnDoubleClick", EventArgs.Empty);
                Assert.True(app.Panel(0).Visible && app.Panel(3).Visible);
                Assert.False(app.Panel(4).Visible);
                Assert.Equal(app.Panel(0).Size, app.Panel(2).Size);

                // Stopping the preview of the zoomed channel also restores the grid.
                app.Click(1, "previewStart");
                App.Raise(app.Panel(1), "OnDoubleClick", EventArgs.Empty);
                app.Click(1, "previewStart");
                Assert.True(app.Panel(0).Visible);
                Assert.Equal(app.Panel(0).Size, app.Panel(1).Size);
            }
        }

        [Fact]
        public void SwitchBoard_StopsTheOtherBoardAndBindsThePanels()
        {
            using (App app = new App(2))
            {
                app.Click(0, "previewStart");
                app.Click(1, "audioStart");
                // Switching boards stops board 0's preview and audio, and clears their menu checks
                // and the audio icon.
                app.Click("device2ToolStripMenuItem");
                Assert.Equal(1, app.Get<int>("devid"));
                Assert.False(App.Streaming(0, 0));
                Assert.False(app.Menu(0, "previewStart").Checked);
                Assert.False(app.Menu(1, "audioStart").Checked);
                Assert.False(app.Get<PictureBox[]>("picBox")[1].Visible);
                // Choosing the board on screen again leaves its running channels marked so.
                app.Click(0, "previewStart");
                app.Click("device2ToolStripMenuItem");
                Assert.True(App.Streaming(1, 0));
                Assert.True(app.Menu(0, "previewStart").Checked);
                Assert.True(((ToolStripMenuItem)app.Item("device2ToolStripMenuItem")).Checked);
                Assert.False(((ToolStripMenuItem)app.Item("device1ToolStripMenuItem")).Checked);
                // With two boards, only the first two board items are available.
                Assert.True(app.Item("device2ToolStripMenuItem").Available);
                Assert.False(app.Item("device3ToolStripMenuItem").Available);
            }
        }

        [Fact]
        public void SaveLoadSettings_RestoresAndPushes_RefusesOtherFiles()
        {
            using (App app = new App())
            {
                string saved = Path.Combine(App.Dir, "saved.s12"), text = Path.Combine(App.Dir, "text.s12"), other = Path.Combine(App.Dir, "other.s12");
                File.Delete(saved);
                // The file is saved first, then both chan and the board are changed, so the load
                // must restore and push the saved value 0.
                app.Click("saveSettingsToolStripMenuItem", null, saved);
                app.Form.chan[3].brightness = 40;
                Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, 40, 0, 3);
                app.Click("loadSettingsToolStripMenuItem", null, saved);
                Assert.Equal(0, app.Form.chan[3].brightness);
                Assert.Equal(0, App.Level(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, 0, 3));
                Assert.Empty(app.Said);

                File.WriteAllText(text, "not settings");
                using (Stream s = File.Create(other))
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(s, new List<int>());
                app.Click("loadSettingsToolStripMenuItem", null, text);
                app.Click("loadSettingsToolStripMenuItem", null, other);
                Assert.Equal(new[] { "Invalid saved file.", "Invalid saved file." }, app.Said);
            }
        }

        [Fact]
        public void DefaultSettings_SavedAtCloseAppliedAtNextStart()
        {
            // Disposing App closes the form, which writes the defaults file; the next start reads
            // it into chan and the board.
            using (App app = new App())
                app.Click(1, "settingsToolStripMenuItem1", f => { App.Slide(f, "trkBrightness", 40); App.Click(f, "btnOK"); });
            Assert.True(File.Exists(App.DefaultsFile));
            using (App app = new App(1, true))
            {
                Assert.Equal(40, app.Form.chan[1].brightness);
                Assert.Equal(40, App.Level(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, 0, 1));
            }
            // An unreadable defaults file is reported when the program starts.
            File.WriteAllText(App.DefaultsFile, "broken");
            using (App app = new App(1, true))
                Assert.Equal(new[] { "Invalid saved file." }, app.Said);
        }

        /// <summary>
        /// Opening the folder afterwards throws under Mono: the debug file is what it leaves.
        /// </summary>
        [Fact]
        public void ExportDebugFile_WritesTheBoardsReport()
        {
            using (App app = new App(2))
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "s812_debug1.txt");
                File.Delete(path);
                app.Click("device2ToolStripMenuItem");
                // The click's exception is swallowed, so the file is checked either way.
                Record.Exception(() => app.Click("exportDebugFileToolStripMenuItem"));
                string[] lines = File.ReadAllLines(path);
                File.Delete(path);
                Assert.Equal("S812 Debug File.  Board 1 active", lines[0]);
                Assert.Contains("DLL Version[0]: 1.0.0", lines);
                // There are eight such lines, as many as the channels of a board.
                Assert.Equal(8, lines.Count(l => l == "video system numeral[0]: 2"));
            }
        }

        [Fact]
        public void Exit_StopsAndClosesEveryBoard_SavesDefaults()
        {
            using (App app = new App(2))
            {
                app.Click(0, "previewStart");
                // Exit is taken while a channel runs: afterwards both boards answer
                // NOTINITIALIZED, and the defaults file exists.
                app.Click("exitToolStripMenuItem");
                Assert.True(app.Form.IsDisposed || !app.Form.Visible);
                bool video = false, pal = false;
                Assert.Equal(Mid812Api.MID812_ERR_NOTINITIALIZED, Mid812Api.GetVidStatus(ref video, ref pal, 0, 0));
                Assert.Equal(Mid812Api.MID812_ERR_NOTINITIALIZED, Mid812Api.GetVidStatus(ref video, ref pal, 1, 0));
                Assert.True(File.Exists(App.DefaultsFile));
            }
        }
    }
}
