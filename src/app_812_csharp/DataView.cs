using System;
using System.Threading;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Handed on by DataView.RaiseCustomEvent when its window is closed.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Callback window of one channel: counts the video frames and audio buffers that the
    /// driver hands to Form1's callbacks, and the size of the last of each.
    /// </summary>
    public partial class DataView : Form
    {
        /// <summary>
        /// Channel 0-7 this window belongs to.
        /// </summary>
        public int idx;
        /// <summary>
        /// Raised when the user closes the window, so that Form1 stops the channel's stream.
        /// </summary>
        public event EventHandler<CustomEventArgs> RaiseCustomEvent;

        private int videoCount, videoSize, audioCount, audioSize;

        public DataView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called on the driver's thread for each video frame.
        /// </summary>
        public void UpdateVideo(IntPtr data, int size, int devid, int strmidx)
        {
            Interlocked.Increment(ref videoCount);
            videoSize = size;
            ShowCounts();
        }

        /// <summary>
        /// Called on the driver's thread for each audio buffer.
        /// </summary>
        public void UpdateAudio(IntPtr data, int size, int devid, int strmidx)
        {
            Interlocked.Increment(ref audioCount);
            audioSize = size;
            ShowCounts();
        }

        /// <summary>
        /// The labels are set on the window's own thread; the caller does not wait for it.
        /// </summary>
        private void ShowCounts()
        {
            if (!IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                labelVideo.Text = string.Format("Video frames: {0}   last: {1} bytes", videoCount, videoSize);
                labelAudio.Text = string.Format("Audio buffers: {0}   last: {1} bytes", audioCount, audioSize);
            });
        }

        /// <summary>
        /// Counting starts again each time Form1 shows the window.
        /// </summary>
        private void DataView_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                videoCount = videoSize = audioCount = audioSize = 0;
                labelVideo.Text = "Video frames: 0";
                labelAudio.Text = "Audio buffers: 0";
            }
        }

        /// <summary>
        /// The close box only hides the window, which Form1 shows again next time, and asks
        /// Form1 to stop the stream.
        /// </summary>
        private void DataView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
            if (RaiseCustomEvent != null)
                RaiseCustomEvent(this, new CustomEventArgs());
        }
    }
}
