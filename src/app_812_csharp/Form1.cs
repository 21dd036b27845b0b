/*
 * Runs a capture demo window that drives up to eight channels of one board at a time through
 * Mid812Api. Each panel's Tag holds its channel index 0-7, and every context-menu handler finds
 * its channel by reading the Tag of the menu's SourceControl. Per-channel state lives in bOn,
 * m_type, bOnAudio and chan, and devid names the board that all per-channel calls go to.
 * change_state is the one place that writes bOn and m_type. At load, boards are opened,
 * ChangeBoard binds the panels and reads the device settings, the per-user settings file is
 * applied, and Form1_Resize lays out the grid; closing stops every channel, closes the boards and
 * saves chan back to that file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.Serialization;   // For serialization
using System.Runtime.Serialization.Formatters.Binary;  // For a binary save format

namespace app_812_csharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Mode codes kept in m_type: 1 preview, 2 record, 3 preview with record, 4 callback; the
        /// switch statements in contextMenuStrip1_Opening and change_state use them as case labels,
        /// so they must stay const.
        /// </summary>
        private const int type_preview = 1;
        private const int type_record = 2;
        private const int type_preview_record = 3;
        private const int type_callback = 4;
        /// <summary>
        /// True while one panel is shown alone at its captured size; Form1_Resize then only
        /// invalidates and keeps the grid layout from overwriting that panel's size.
        /// </summary>
        private bool bZoomMode;
        /// <summary>
        /// Board whose channels the panels show and control; passed as the board argument to every
        /// per-channel call, and changed only by the Devices menu handlers.
        /// </summary>
        private int devid;
        /// <summary>
        /// Number of boards reported by GetNumDevices; the close and ChangeBoard loops run over all
        /// of them, even though only the first eight get a menu entry.
        /// </summary>
        private int numboards;
        /// <summary>
        /// The eight Devices menu items in board order, so deviceMenu[i] stands for board i; the
        /// checked entry marks the board whose state bOn and bOnAudio currently describe.
        /// </summary>
        private List<ToolStripMenuItem> deviceMenu;
        /// <summary>
        /// Panels drawn with a red border by panelControl_Paint; it is emptied on zoom-in and by
        /// Unselect All, and Start/Stop Selected walk it.
        /// </summary>
        private List<Panel> selected;
        /// <summary>
        /// panel1..panel8 in order, so a panel's list index, its Tag and its channel number are the
        /// same value.
        /// </summary>
        private List<Panel> panels;
        /// <summary>
        /// Audio-on flag per channel of the current board; audioStart_Click keeps at most one entry
        /// true.
        /// </summary>
        private bool[] bOnAudio;
        /// <summary>
        /// True while a channel runs in any mode; m_type says which mode.
        /// </summary>
        private bool[] bOn;
        /// <summary>
        /// Small icon in each panel's top-left corner, showing the sound image for audio or the
        /// save image while recording.
        /// </summary>
        private PictureBox[] picBox;
        /// <summary>
        /// One callback window per channel; its idx lets HandleCustomEvent find the channel that
        /// raised the event.
        /// </summary>
        private DataView[] viewData;
        /// <summary>
        /// A label per panel, added to the panel but left hidden.
        /// </summary>
        private Label[] labelStat;
        /// <summary>
        /// Per-channel settings for the current board; elements are assigned field by field on a
        /// freshly created array, so channel_settings is a value type, and the whole array is what
        /// the save and load methods serialize and what the Settings dialog replaces.
        /// </summary>
        public channel_settings[] chan;
        /// <summary>
        /// Last mode set per channel; it is kept after a stop, so Stop All can pass the same mode
        /// back to change_state and hide the record icon for record modes.
        /// </summary>
        private int[] m_type;

        /// <summary>
        /// Form position captured in the constructor.
        /// </summary>
        private int top_origin;
        private int left_origin;
        /// <summary>
        /// True shows panel1-panel4 in a 2x2 grid; false shows all eight in a 3x3 grid whose empty
        /// ninth cell holds labelScaling.
        /// </summary>
        private bool b4Channels;
        /// <summary>
        /// Count of started channels whose size is D1 or VGA; previewStart_Click and Start All
        /// raise it, the stop paths lower it.
        /// </summary>
        private int full_count;
        /// <summary>
        /// Starts true and is set false by Ctrl+R in ProcessCmdKey.
        /// </summary>
        private bool bLimit = true;

        // Only types of this application may be read back from a settings file
        private sealed class SettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves a type only when the stream names the assembly that defines
            /// channel_settings; a null assembly name, any other assembly, or a type name that
            /// assembly cannot resolve throws, and both load methods catch that and report an
            /// invalid file.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly own = typeof(channel_settings).Assembly;
                // Compares simple names only, so a file written by a build with a different
                // version number still loads.
                if (assemblyName != null && new AssemblyName(assemblyName).Name == own.GetName().Name)
                {
                    // Assembly.GetType returns null rather than throwing for an unknown name,
                    // hence the check before returning.
                    Type t = own.GetType(typeName);
                    if (t != null)
                        return t;
                }
                throw new SerializationException("Unexpected type in settings file.");
            }
        }

        /// <summary>
        /// Raised by a DataView through RaiseCustomEvent; the sender's idx gives the channel, whose
        /// stream is stopped on the current board and whose state is set to callback-off, so later
        /// menus treat it as idle.
        /// </summary>
        void HandleCustomEvent(object sender, CustomEventArgs e)
        {
            DataView o = (DataView)sender;
            int index = o.idx;

            Mid812Api.StopStream(devid, index);
            change_state(type_callback, index, false);
        } 
        /// <summary>
        /// The order matters: panels must exist before InitializeComponent, the per-channel arrays
        /// are filled before any handler can index them, and panel Tags are set here so the
        /// context-menu handlers work before ChangeBoard runs.
        /// </summary>
        public Form1()
        {   
            // Under Mono the form is auto-scaled, and so resized, inside InitializeComponent.
            panels = new List<Panel>();
            // The list is still empty during this call, so any resize loop over panels triggered
            // inside it does nothing.
            InitializeComponent();
            // labelNative is shown only while a panel is zoomed to its native size.
            labelNative.Hide();
            top_origin = this.Top;
            left_origin = this.Left;
            bZoomMode = false;
            // All per-channel arrays have eight slots, one per channel of a board, independent of
            // how many panels are visible.
            picBox = new PictureBox[8];
            deviceMenu = new List<ToolStripMenuItem>();
            selected = new List<Panel>();
            labelStat = new Label[8];
            viewData = new DataView[8];
            // Order gives deviceMenu[i] = board i; Form1_Load and ChangeBoard index it by board
            // number.
            deviceMenu.Add(device1ToolStripMenuItem);
            deviceMenu.Add(device2ToolStripMenuItem);
            deviceMenu.Add(device3ToolStripMenuItem);
            deviceMenu.Add(device4ToolStripMenuItem);
            deviceMenu.Add(device5ToolStripMenuItem);
            deviceMenu.Add(device6ToolStripMenuItem);
            deviceMenu.Add(device7ToolStripMenuItem);
            deviceMenu.Add(device8ToolStripMenuItem);
            // Order sets panel index = channel, matching the Tag set in the loop below.
            panels.Add(panel1);
            panels.Add(panel2);
            panels.Add(panel3);
            panels.Add(panel4);
            panels.Add(panel5);
            panels.Add(panel6);
            panels.Add(panel7);
            panels.Add(panel8);
            labelScaling.Hide();  


            bOnAudio = new bool[8];
            bOn = new bool[8];
            m_type = new int[8];
            chan = new channel_settings[8];
            // The form starts in four-channel mode, so panel5-panel8 are hidden at once.
            b4Channels = true;
            if (b4Channels)
            {
                panel5.Hide();
                panel6.Hide();
                panel7.Hide();
                panel8.Hide();

            }
            // Sets the default state and child controls for each of the eight channels;
            // ChangeBoard and loadDefaultSettings later overwrite most of these chan fields from
            // the device or the saved file.
            for (int i = 0; i < 8; i++)
            {
                bOnAudio[i] = false;
                bOn[i] = false;
                m_type[i] = type_preview;
                // Default colorspace is YUY2
                chan[i].version = 0; // Structure version
                chan[i].colorspace = 0; // Default is YUY2

                // Snapshot settings
                chan[i].bFlipH = false;   // Front flip snapshot?
                chan[i].bFlipV = false;   // Vertical flip snapshot?
                // Quality passed to SnapshotToFile when snapshots are saved as JPEG.
                chan[i].jpeg_q = 100;     // JPEG snapshot quality
                chan[i].bSnapJpeg = false; // Whether to capture JPEG or BMP snapshots

                chan[i].iDecomp = 1;     // 0:DirectShow Select, 1:Use IDEC, 2:De-Interlacing
                chan[i].bVMR9 = true;    // Renderer: true=VMR9, false=VMR7

                // Each panel gets its own icon and status label; the DataView windows are separate
                // forms, shown only in callback mode.
                picBox[i] = new PictureBox();
                labelStat[i] = new Label();
                viewData[i] = new DataView();
                viewData[i].idx = i;

                // The window title uses a 1-based channel number, e.g. index 0 reads "Channel 1".
                viewData[i].Text = "Callback example.  Channel " + (i + 1).ToString();          
                // Every DataView shares one handler, which tells channels apart by the sender's
                // idx.
                viewData[i].RaiseCustomEvent += HandleCustomEvent;       
                
                // The net effect is a hidden label placed at (64,5) inside its panel.
                labelStat[i].Text = "recording";
                labelStat[i].Visible = true;
                labelStat[i].Location = new Point(64, 5);
                labelStat[i].Visible = false;

                // Entries stay hidden until Form1_Load shows one per detected board; the Tag holds
                // the board index, although each click handler sets devid itself.
                deviceMenu[i].Visible = false;
                deviceMenu[i].Tag = i;

                // The icon is 24x24 at (5,5), scaled to fit by Zoom mode, and hidden until audio
                // or recording starts.
                picBox[i].Image = Properties.Resources.sound.ToBitmap();
                picBox[i].SizeMode = PictureBoxSizeMode.Zoom;
                picBox[i].Location = new Point(5, 5);
                picBox[i].Size = new Size(24, 24);
                picBox[i].Visible = false;
                // Every handler reads this Tag as the channel index; ChangeBoard writes the same
                // value again.
                panels[i].Tag = i;
                panels[i].Controls.Add(picBox[i]);
                panels[i].Controls.Add(labelStat[i]);
            }
            selected.Clear();
            // Select above normal thread priority for serving requests
            // like streaming call back or video change FPS etc..
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
        }

        /// <summary>
        /// Hooked to every panel by ChangeBoard, alongside the designer's panel1_Paint; draws a
        /// 1-pixel border, red if the panel is in selected and black otherwise.
        /// </summary>
        private void panelControl_Paint(object sender, PaintEventArgs e)
        {
            Color c = Color.Black;
            bool highlight = false;
            Rectangle r = ((Panel)sender).ClientRectangle;

            // A linear scan; selected holds at most eight panels.
            foreach (Panel p in selected)
            {
                if (p == (Panel)sender)
                    highlight = true;
            }
            if (highlight)
                c = Color.Red;
            else
                c = Color.Black;
            // The same color, width 1 and solid style on all four sides, drawn on the panel's
            // client rectangle.
            ControlPaint.DrawBorder(e.Graphics, r, c, 1, ButtonBorderStyle.Solid, c, 1, ButtonBorderStyle.Solid, c, 1, ButtonBorderStyle.Solid, c, 1, ButtonBorderStyle.Solid);
        }
        private void panel_Click(object sender, EventArgs e)
        {
        }        

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also called with null arguments after layout changes, so it must not use sender or e.
        /// Example with Width 1000, Height 800, panel1.Top 27, a status strip of 22 and a tool
        /// strip of 25: 4-channel cells are (1000-24)/2 = 488 by (800-27-94)/2 = 339, and 8-channel
        /// cells are 325 by 226 after integer division.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            int width = this.Width;
            int height = this.Height;
            if (b4Channels)
            {
                width = (width - 24) / 2;
                height = (height - panel1.Top - ((statusStrip1.Height + toolStrip1.Height) * 2)) / 2;
                // Sizes are computed first but the zoomed panel is left alone; only a repaint is
                // requested.
                if (bZoomMode)
                {
                    this.Invalidate();
                    return;
                }
                // panel1 stays where the designer put it; the others are offset by one cell plus a
                // 1-pixel gap.
                panel2.Left = (panel1.Left + width) + 1;
                panel3.Top = (panel1.Top + height) + 1;
                panel3.Left = panel1.Left;
                panel4.Top = (panel1.Top + height) + 1;
                panel4.Left = (panel1.Left + width) + 1;
                // All eight panels are resized, including hidden ones, so showing panel5-panel8
                // later needs no extra sizing.
                foreach (Panel p in panels)
                {
                    p.Height = height;
                    p.Width = width;
                    // Video is placed 1 pixel inside each edge, leaving the outer pixel ring where
                    // panelControl_Paint draws the border.
                    Mid812Api.SetVideoPosition(1, 1, p.Width - 2, p.Height - 2, devid, (int)p.Tag);
                    p.Invalidate();
                }
                labelScaling.Hide();
            }
            else
            {
                // Three columns and three rows; eight panels fill the first eight cells in row
                // order.
                width = (width - 24) / 3;
                height = (height - panel1.Top - ((statusStrip1.Height + toolStrip1.Height) * 2)) / 3;
                if (bZoomMode)
                {
                    this.Invalidate();
                    return;
                }
                panel2.Top = panel1.Top;
                panel2.Left = (panel1.Left + width) + 1;
                panel3.Left = (panel2.Left + width) + 1;
                panel3.Top = panel1.Top;
                panel4.Left = panel1.Left;
                panel4.Top = (panel1.Top + height) + 1;
                panel5.Top = (panel1.Top + height) + 1;
                panel5.Left = (panel4.Left + width) + 1;
                panel6.Top = (panel1.Top + height) + 1;
                panel6.Left = (panel5.Left + width) + 1;
                panel7.Top = (panel4.Top + height) + 1;
                panel7.Left = panel1.Left;
                panel8.Top = (panel4.Top + height) + 1;
                panel8.Left = (panel7.Left + width) + 1;
                foreach (Panel p in panels)
                {
                    p.Height = height;
                    p.Width = width;
                    Mid812Api.SetVideoPosition(1, 1, p.Width - 2, p.Height - 2, devid, (int)p.Tag);
                    p.Invalidate();
                }
                // labelScaling sits in the empty ninth cell: its top is at the middle of panel8
                // and it is centered across the cell when the text fits, e.g. a 217-pixel text in
                // a 325-pixel cell starts 54 pixels right of panel8; wider text starts 10 pixels
                // right of panel8.
                SizeF s;
                using (Graphics gfx = this.CreateGraphics())
                    s = gfx.MeasureString(labelScaling.Text, labelScaling.Font);
                labelScaling.Top = panel8.Top + (panel8.Height / 2);
                if (s.Width < width)
                    labelScaling.Left = panel8.Right + (width - (int)s.Width) / 2;
                else
                    labelScaling.Left = (panel8.Right + 10);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Toggles preview for the channel under the context menu: starts it when idle, and stops
        /// it only when its current mode is preview, leaving zoom mode first if needed.
        /// </summary>
        private void previewStart_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int result, idx;
            bool bFullSize = false;

            idx = (int)source.Tag;
            // D1 and VGA channels are the ones counted in full_count.
            bFullSize = (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_D1) || (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_VGA);
            if (bOn[idx] == false)
            {
                // The count is raised before StartPreview and stays raised whatever the result.
                if (bFullSize)
                    full_count++;

                result = Mid812Api.StartPreview(devid, idx);                
                // DirectShow could not connect the renderer
                if (result == Mid812Api.MID812_ERR_DSHOW_CONNECT)
                {
                    // Remembers the renderer in use so it can be restored if the retry with the
                    // other renderer also fails.
                    bool bVMR9 = chan[idx].bVMR9;
                    // Try again with different renderers
                    if(bVMR9)
                        Mid812Api.SetDirectShow(chan[idx].iDecomp, Mid812Api.MID812_DSHOW.MID812_VMR7, devid, idx);                    
                    else
                        Mid812Api.SetDirectShow(chan[idx].iDecomp, Mid812Api.MID812_DSHOW.MID812_VMR9, devid, idx);                    
                    result = Mid812Api.StartPreview(devid, idx);
                    // On success the new renderer is kept in chan so the Settings dialog, saved
                    // files and the debug export show the renderer actually in use.
                    if (result != 0)
                        // Try to revert the changed renderer
                        Mid812Api.SetDirectShow(chan[idx].iDecomp, bVMR9 ? Mid812Api.MID812_DSHOW.MID812_VMR9 : Mid812Api.MID812_DSHOW.MID812_VMR7, devid, idx);
                    else
                        chan[idx].bVMR9 = !bVMR9;
                }
                
                // A failed start only shows the error codes; the channel is still marked as
                // running below, so the next click on this item goes to the stop path.
                if (result != 0)
                {
                    int err1, err2;
                    string s;
                    err1 = Mid812Api.Error1(devid, idx);
                    err2 = Mid812Api.Error2();
                    s = string.Format("Failed to start preview hr:{0}, err1:{1}, err2:{2}", result, err1, err2);
                    MessageBox.Show(s);
                }
                change_state(type_preview, idx, true);
            }
            else
            {
                if (bOn[idx])
                {
                    
                    // The stop applies only in preview mode; contextMenuStrip1_Opening disables
                    // this item for a channel running in another mode.
                    if (m_type[idx] == type_preview)
                    {
                        if (bFullSize)
                            full_count--;
                        Mid812Api.StopStream(devid, idx);
                        // Same zoom-out steps as panel1_DoubleClick: clear zoom mode, re-enable
                        // the layout buttons, re-run the layout and show the first four or eight
                        // panels.
                        if (bZoomMode)
                        {
                            int n = (b4Channels) ? 4 : 8;
                            bZoomMode = false;
                            toolStripButton8Channels.Enabled = true;
                            toolStripButton4Channels.Enabled = true;
                            Form1_Resize(null, null);
                            for (int i = 0; i < n; i++)
                                panels[i].Show();
                            labelNative.Hide();
                        }
                        change_state(type_preview, idx, false);
                    }
                }
            }
            source.Invalidate();
        }

        /// <summary>
        /// Starts preview on every idle visible channel in panel order; in four-channel mode the
        /// loop stops after the fourth panel whether or not those channels were already running.
        /// </summary>
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int result, idx;
            string s;
            int n = 0;
            bool bFullSize = false;
            foreach (Panel p in panels)
            {
                if (bOn[((int)p.Tag)] == false)
                {
                    idx = (int)p.Tag;
                    bFullSize = (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_D1) || (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_VGA);
                    if (bFullSize)
                        full_count++;
                    // As with a single start, a failure is reported but change_state still marks
                    // the channel as running in preview.
                    result = Mid812Api.StartPreview(devid, (int)p.Tag);
                    if (result != 0)
                    {
                        int err1, err2;
                        err1 = Mid812Api.Error1(devid, idx);
                        err2 = Mid812Api.Error2();
                        s = string.Format("Failed to start preview hr:{0}, err1:{1}, err2:{2}", result, err1, err2);
                        MessageBox.Show(s);
                    }
                    change_state(type_preview, (int)p.Tag, true);
                    p.Invalidate();
                }
                n++;
                if (b4Channels && (n >= 4))
                    break;
            }
        }

        /// <summary>
        /// Stops every running visible channel whatever its mode, passing the stored m_type back so
        /// change_state hides the record icon for record modes.
        /// </summary>
        private void stopToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int n = 0;
            bool bFullSize = false;
            int idx;
            foreach (Panel p in panels)
            {
                if (bOn[((int)p.Tag)])
                {
                    idx = ((int)p.Tag);
                    // Size is checked before the stop so full_count is lowered for D1 and VGA
                    // channels.
                    bFullSize = (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_D1) || (chan[idx].vsize == (int)Mid812Api.MID812_RES.MID812_RES_VGA);
                    Mid812Api.StopStream(devid, (int)p.Tag);
                    change_state(m_type[((int)p.Tag)], (int)p.Tag, false);
                    p.Invalidate();
                    if (bFullSize)
                        full_count--;
                }

                // n counts every visited panel, running or not, so four-channel mode never touches
                // panels 5-8.
                n += 1;
                if (b4Channels && (n >= 4))
                    break;
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 a = new AboutBox1();
            a.ShowDialog();
        }

        /// <summary>
        /// At program close, close any open boards by calling CloseBoard.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            int i, n;
            // Stops all eight channels on every detected board before closing it, including boards
            // that were never shown.
            for (n = 0; n < numboards; n++)
            {
                for (i = 0; i < 8; i++)
                {
                    Mid812Api.StopStream(n, i);
                }
                Mid812Api.CloseBoard(n);
            }
            // Saves the in-memory settings after the boards are closed. No device query is needed.
            // With no board, chan holds only the constructor defaults and the saved file is kept.
            if (numboards > 0)
                saveDefaultSettings();
        }
       

        /// <summary>
        /// Starts preview on each idle panel in selected; the designer hides this menu entry.
        /// </summary>
        private void startSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int result;
            string s;
            foreach (Panel p in selected)
            {
                if (bOn[((int)p.Tag)] == false)
                {                    
                    result = Mid812Api.StartPreview(devid, (int)p.Tag);
                    if (result != 0)
                    {
                        int err1, err2;
                        err1 = Mid812Api.Error1(devid, (int)p.Tag);
                        err2 = Mid812Api.Error2();
                        s = string.Format("Failed to start preview hr:{0}, err1:{1}, err2:{2}", result, err1, err2);
                        MessageBox.Show(s);
                    }
                    change_state(type_preview, (int)p.Tag, true);
                }
            }
        }

        /// <summary>
        /// Stops each running selected panel, passing its stored mode back to change_state.
        /// </summary>
        private void stopSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Panel p in selected)
            {
                if (bOn[((int)p.Tag)])
                {
                    Mid812Api.StopStream(devid, (int)p.Tag);
                    change_state(m_type[(int)p.Tag], (int)p.Tag, false);
                    p.Invalidate();
                }
            }
        }

        /// <summary>
        /// Opens the modal Settings dialog for one channel, filling it from device queries where
        /// they succeed and from chan otherwise; after it closes, chan is replaced by the dialog's
        /// result.
        /// </summary>
        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool bMirror = false, bFlip = false;
            int value;
            // The dialog gets the whole chan array, and s.channel below says which element it
            // edits.
            Settings s = new Settings(chan);            
            Mid812Api.MID812_RES vSize;
            Mid812Api.MID812_COLORSPACE colorspace;
            Mid812Api.MID812_VIDSYS vidSys = Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC;

            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;

            s.channel = idx;
            s.devid = devid;
            value = 0;
            colorspace = Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_YUY2;
            // Each query result is applied only when the call returns 0, so on failure the control
            // keeps the dialog's own default.
            if (Mid812Api.GetColorSpace(ref colorspace, devid, idx) == 0)
            {
                switch (colorspace)
                {
                    case Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_YUY2:
                        s.radioBtnYUY2.Checked = true;
                        break;
                    case Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_UYVY:
                        s.radioBtnUYVY.Checked = true;
                        break;
                    case Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_RGB565:
                        s.radioBtnRGB565.Checked = true;
                        break;
                }
            }
            // value is reused for all four levels; a failed call's output is never applied because
            // of the return-code check.
            if (Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, ref value, devid, idx) == 0)
                s.trkBrightness.Value = value;
            if (Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_CONTRAST, ref value, devid, idx) == 0)
                s.trkContrast.Value = value;
            if (Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, ref value, devid, idx) == 0)
                s.trkHue.Value = value;
            if (Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_SATURATION, ref value, devid, idx) == 0)
                s.trkSaturation.Value = value;
            // NTSC enables SIF and disables CIF, PAL the reverse, so only sizes valid for the
            // system can be chosen.
            if (Mid812Api.GetVidSys(ref vidSys, devid, idx) == 0)
            {
                if (vidSys == Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC)
                {
                    s.radNTSC.Checked = true;
                    s.radioCIF.Enabled = false;
                    s.radioSIF.Enabled = true;
                }
                else
                {
                    s.radPAL.Checked = true;
                    s.radioCIF.Enabled = true;
                    s.radioSIF.Enabled = false;
                }
            }
            // Store the vSize setting in the main channel settings variable in case we click cancel
            vSize = Mid812Api.MID812_RES.MID812_RES_SIF;
            chan[idx].vsize = (int)vSize;
            // A successful query overwrites the SIF value stored just above; a size outside the
            // four cases sets no radio button.
            if (Mid812Api.GetVidSize(ref vSize, devid, idx) == 0)
            {
                chan[idx].vsize = (int)vSize;
                switch (vSize)
                {
                    case Mid812Api.MID812_RES.MID812_RES_CIF:
                        s.radioCIF.Checked = true;
                        break;
                    case Mid812Api.MID812_RES.MID812_RES_VGA:
                        s.radioVga.Checked = true;
                        break;
                    case Mid812Api.MID812_RES.MID812_RES_SIF:
                        s.radioSIF.Checked = true;
                        break;
                    case Mid812Api.MID812_RES.MID812_RES_D1:
                        s.radioD1.Checked = true;
                        break;
                }
            }
            // Snapshot format, quality and renderer come only from chan, not from the device.
            s.trkJpegQ.Value = chan[idx].jpeg_q;
            if (chan[idx].bSnapJpeg == true)
                s.radioSnapJpg.Checked = true;
            else
                s.radioSnapBmp.Checked = true;

            if (chan[idx].bVMR9 == true)
                s.radVMR9.Checked = true;
            else
                s.radVMR7.Checked = true;

            // iDecomp 1 checks radDecomp and 2 checks radDeInter; any other value leaves both
            // unchecked.
            s.radDecomp.Checked = (chan[idx].iDecomp == 1);
            s.radDeInter.Checked = (chan[idx].iDecomp == 2);
            s.chkSnapshot.Checked = (chan[idx].bSnapEnabled);
            s.btnApply.Enabled = false;
            // Resolution, video system, color space, snapshot enable, filters and renderer are
            // locked while the channel runs.
            s.grpResolution.Enabled = !bOn[idx];
            s.grpVidSys.Enabled = !bOn[idx];
            s.grpColorSpace.Enabled = !bOn[idx];
            s.chkSnapshot.Enabled = !bOn[idx];
            s.grpFilters.Enabled = !bOn[idx];
            s.grpRenderer.Enabled = !bOn[idx];
            


            bMirror = false; bFlip = false;
            // Both flags start false, so the checkboxes read unchecked if the call leaves them
            // untouched.
            Mid812Api.GetFlipImage(ref bMirror, ref bFlip, devid, idx);
            s.chkHorizontal.Checked = bMirror;
            s.chkVertical.Checked = bFlip;
            // The title shows the 0-based index, e.g. the first channel reads "Settings Channel
            // 0".
            s.Text = "Settings Channel " + idx.ToString() + " [0-indiced]";
            s.ShowDialog();
            // chan is replaced with the dialog's array however the dialog was closed.
            chan = s.GetSettings();
            s.Close();
        }

        /// <summary>
        /// Saves a snapshot of the channel under the menu to a user-chosen file;
        /// contextMenuStrip1_Opening enables the item only while the channel previews with
        /// snapshots enabled.
        /// </summary>
        private void snapshotTake_Click(object sender, EventArgs e)
        {

            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;        
            SaveFileDialog save = new SaveFileDialog();            
            // The file type offered and the format passed to SnapshotToFile both follow chan's
            // bSnapJpeg, and jpeg_q is passed with either format.
            save.Filter = (chan[idx].bSnapJpeg) ? "JPEG Files|*.jpg" : "BMP Files|*.bmp";
            save.Title = "Select filename";

            if (save.ShowDialog() != DialogResult.OK)
                return;

            Mid812Api.SnapshotToFile(save.FileName, (chan[idx].bSnapJpeg) ? Mid812Api.MID812_FILE_JPEG : Mid812Api.MID812_FILE_BMP, chan[idx].jpeg_q, devid, idx);

        }

        /// <summary>
        /// Toggles callback mode: starting shows the channel's DataView and registers streamCB and
        /// audCB before StartCallback; stopping hides the window and stops the stream, but only
        /// when the channel's mode is callback.
        /// </summary>
        private void callbackStart_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;
            if (bOn[idx] == false)
            {
                int brightness = 0;
                viewData[idx].Show();
                Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, ref brightness, devid, idx);
             
                
                // Callbacks are registered before StartCallback so data arriving after the start
                // has a handler.
                Mid812Api.RegisterCallback(streamCB, audCB, devid, idx);
                Mid812Api.StartCallback(devid, idx);
                change_state(type_callback, idx, true);
            }
            else
            {
                if (m_type[idx] == type_callback)
                {
                    viewData[idx].Hide();
                    Mid812Api.StopStream(devid, idx);
                    change_state(type_callback, idx, false);
                }
            }
            source.Invalidate();
            
        }
        /// <summary>
        /// Hands each video buffer to the DataView for the reported channel; the devid parameter
        /// hides the field of the same name inside this method, and 0 is always returned.
        /// </summary>
        private int streamCB(System.IntPtr data, int size, int devid, int strmidx)
        {
           
            viewData[strmidx].UpdateVideo(data, size, devid, strmidx);
            return 0;
        }

        /// <summary>
        /// Same forwarding as streamCB, for audio buffers.
        /// </summary>
        private int audCB(System.IntPtr data, int size, int devid, int strmidx)
        {
           
            viewData[strmidx].UpdateAudio(data, size, devid, strmidx);
            return 0;
        }

        /// <summary>
        /// Toggles audio for the channel under the menu, first stopping audio on every other
        /// channel of the current board and hiding their icons, so at most one channel plays audio.
        /// </summary>
        private void audioStart_Click(object sender, EventArgs e)
        {

            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;    
            /* Only allow one audio at a time */
            for (int i = 0; i < 8; i++)
            {
                if ((i != idx)&&(bOnAudio[i]))
                {
                    Mid812Api.StopAudio(devid, i);
                    bOnAudio[i] = false;
                    picBox[i].Visible = false;
                }
            }
            if (bOnAudio[idx] == false)
            {
                // The image is reset to the sound icon because the record modes replace it with
                // the save icon.
                picBox[idx].Image = Properties.Resources.sound.ToBitmap();
                picBox[idx].Visible = true;
                Mid812Api.StartAudio(devid, idx);
                bOnAudio[idx] = true;
            }
            else
            {
                picBox[idx].Visible = false;
                Mid812Api.StopAudio(devid, idx);
                bOnAudio[idx] = false;
            }
        }

        /// <summary>
        /// Runs before the context menu appears and sets each item's check and enabled state from
        /// the state of the channel under the cursor.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            int i;
            ContextMenuStrip owner = (ContextMenuStrip)sender;
            Panel source = (Panel)owner.SourceControl;
           
                int idx = (int)source.Tag;
                // Counts channels on the current board that are running in record or
                // preview-with-record mode.
                int rec_cnt = 0;
                for (i = 0; i < 8; i++)
                {
                    if (bOn[i])
                    {
                        if ((m_type[i] == type_record) || (m_type[i] == type_preview_record))
                            rec_cnt++;                        
                    }
                }
                audioStart.Checked = bOnAudio[idx];
                previewStart.Checked = bOn[idx] && (m_type[idx] == type_preview);
                recordStart.Checked = bOn[idx] && (m_type[idx] == type_record);
                previewRecordStart.Checked = bOn[idx] && (m_type[idx] == type_preview_record);
                callbackStart.Checked = bOn[idx] && (m_type[idx] == type_callback);
                // Snapshots are offered only while this channel previews and has snapshots enabled
                // in chan.
                snapshotTake.Enabled = previewStart.Checked && chan[idx].bSnapEnabled;

                {
                    bool bActive = bOn[idx];
                    int type = m_type[idx];
                    // An idle channel may start any mode; a running one has all start items
                    // disabled, and the switch below re-enables only the item for its current mode
                    // so that it can be stopped.
                    if (!(bActive))
                    {
                        previewStart.Enabled = true;
                        callbackStart.Enabled = true;
                        recordStart.Enabled = true;
                        previewRecordStart.Enabled = true;
                    }
                    else
                    {
                        previewStart.Enabled = false;
                        callbackStart.Enabled = false;
                        recordStart.Enabled = false;
                        previewRecordStart.Enabled = false;
                    }


                    // Audio can be toggled in any state except a running callback.
                    audioStart.Enabled = true;
                    switch (type)
                    {
                        case type_callback: // Callback
                            callbackStart.Enabled = true;
                            audioStart.Enabled = !bActive;
                            break;
                        case type_record: // Record
                            recordStart.Enabled = true;
                            break;
                        case type_preview: // View
                            previewStart.Enabled = true;
                            break;
                        case type_preview_record: // View/Record
                            previewRecordStart.Enabled = true;
                            break;
                    }
                    // Only one recording is allowed on the board: if any channel records, the
                    // record items stay enabled only where this channel is the one recording.
                    // Example: channel 2 recording and the menu opened on idle channel 0 gives
                    // rec_cnt 1 and disables both record items there, while Preview stays enabled.
                    if (rec_cnt > 0)
                    {
                        if (!recordStart.Checked)
                            recordStart.Enabled = false;
                        if (!previewRecordStart.Checked)
                            previewRecordStart.Enabled = false;
                    }
                }

        }

        /// <summary>
        /// Toggles recording to an AVI file; cancelling the file dialog leaves the channel
        /// untouched, and stopping happens only when the channel's mode is record.
        /// </summary>
        private void recordStart_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;
            int res;
            if (bOn[idx] == false)
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "AVI Files|*.avi";
                save.Title = "Select filename to save to";
                if (save.ShowDialog() != DialogResult.OK)
                    return;
                
                // Audio on this channel is stopped before recording, and change_state then clears
                // its audio flag and shows the icon, now the save image.
                Mid812Api.StopAudio(devid, idx);
                picBox[idx].Image = Properties.Resources.SaveHL;                
                res = Mid812Api.StartRecord(save.FileName, devid, idx);
                if (res != 0)
                {
                    int err1, err2;
                    string s;
                    err1 = Mid812Api.Error1(devid, idx);
                    err2 = Mid812Api.Error2();
                    s = string.Format("Failed to start preview hr:{0}, err1:{1}, err2:{2}", res, err1, err2);
                    MessageBox.Show(s);
                }
                change_state(type_record, idx, true);
            }
            else
            {
                if (m_type[idx] == type_record)
                {
                    Mid812Api.StopStream(devid, idx);
                    change_state(type_record, idx, false);
                }
            }
            source.Invalidate();
        }

        /// <summary>
        /// Same flow as recordStart_Click but starts preview and recording together; the save icon
        /// is set after the start call.
        /// </summary>
        private void previewRecordStart_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = (ToolStripItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)clickedItem.Owner;
            Panel source = (Panel)owner.SourceControl;
            int idx = (int)source.Tag;
            int res;
            if (bOn[idx] == false)
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "AVI Files|*.avi";
                save.Title = "Select filename to save to";
                if (save.ShowDialog() != DialogResult.OK)
                    return;

                Mid812Api.StopAudio(devid, idx);
                res = Mid812Api.StartPreviewAndRecord(save.FileName, devid, idx);
                if (res != 0)
                {
                    int err1, err2;
                    string s;
                    err1 = Mid812Api.Error1(devid, idx);
                    err2 = Mid812Api.Error2();
                    s = string.Format("Failed to start preview and record hr:{0}, err1:{1}, err2:{2}", res, err1, err2);
                    MessageBox.Show(s);
                }
                picBox[idx].Image = Properties.Resources.SaveHL;
                change_state(type_preview_record, idx, true);

                
            }
            else
            {
                if (m_type[idx] == type_preview_record)
                {
                    Mid812Api.StopStream(devid, idx);
                    change_state(type_preview_record, idx, false);

                }
            }
            source.Invalidate();            
        }

        /// <summary>
        /// The only writer of m_type and bOn; the mode is stored even when turning off, so the last
        /// mode stays known. Record modes also clear the audio flag when starting and show or hide
        /// the icon; preview and callback change only the two arrays.
        /// </summary>
        private void change_state(int type, int idx, bool on_off)
        {
            m_type[idx] = type;
            bOn[idx] = on_off;
            switch (type)
            {
                case type_preview:
                    break;
                case type_record:
                    if (on_off)
                        bOnAudio[idx] = false;
                    picBox[idx].Visible = on_off;                    
                    break;
                case type_preview_record:
                    if (on_off)
                        bOnAudio[idx] = false;
                    picBox[idx].Visible = on_off;                    
                    break;
                case type_callback:
                    break;

            }
        }

        /// <summary>
        /// Ctrl+R clears bLimit after a message; returning true marks the key as handled so it is
        /// not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.R))
            {
                MessageBox.Show("Over-riding 4 D1 channel limit!");
                bLimit = false;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void howDoIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpBox h = new HelpBox();
            h.ShowDialog();
        }

        /// <summary>
        /// Shows the hint window unless the per-user registry value ShowHint parses as false; a
        /// missing value keeps the default true, and a value that does not parse throws, is logged
        /// to the console, and also keeps true.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            PopupHint p = new PopupHint();
            bool bShowHint = true;
            try
            {
                if (Application.UserAppDataRegistry.GetValue("ShowHint") != null)
                {
                    bShowHint = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("ShowHint").ToString());
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
            if(bShowHint)
                p.Show();
        }

        /// <summary>
        /// Empties selected and repaints every panel so the red borders are redrawn black.
        /// </summary>
        private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selected.Clear();
            foreach (Panel p in panels)
                p.Invalidate();
        }

        /// <summary>
        /// Startup order: show the library version, raise process priority, count and open the
        /// boards, bind board 0 in ChangeBoard, apply the saved defaults over the values read from
        /// the device, then lay out the panels.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int n;
            // Determine the API version
            int vmajor = 0, vminor = 0, vobj = 0;
            // The version is written into the title as major.minor.obj.
            Mid812Api.GetDLLVersion(ref vmajor, ref vminor, ref vobj);
            // Place it in the title
            this.Text = string.Format("S812 Demo Application.  SDK Version {0}.{1}.{2}", vmajor, vminor, vobj);
            // Raise priority
            Process pCurrent = Process.GetCurrentProcess();
            pCurrent.PriorityClass = ProcessPriorityClass.AboveNormal;
            
            // Determine number of devices
            n = 0;
            Mid812Api.GetNumDevices(ref n);
            numboards = n;
            // With no board the form closes at once; numboards is 0, so FormClosing skips the
            // board calls and the settings save.
            if (n == 0)
            {
                MessageBox.Show("Sorry, no 812 device detected");
                this.Close();
                return;
            }
            else if (n == 1)
                devicesToolStripMenuItem.Visible = false;

            devid = 0;
            for (int i = 0; i < n; i++)
            {
                // Only the first eight boards get a menu entry and are opened here.
                if (i >= deviceMenu.Count)
                    break;
                deviceMenu[i].Visible = true;
                deviceMenu[i].Checked = false;
                Mid812Api.OpenBoard(i);
            }
            deviceMenu[devid].Checked = true;
            ChangeBoard(devid);
            // Runs after ChangeBoard so the saved values replace the ones just read from the
            // device.
            loadDefaultSettings();
            Form1_Resize(null, null);

        }

        /// <summary>
        /// Makes board devid the active one (the parameter hides the field; callers pass the
        /// field's value). Every other board gets audio and streams stopped and the preview windows
        /// unbound on all channels. Then each panel is bound to its channel on this board, and chan
        /// is refreshed from the device with sizes reset to defaults.
        /// </summary>
        public void ChangeBoard(int devid)
        {
            int i, j;
            bool bMirror, bFlip;

            deviceMenu[devid].Checked = true;  
            // Stop all streams on the other boards
            for (i = 0; i < numboards; i++)
            {
                if (i != devid)
                {
                    // The board checked until now is the one whose channels bOn and bOnAudio describe.
                    bool bShown = deviceMenu[i].Checked;
                    // Unchecked only after its state was read into bShown, so the per-channel
                    // state is cleared only for the board that was shown.
                    deviceMenu[i].Checked = false;
                    for (j = 0; j < 8; j++)
                    {
                        // Stop audio
                        Mid812Api.StopAudio(i, j);
                        Mid812Api.StopStream(i, j);
                        Mid812Api.SetPreviewWindow(IntPtr.Zero, i, j);
                        if (bShown)
                        {
                            change_state(m_type[j], j, false);
                            bOnAudio[j] = false;
                            picBox[j].Visible = false;
                            viewData[j].Hide();
                        }
                    }
                }
            }

            Mid812Api.MID812_VIDSYS vidSys;
            Mid812Api.MID812_RES vSize;
            Mid812Api.MID812_DSHOW renderer;
            int result, idecomp, fstandard;

            int k = 0;
            foreach (Panel p in panels)
            {

                vidSys = Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC;
                // Removing before adding keeps exactly one subscription per panel however often
                // ChangeBoard runs; the same pattern is used for Click.
                p.Paint -= new PaintEventHandler(panelControl_Paint);
                p.Paint += new PaintEventHandler(panelControl_Paint);
                p.Tag = k;
                p.Click -= new EventHandler(panel_Click);
                p.Click += new EventHandler(panel_Click);
                p.BackColor = Color.DarkGray;
                // Routes this channel's video on the new board into the panel's window handle.
                Mid812Api.SetPreviewWindow(p.Handle, devid, k);
                

                // Get the current settings on the device
                fstandard = 0;
                // A board with a fixed standard has every channel forced to NTSC or PAL before the
                // video system is read back below.
                Mid812Api.GetFixedStandard(ref fstandard, devid);
                if (fstandard != Mid812Api.MID812_FIXEDSTANDARD_NONE)
                {
                    if (fstandard == Mid812Api.MID812_FIXEDSTANDARD_NTSC)
                    {
                        Mid812Api.SetVidSys(Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC, devid, k);
                        chan[k].bPAL = false;
                    }
                    else if (fstandard == Mid812Api.MID812_FIXEDSTANDARD_PAL)
                    {
                        Mid812Api.SetVidSys(Mid812Api.MID812_VIDSYS.MID812_VIDSYS_PAL, devid, k);
                        chan[k].bPAL = true;
                    }
                }
                // Set video system to match current selection
                Mid812Api.GetVidSys(ref vidSys, devid, k);
                // The value read back decides bPAL, whatever the fixed-standard branch set.
                chan[k].bPAL = vidSys == Mid812Api.MID812_VIDSYS.MID812_VIDSYS_PAL;

                // Prepare to start capture (even if it is not actually captured yet)
                if (k < 4)
                    vSize = Mid812Api.MID812_RES.MID812_RES_D1;
                else
                {
                    if (vidSys == Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC)
                        vSize = Mid812Api.MID812_RES.MID812_RES_SIF;
                    else
                        vSize = Mid812Api.MID812_RES.MID812_RES_CIF;
                }

                // Get video settings
                Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, ref chan[k].brightness, devid, k);
                Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, ref chan[k].hue, devid, k);
                Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_CONTRAST, ref chan[k].contrast, devid, k);
                Mid812Api.GetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_SATURATION, ref chan[k].saturation, devid, k);

                // Set to defaults if it does not appear that the 
                // device responded with the settings
                if ((chan[k].contrast == Mid812Api.MID812_CONTRAST_MIN) || (chan[k].contrast == Mid812Api.MID812_CONTRAST_MAX))
                {
                    chan[k].contrast = Mid812Api.MID812_CONTRAST_DEF;
                    chan[k].saturation = Mid812Api.MID812_SATURATION_DEF;
                    chan[k].brightness = Mid812Api.MID812_BRIGHTNESS_DEF;
                    chan[k].hue = Mid812Api.MID812_HUE_DEF;
                    Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, chan[k].brightness, devid, k);
                    Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, chan[k].hue, devid, k);
                    Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_CONTRAST, chan[k].contrast, devid, k);
                    Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_SATURATION, chan[k].saturation, devid, k);
                }
                // Note, it is possible that we should call SetVidSize and SetVidSys before doing any other operations
                renderer = Mid812Api.MID812_DSHOW.MID812_VMR7;
                // Preset values for when GetDShow fails: decompression 2 and the VMR7 renderer.
                idecomp = 2;
                result = Mid812Api.GetDShow(ref idecomp, ref renderer, devid, k);
                if (result == 0)
                {
                    // A value of 0 is treated as legacy (2)
                    if (idecomp == 0)
                        idecomp = 2;
                    chan[k].iDecomp = idecomp;
                    chan[k].bVMR9 = renderer == Mid812Api.MID812_DSHOW.MID812_VMR9;
                }

                // Reset form setting for this device
                bMirror = false; bFlip = false;
                result = Mid812Api.GetFlipImage(ref bMirror, ref bFlip, devid, k);
                if (result == 0)
                {
                    chan[k].bFlipH = bMirror;
                    chan[k].bFlipV = bFlip;
                }
                // Initialize renderer and decompression type
                // This is not neccessary prior to SetVidSize.  Changing the settings
                // later is fine
                Mid812Api.SetDirectShow(chan[k].iDecomp, renderer, devid, k);
                // The default size is pushed to the device on every board switch, and chan records
                // it; loadDefaultSettings runs only at startup, so switching boards does not
                // reapply the saved sizes.
                Mid812Api.SetVidSize(vSize, devid, k);
                chan[k].vsize = (int)vSize;
                // Same 1-pixel inset as Form1_Resize, using the panel's current size.
                Mid812Api.SetVideoPosition(1, 1, p.Width - 2, p.Height - 2, devid, k);
                k++;
            }
        }

        /// <summary>
        /// Each Devices entry sets devid to its board index and rebinds the panels; the seven
        /// handlers below do the same for boards 1-7.
        /// </summary>
        private void device1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 0;
            ChangeBoard(devid);
        }

        private void device2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 1;
            ChangeBoard(devid);
        }

        private void device3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 2;
            ChangeBoard(devid);
        }

        private void device4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 3;
            ChangeBoard(devid);
        }

        private void device5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 4;
            ChangeBoard(devid);
        }

        private void device6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 5;
            ChangeBoard(devid);
        }

        private void device7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 6;
            ChangeBoard(devid);
        }

        private void device8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            devid = 7;
            ChangeBoard(devid);
        }        

        /// <summary>
        /// Shared double-click handler for all eight panels. When zoomed, it restores the grid.
        /// Otherwise it hides every panel, moves this one to panel1's position, sizes it to the
        /// channel's captured resolution, and shows labelNative below it.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            int i;
            int width, height;
            Panel p = (Panel)sender;
            int n = (int)p.Tag;
            if (bZoomMode)
            {
                // Returning from zoom re-runs the layout, which also puts back the moved panel's
                // position, then shows the first four or eight panels.
                int ch = (b4Channels) ? 4 : 8;
                bZoomMode = false;
                toolStripButton8Channels.Enabled = true;
                toolStripButton4Channels.Enabled = true;
                Form1_Resize(null, null);
                for (i = 0; i < ch; i++)
                    panels[i].Show();
                labelNative.Hide();
            }
            else
            {
                labelScaling.Hide();
                toolStripButton8Channels.Enabled = false;
                toolStripButton4Channels.Enabled = false;
                bZoomMode = true;
                // The selection is dropped on zoom-in, so no red border remains once the grid
                // comes back.
                selected.Clear();
                for (i = 0; i < 8; i++)
                {
                    panels[i].Hide();
                }

                p.Left = panel1.Left;
                p.Top = panel1.Top;
                // 352x240 is used when vsize matches none of the cases; for example CIF gives
                // 352x288 and D1 720x480.
                height = 240;
                width = 352;
                switch (chan[n].vsize)
                {
                    case (int)Mid812Api.MID812_RES.MID812_RES_D1:
                        width = 720;
                        height = 480;
                        break;
                    case (int)Mid812Api.MID812_RES.MID812_RES_SIF:
                        width = 352;
                        height = 240;
                        break;
                    case (int)Mid812Api.MID812_RES.MID812_RES_CIF:
                        width = 352;
                        height = 288;
                        break;
                    case (int)Mid812Api.MID812_RES.MID812_RES_VGA:
                        width = 640;
                        height = 480;
                        break;
                    case (int)Mid812Api.MID812_RES.MID812_RES_4SIF:
                        width = 704;
                        height = 480;
                        break;
                    case (int)Mid812Api.MID812_RES.MID812_RES_4CIF:
                        width = 704;
                        height = 576;
                        break;
                }
                p.Width = width;
                p.Height = height;
                p.Show();
                // The label is placed 12 pixels below the zoomed panel and names the channel
                // 1-based, e.g. index 0 reads "Channel 1".
                labelNative.Left = p.Left;
                labelNative.Top = p.Bottom + 12;
                labelNative.Text = String.Format("Channel {0} at captured video size (no display scaling)", n + 1);
                labelNative.Show();
                // The video fills the resized panel less the 1-pixel margin on each edge.
                Mid812Api.SetVideoPosition(1, 1, p.Width - 2, p.Height - 2, devid, (int)p.Tag);
            }
        }

        static public void DoRepaint(Object data)
        {
            int n;
            n = (int)data;
        }

        /// <summary>
        /// Designer-attached paint handler for all eight panels; only a running channel asks the
        /// library to repaint its video into the panel.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            lock (this)
            {                
            }
            {
                Panel p = (Panel)sender;
                int strmidx = (int)p.Tag;
                if (bOn[strmidx])
                {
                    // This call updated VMR(s) for non-preview types.  For 
                    // in-place frame application such as preview, let's remove
                    // updating VMR namely, the status line.                   
                    Mid812Api.Repaint(IntPtr.Zero, devid, strmidx);
                }
            }
        }

        /// <summary>
        /// Switches to the 3x3 layout: panel5-panel8 are shown before the layout runs so all eight
        /// cells appear together.
        /// </summary>
        private void toolStripButton8Channels_Click(object sender, EventArgs e)
        {
            b4Channels = false;
            panel5.Show();
            panel6.Show();
            panel7.Show();
            panel8.Show();
            Form1_Resize(null, null);
        }

        /// <summary>
        /// Switches back to the 2x2 layout, hiding panel5-panel8; channels running on those panels
        /// are not stopped here.
        /// </summary>
        private void toolStripButton4Channels_Click(object sender, EventArgs e)
        {
            b4Channels = true;
            panel5.Hide();
            panel6.Hide();
            panel7.Hide();
            panel8.Hide();
            Form1_Resize(null, null);
        }

        /// <summary>
        /// Opens the advanced settings window for the current board without blocking the main form.
        /// </summary>
        private void advancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvancedSettings a = new AdvancedSettings(devid);
            a.Show();
        }

        /// <summary>
        /// Opens a non-modal driver version window for the current board.
        /// </summary>
        private void driverVersionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DriverVersion v = new DriverVersion(devid);
            v.Show();
        }

        /// <summary>
        /// Writes the whole chan array with BinaryFormatter to a user-chosen .s12 file; the file is
        /// created or truncated, and a serialization error is shown in a message box before the
        /// stream is closed.
        /// </summary>
        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            IFormatter formatter = new BinaryFormatter();
            DialogResult result;


            SaveFileDialog1.DefaultExt = "s12";
            SaveFileDialog1.Filter = "Saved 812/1012 files (*.s12)|*.s12";
            result = SaveFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                Stream stream = new FileStream(SaveFileDialog1.FileName,
                                                FileMode.Create,
                                                FileAccess.Write, FileShare.None);
                try
                {                    
                    formatter.Serialize(stream, chan);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                }
                stream.Close();
            }
        }

        /// <summary>
        /// Pushes one channel's saved settings to the device: video system first, then the four
        /// levels, size, renderer with decompression, snapshot enable, flip, and color space.
        /// </summary>
        public  void LoadSettings(channel_settings chn, int devidx, int strmidx)
        {
            // A brightness of -1 or at its minimum, or a contrast at either end of its range,
            // replaces all four levels with defaults; chn is a copy of the struct, so those
            // defaults reach the device but not the chan array.
            if ((chn.brightness == -1) ||
                ((chn.contrast == Mid812Api.MID812_CONTRAST_MAX) || (chn.contrast == Mid812Api.MID812_CONTRAST_MIN)) ||
                (chn.brightness == Mid812Api.MID812_BRIGHTNESS_MIN))
            {
                chn.contrast = Mid812Api.MID812_CONTRAST_DEF;
                chn.saturation = Mid812Api.MID812_SATURATION_DEF;
                chn.brightness = Mid812Api.MID812_BRIGHTNESS_DEF;
                chn.hue = Mid812Api.MID812_HUE_DEF;
            }
            Mid812Api.SetVidSys((chn.bPAL) ? Mid812Api.MID812_VIDSYS.MID812_VIDSYS_PAL : Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC, devidx, strmidx);
            Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS, chn.brightness, devidx, strmidx);
            Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE, chn.hue, devidx, strmidx);            
            Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_SATURATION, chn.saturation, devidx, strmidx);                            
            Mid812Api.SetLevel(Mid812Api.MID812_LEVELS.MID812_LEVEL_CONTRAST, chn.contrast, devidx, strmidx);                        
            Mid812Api.SetVidSize((Mid812Api.MID812_RES)chn.vsize, devidx, strmidx);            
            Mid812Api.MID812_DSHOW renderer = (chn.bVMR9) ? Mid812Api.MID812_DSHOW.MID812_VMR9 : Mid812Api.MID812_DSHOW.MID812_VMR7;            
            Mid812Api.SetDirectShow(chn.iDecomp, renderer, devidx, strmidx);            
            Mid812Api.EnableSnapshots(chn.bSnapEnabled, devidx, strmidx);            
            Mid812Api.FlipImage(chn.bFlipH, chn.bFlipV, devidx, strmidx);            
            Mid812Api.SetColorSpace((Mid812Api.MID812_COLORSPACE)chn.colorspace, devid, strmidx);
        }

        /// <summary>
        /// Reads a chan array from a user-chosen .s12 file, with SettingsBinder limiting which
        /// types may be read, and applies all eight channels to the current board.
        /// </summary>
        private void loadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            DialogResult result;
            int i;
            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SettingsBinder();
            OpenFileDialog1.Filter = "Saved 812/1012 files (*.s12)|*.s12";
            result = OpenFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                Stream stream = new FileStream(OpenFileDialog1.FileName,
                                                FileMode.Open, FileAccess.Read,
                                                FileShare.None);
                try
                {
                    // chan is replaced before the loop, so an exception partway through leaves the
                    // new array in place with only some channels applied; an array with fewer than
                    // eight entries fails in the loop and is reported as an invalid file.
                    chan = (channel_settings[])formatter.Deserialize(stream);
                    for(i = 0;i < 8; i++)
                    {
                        LoadSettings(chan[i], devid, i);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid saved file.");
                }
                stream.Close();
            }
        }
        /// <summary>
        /// Applies the per-user defaults file AppData/s812/s812dataV0.bin at startup; if it cannot
        /// be opened, the method returns quietly and the values read from the device stay in chan.
        /// </summary>
        private void loadDefaultSettings()
        {
            int i;

            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // CreateDirectory does nothing when the folder already exists, so the save path below
            // is always available.
            System.IO.Directory.CreateDirectory(folderPath + @"/s812");
            string filename = System.IO.Path.Combine(folderPath + @"/s812" , "s812dataV0.bin");
            Stream stream;
            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SettingsBinder();
            try
            {
                stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                return;
            }
            // A file that fails deserialization or binding produces a message box, and the device
            // keeps the values set by ChangeBoard.
            try
            {
                chan = (channel_settings[])formatter.Deserialize(stream);
                for (i = 0; i < 8; i++)
                {
                    LoadSettings(chan[i], devid, i);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid saved file.");
            }
            stream.Close();

        }

        /// <summary>
        /// Writes chan to the same per-user file that loadDefaultSettings reads, replacing its
        /// contents; any failure, including a locked file, is shown in a message box.
        /// </summary>
        private void saveDefaultSettings()
        {
            IFormatter formatter;
            Stream stream;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                System.IO.Directory.CreateDirectory(folderPath + @"/s812");
                string filename = System.IO.Path.Combine(folderPath + @"/s812", "s812dataV0.bin");
                formatter = new BinaryFormatter();
                stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, chan);
                stream.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Opens the Settings dialog for all channels at once: every channel on the current board
        /// is first stopped and its callback window hidden, and chan is replaced by the dialog's
        /// result afterwards.
        /// </summary>
        private void channelSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings s = new Settings(chan);
            int i;
            s.Text = "Global Channel Settings";
            s.devid = devid;
            for (i = 0; i < 8; i++)
            {
                Mid812Api.StopStream(devid, i);
                // Passing the stored mode keeps m_type and lets record modes hide their icon.
                change_state(m_type[i], i, false);
                viewData[i].Hide();
            }
            s.TimerOff();
            s.chkAllChannels.Checked = true;
            s.ShowDialog();                       
            chan = s.GetSettings();
            s.Close();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            /* Display special device hot-key window for internal testing.
             * This window allows adjusting general board settings.
             */
            int code = (int)e.KeyChar;
            if (code == 0x14) //Us keyboard Ctrl-T =0x14 Ascii Character code is: 20
            {
                InternalTest win = new InternalTest(devid);
                win.ShowDialog();
            }
        }

        /// <summary>
        /// Writes a text report for the current board to the user's Documents folder and opens that
        /// folder. Each queried line shows the call's return code in brackets before the value, so
        /// a failed query can be told apart from a real zero.
        /// </summary>
        private void exportDebugFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path;
            int i, result;
            int fixed_standard = 0;
            int driver_ver_major = 0;
            int driver_ver_minor = 0;
            int driver_ver_custom = 0;
            int driver_ver_obj = 0;
            // Example: board 0 gives "s812_debug0.txt" in Documents; StreamWriter replaces any
            // earlier file of that name.
            path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/s812_debug" + devid.ToString() +".txt";

            /* Write out the debug information */
            StreamWriter file = new StreamWriter(path);
            
            // Write out the board's fixed standard
            file.WriteLine("S812 Debug File.  Board " + devid.ToString() + " active");
            result = Mid812Api.GetFixedStandard(ref fixed_standard, devid);
            file.WriteLine("Fixed Standard[{0}]: {1}", result, fixed_standard);
            
            // Write out Driver's version.  Channel is not meaningful
            result = Mid812Api.GetDriverVersion(ref driver_ver_major, ref driver_ver_minor, ref driver_ver_custom, ref driver_ver_obj, devid, 0);
            file.WriteLine("Driver Version[{0}]: {1}.{2}.{3}.{4}", result, driver_ver_major, driver_ver_minor, driver_ver_custom, driver_ver_obj);
            
            // Write out DLL's version.  Board & Channel are not meaningful
            result = Mid812Api.GetDLLVersion(ref driver_ver_major, ref driver_ver_minor, ref driver_ver_obj);
            file.WriteLine("DLL Version[{0}]: {1}.{2}.{3}", result, driver_ver_major, driver_ver_minor, driver_ver_obj);
            
            // For each channel on the board, report information
            for (i = 0; i < 8; i++)
            {
                Mid812Api.MID812_DSHOW renderer = Mid812Api.MID812_DSHOW.MID812_DSHOW_LEGACY;
                Mid812Api.MID812_VIDSYS vidstd = Mid812Api.MID812_VIDSYS.MID812_VIDSYS_NTSC;
                int iDecomp = 0;
                file.WriteLine("-----------------------------------------------");
                file.WriteLine("Channel {0} Settings:", i);
                // The renderer line comes from chan, that is, the value set; the next two lines
                // show what the device reports, for comparison.
                if (chan[i].bVMR9)
                    file.WriteLine("Renderer: VMR9");
                else
                    file.WriteLine("Renderer: VMR7");
                result = Mid812Api.GetDShow(ref iDecomp, ref renderer, devid, i);
                file.WriteLine("Renderer Numeral[{0}]: {1} query", result, (int)renderer);
                file.WriteLine("idecomp[{0}]: {1} set, {2} query", result, chan[i].iDecomp, iDecomp);
                file.WriteLine("snapenable: {0}", chan[i].bSnapEnabled);
                file.WriteLine("snapjpeg: {0}", chan[i].bSnapJpeg);
                file.WriteLine("jpeg_q: {0}", chan[i].jpeg_q);
                // A size outside the six named cases writes no name line, but its numeral is still
                // written below.
                switch ((Mid812Api.MID812_RES)chan[i].vsize)
                {                    
                    case Mid812Api.MID812_RES.MID812_RES_D1: file.WriteLine("vsize: D1"); break;
                    case Mid812Api.MID812_RES.MID812_RES_SIF: file.WriteLine("vsize: SIF"); break;
                    case Mid812Api.MID812_RES.MID812_RES_CIF: file.WriteLine("vsize: CIF"); break;
                    case Mid812Api.MID812_RES.MID812_RES_VGA: file.WriteLine("vsize: VGA"); break;
                    case Mid812Api.MID812_RES.MID812_RES_4SIF: file.WriteLine("vsize: 4SIF"); break;
                    case Mid812Api.MID812_RES.MID812_RES_4CIF: file.WriteLine("vsize: 4CIF"); break;
                }
                file.WriteLine("vsize numeral: {0}", chan[i].vsize);
                file.WriteLine("brightness: {0}", chan[i].brightness);
                file.WriteLine("contrast: {0}", chan[i].contrast);
                file.WriteLine("hue: {0}", chan[i].hue);
                file.WriteLine("saturation: {0}", chan[i].saturation);
                file.WriteLine("colorspace: {0}", chan[i].colorspace);                
                file.WriteLine("flip V: {0}", chan[i].bFlipV);
                file.WriteLine("flip H: {0}", chan[i].bFlipH);
                if (chan[i].bPAL)
                    file.WriteLine("video system: PAL");
                else
                    file.WriteLine("video system: NTSC");
                iDecomp = 0;
                result = Mid812Api.GetVidSys(ref vidstd, devid, i);
                file.WriteLine("video system numeral[{0}]: {1}", result, (int)vidstd);
            }
            file.Close();
            // Passing a folder path to Process.Start opens it through the shell so the report can
            // be found.
            Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }       
    }
}
