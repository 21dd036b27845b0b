using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace app_812_csharp.Tests
{
    /// <summary>
    /// Runs Form1 on the driver stand-in as a user does: started as Program starts it, its menus
    /// clicked, and the modal windows that a click opens answered, each within a bounded time.
    /// </summary>
    class App : IDisposable
    {
        public const int BMP = Mid812Api.MID812_FILE_BMP;
        public readonly Form1 Form;
        public readonly List<string> Said = new List<string>();
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "s812-tests");

        static App()
        {
            // Keeps the defaults file of the tests away from the user's own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
            // Mono's file dialog opens on the desktop when the folder it used last is gone, and
            // then takes no file name while the desktop folder does not exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static string DefaultsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "s812", "s812dataV0.bin"); }
        }

        /// <summary>
        /// Starts the program with that many boards; keepDefaults leaves the defaults file of an
        /// earlier run in place.
        /// </summary>
        public App(int boards = 1, bool keepDefaults = false)
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("S812_BOARDS", boards.ToString());
            if (!keepDefaults)
                File.Delete(DefaultsFile);
            Form = new Form1();
            Modal(() => Form.Show(), null);
            Pump(100);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public ToolStripItem Item(string name)
        {
            return Get<ToolStripItem>(name);
        }

        public Panel Panel(int idx)
        {
            return Get<List<Panel>>("panels")[idx];
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Right-clicks the panel of channel idx: the context menu opens over it, as Form1 then
        /// sees it, and stays open for Click.
        /// </summary>
        public ToolStripMenuItem Menu(int idx, string item)
        {
            // The window system's message for a right mouse button released over the panel
            Message up = Message.Create(Panel(idx).Handle, 0x205, IntPtr.Zero, (IntPtr)((10 << 16) | 10));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Panel(idx), new object[] { up });
            return (ToolStripMenuItem)Item(item);
        }

        /// <summary>
        /// Clicks a context menu item of channel idx; answer and files as for Modal.
        /// </summary>
        public void Click(int idx, string item, Action<Form> answer = null, params string[] files)
        {
            ToolStripMenuItem i = Menu(idx, item);
            Modal(() => i.PerformClick(), answer, files);
            Get<ContextMenuStrip>("contextMenuStrip1").Close();
        }

        /// <summary>
        /// Clicks an item of the main menu or tool strip.
        /// </summary>
        public void Click(string item, Action<Form> answer = null, params string[] files)
        {
            Modal(() => Item(item).PerformClick(), answer, files);
        }

        /// <summary>
        /// Runs act while answering every modal window it opens: a message box is read into Said
        /// and closed; a file dialog takes the next of files (or is cancelled); any other window
        /// is handed once to answer, or closed. A window still open after 20 s is closed. What a
        /// window is told to do runs after the tick, so that the windows it opens are answered too.
        /// </summary>
        public void Modal(Action act, Action<Form> answer, params string[] files)
        {
            Queue<string> names = new Queue<string>(files);
            List<Form> seen = new List<Form>();
            DateTime deadline = DateTime.Now.AddSeconds(20);
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible || (seen.Contains(f) && DateTime.Now < deadline))
                        continue;
                    seen.Add(f);
                    string kind = f.GetType().Name;
                    if (kind == "MessageBoxForm")
                    {
                        Said.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                    else if (kind == "DialogForm" && names.Count > 0)
                    {
                        Find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = names.Dequeue();
                        f.BeginInvoke((MethodInvoker)Find<Button>(f, b => b.Text == "Save" || b.Text == "Open").PerformClick);
                    }
                    else if (answer != null && DateTime.Now < deadline)
                        f.BeginInvoke((MethodInvoker)delegate { answer(f); });
                    else
                        f.Close();
                }
            };
            t.Start();
            try
            {
                act();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
        }

        public static T Find<T>(Control c, Func<T, bool> which = null) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T && (which == null || which((T)k)))
                    return (T)k;
                T inner = Find<T>(k, which);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static T Named<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The open window of that type that Form1 showed without waiting for it.
        /// </summary>
        public static T Window<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Calls a protected member of a control, as the window system does for a user's input.
        /// </summary>
        public static object Raise(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        /// <summary>
        /// The user's hand on a dialog's controls.
        /// </summary>
        public static void Check(Form f, string name)
        {
            Raise(Named<ButtonBase>(f, name), "OnClick", EventArgs.Empty);
        }

        public static void Click(Form f, string name)
        {
            Named<Button>(f, name).PerformClick();
        }

        public static void Slide(Form f, string name, int value)
        {
            TrackBar t = Named<TrackBar>(f, name);
            t.Value = value;
            Raise(t, "OnScroll", EventArgs.Empty);
        }

        /// <summary>
        /// Whether the stand-in streams on that channel: a snapshot of an idle channel is refused
        /// with NOTCAPTURING.
        /// </summary>
        public static bool Streaming(int devid, int ch)
        {
            return Mid812Api.SnapshotToFile(Path.Combine(Dir, "probe.bmp"), BMP, 100, devid, ch) != Mid812Api.MID812_ERR_NOTCAPTURING;
        }

        public static int Level(Mid812Api.MID812_LEVELS level, int devid, int ch)
        {
            int value = 0;
            Assert.Equal(0, Mid812Api.GetLevel(level, ref value, devid, ch));
            return value;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Modal(() => Form.Close(), null);
            foreach (Form f in new ArrayList(Application.OpenForms))
                f.Dispose();
            Pump(50);
        }
    }
}
