/*
 * Tests of a channel's context menu, each run through the App helper: a test starts the program,
 * right-clicks a channel panel so the menu opens, clicks an item and answers any dialog it opens,
 * then checks two sides. Form1's side is read through its fields: menu checks and enabled flags,
 * the picBox icons and chan. The board's side is read back through Mid812Api, where App.Streaming
 * tells a running channel from an idle one by asking it for a snapshot. Tests run one at a time
 * because they share open windows, the temp folder and the defaults file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace app_812_csharp.Tests
{
    /// <summary>
    /// What the context menu of a channel does.
    /// </summary>
    public class ChannelTests
    {
        [Fact]
        public void Preview_StartsAndStopsTheChannel()
        {
            // Each test builds its own App, and disposing it closes Form1 and every open window,
            // so no channel or dialog carries over into the next test.
            using (App app = new App())
            {
                // The same item toggles, so the first click starts preview on panel 1 and the
                // second click stops it.
                app.Click(1, "previewStart");
                Assert.True(App.Streaming(0, 1));
                Assert.True(app.Menu(1, "previewStart").Checked);
                // While the channel previews, its record item is disabled.
                Assert.False(app.Menu(1, "recordStart").Enabled);
                app.Click(1, "previewStart");
                Assert.False(App.Streaming(0, 1));
                Assert.False(app.Menu(1, "previewStart").Checked);
            }
        }

        [Fact]
        public void Record_WritesTheChosenAviWhileItRuns_OneAtATime()
        {
            using (App app = new App())
            {
                string avi = Path.Combine(App.Dir, "record.avi");
                File.Delete(avi);
                // The path goes to the save dialog that recordStart opens: Modal types it into the
                // dialog's name box and presses Save.
                app.Click(2, "recordStart", null, avi);
                App.Pump(300);
                // The length is read twice, 300 ms apart, so the file must keep growing while the
                // recording runs, not just exist.
                long first = new FileInfo(avi).Length;
                App.Pump(300);
                Assert.True(new FileInfo(avi).Length > first);
                // The picture box of channel 2 shows while the channel records.
                Assert.True(app.Get<PictureBox[]>("picBox")[2].Visible);
                // Only one recording runs at a time, so both record items on another channel are
                // disabled.
                Assert.False(app.Menu(0, "recordStart").Enabled);
                Assert.False(app.Menu(0, "previewRecordStart").Enabled);
                app.Click(2, "recordStart");
                Assert.False(App.Streaming(0, 2));
                Assert.False(app.Get<PictureBox[]>("picBox")[2].Visible);
                // After the stop, bytes 4 to 7 of the RIFF header hold the file length minus the 8
                // header bytes, so the header was completed. For example, a 10,008-byte file must
                // hold 10,000.
                byte[] head = File.ReadAllBytes(avi);
                Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(head, 0, 4));
                Assert.Equal(head.Length - 8, BitConverter.ToInt32(head, 4));
                Assert.True(app.Menu(0, "recordStart").Enabled);
            }
        }

        [Fact]
        public void PreviewRecord_RecordsWhilePreviewing()
        {
            using (App app = new App())
            {
                string avi = Path.Combine(App.Dir, "preview-record.avi");
                File.Delete(avi);
                // The save dialog is answered with the path, as for recordStart.
                app.Click(3, "previewRecordStart", null, avi);
                App.Pump(300);
                Assert.True(app.Menu(3, "previewRecordStart").Checked);
                Assert.True(new FileInfo(avi).Length > 0);
                // Preview with recording also disables recording on the other channels.
                Assert.False(app.Menu(1, "recordStart").Enabled);
                app.Click(3, "previewRecordStart");
                Assert.False(App.Streaming(0, 3));
            }
        }

        [Fact]
        public void Callback_ShowsFramesInDataView_ClosingItStopsTheStream()
        {
            using (App app = new App())
            {
                // Form1 shows the DataView without waiting for it, so the window is fetched with
                // Window, not answered by Modal.
                app.Click(1, "callbackStart");
                DataView view = App.Window<DataView>();
                // The title counts channels from one: panel 1 shows as Channel 2.
                Assert.Equal("Callback example.  Channel 2", view.Text);
                App.Pump(500);
                string video = App.Named<Label>(view, "labelVideo").Text;
                // 691200 equals 720 × 480 × 2, and 720 × 480 is the default frame size the
                // snapshot test reads back.
                Assert.Contains("last: 691200 bytes", video);
                Assert.NotEqual("Video frames: 0", video);
                // After 500 ms of pumping, both the video and the audio counters have moved off
                // zero.
                Assert.DoesNotContain("Audio buffers: 0 ", App.Named<Label>(view, "labelAudio").Text);

                // Closing the view stops the stream and clears the menu check, but it only hides
                // the window: the next click shows the same instance again.
                view.Close();
                Assert.False(view.Visible);
                Assert.False(App.Streaming(0, 1));
                Assert.False(app.Menu(1, "callbackStart").Checked);
                app.Click(1, "callbackStart");
                Assert.True(view.Visible);
                Assert.Same(view, App.Window<DataView>());
            }
        }

        [Fact]
        public void Audio_PlaysOnOneChannelOnly()
        {
            using (App app = new App())
            {
                PictureBox[] icon = app.Get<PictureBox[]>("picBox");
                // Audio runs on one channel at a time. Starting it on channel 2 takes it off
                // channel 0, and the icon moves with it.
                app.Click(0, "audioStart");
                Assert.True(app.Menu(0, "audioStart").Checked);
                Assert.True(icon[0].Visible);
                app.Click(2, "audioStart");
                Assert.False(app.Menu(0, "audioStart").Checked);
                Assert.False(icon[0].Visible);
                Assert.True(icon[2].Visible);
                app.Click(2, "audioStart");
                Assert.False(icon[2].Visible);
            }
        }

        /// <summary>
        /// Snapshots are enabled, and the JPEG format chosen, in the channel's settings.
        /// </summary>
        [Fact]
        public void Snapshot_WritesTheChannelsFrameInItsFormat()
        {
            using (App app = new App())
            {
                // A snapshot is disabled until snapshots are enabled in the settings and the
                // channel previews.
                Assert.False(app.Menu(0, "snapshotTake").Enabled);
                string bmp = Path.Combine(App.Dir, "snap.bmp"), jpg = Path.Combine(App.Dir, "snap.jpg");
                File.Delete(bmp);
                File.Delete(jpg);
                // The answer runs in the settings dialog once Modal sees it: it ticks the snapshot
                // box, then presses OK.
                app.Click(0, "settingsToolStripMenuItem1", f => { App.Check(f, "chkSnapshot"); App.Click(f, "btnOK"); });
                app.Click(0, "previewStart");
                Assert.True(app.Menu(0, "snapshotTake").Enabled);
                // With only snapshots enabled, the file is a BMP at the full 720 × 480.
                app.Click(0, "snapshotTake", null, bmp);
                using (Image i = Image.FromFile(bmp))
                    Assert.Equal(new Size(720, 480), i.Size);

                // Preview is stopped around the settings change and started again before the next
                // snapshot.
                app.Click(0, "previewStart");
                // radioSnapJpg picks JPEG and radioSIF picks the smaller size. The result is
                // checked by the FF D8 start marker and by the 352 × 240 size.
                app.Click(0, "settingsToolStripMenuItem1", f => { App.Check(f, "radioSnapJpg"); App.Check(f, "radioSIF"); App.Click(f, "btnOK"); });
                app.Click(0, "previewStart");
                app.Click(0, "snapshotTake", null, jpg);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpg).Take(2));
                using (Image i = Image.FromFile(jpg))
                    Assert.Equal(new Size(352, 240), i.Size);
            }
        }

        [Fact]
        public void Settings_ApplyPushesToTheBoardAndChan_CancelKeepsChan()
        {
            using (App app = new App())
            {
                app.Click(2, "settingsToolStripMenuItem1", f =>
                {
                    // Moving the slider sets the board's brightness at once, while the dialog is
                    // still open and before Apply.
                    App.Slide(f, "trkBrightness", 40);
                    Assert.Equal(40, App.Level(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, 0, 2));
                    App.Check(f, "radPAL");
                    App.Check(f, "radioCIF");
                    // Apply commits to both the board and chan, so the Cancel that follows does
                    // not undo it, as the checks after the dialog show.
                    App.Click(f, "btnApply");
                    App.Click(f, "btnCancel");
                });
                Mid812Api.MID812_VIDSYS sys = 0;
                Mid812Api.MID812_RES res = 0;
                Mid812Api.GetVidSys(ref sys, 0, 2);
                Mid812Api.GetVidSize(ref res, 0, 2);
                Assert.Equal(Mid812Api.MID812_VIDSYS.MID812_VIDSYS_PAL, sys);
                Assert.Equal(Mid812Api.MID812_RES.MID812_RES_CIF, res);
                channel_settings c = app.Form.chan[2];
                // vsize stores the MID812_RES value as an int.
                Assert.Equal(new object[] { 40, true, (int)res }, new object[] { c.brightness, c.bPAL, c.vsize });

                // chan holds structs, so Clone gives a separate snapshot to compare against after
                // Cancel.
                channel_settings[] before = (channel_settings[])app.Form.chan.Clone();
                app.Click(2, "settingsToolStripMenuItem1", f =>
                {
                    // The dialog reports the PAL signal set by the earlier Apply.
                    Assert.Equal("Video: PAL signal", App.Named<Label>(f, "lblVidStatus").Text);
                    // Choosing NTSC selects SIF and disables CIF.
                    App.Check(f, "radNTSC");
                    Assert.True(App.Named<RadioButton>(f, "radioSIF").Checked);
                    Assert.False(App.Named<RadioButton>(f, "radioCIF").Enabled);
                    App.Slide(f, "trkContrast", 50);
                    App.Click(f, "btnCancel");
                });
                // The arrays are compared element by element, so Cancel must leave every channel's
                // struct as it was, even though the dialog's controls changed.
                Assert.Equal(before, app.Form.chan);
            }
        }

        [Fact]
        public void AllChannelSettings_ChangesEveryChannelOfTheBoardOnScreenOnly()
        {
            using (App app = new App(2))
            {
                // This puts board 1 (devid 1) on screen, so the following menu and dialog act on
                // it.
                app.Click("device2ToolStripMenuItem");
                app.Click(0, "previewStart");
                // Opened from the main menu, the dialog starts with "all channels" ticked, so hue
                // 20 goes to the whole board.
                app.Click("channelSettingsToolStripMenuItem", f =>
                {
                    Assert.True(App.Named<CheckBox>(f, "chkAllChannels").Checked);
                    App.Slide(f, "trkHue", 20);
                    App.Click(f, "btnOK");
                });
                // All eight channels of board 1 get hue 20 in both chan and the board, while board
                // 0 stays at 0.
                for (int ch = 0; ch < 8; ch++)
                {
                    Assert.Equal(20, App.Level(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, 1, ch));
                    Assert.Equal(0, App.Level(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, 0, ch));
                    Assert.Equal(20, app.Form.chan[ch].hue);
                }
                // The dialog stopped the channel, and its menu says so.
                Assert.False(App.Streaming(1, 0));
                Assert.False(app.Menu(0, "previewStart").Checked);
            }
        }
    }
}
