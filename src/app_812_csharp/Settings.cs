using System;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Settings of one channel, or of all 8 channels of board devid when chkAllChannels is
    /// checked. Form1 fills the controls from the device before showing it, and takes the
    /// array back with GetSettings whichever button closed it.
    /// </summary>
    public partial class Settings : Form
    {
        public int channel;
        public int devid;
        private channel_settings[] chan;
        /// <summary>
        /// False while Form1 fills the controls, so that only the user's changes enable Apply.
        /// </summary>
        private bool bUser;

        /// <summary>
        /// The controls start from the first record; Form1 overwrites what it fills.
        /// </summary>
        public Settings(channel_settings[] chan)
        {
            InitializeComponent();
            this.chan = chan;
            trkBrightness.Minimum = Mid812Api.MID812_BRIGHTNESS_MIN;
            trkBrightness.Maximum = Mid812Api.MID812_BRIGHTNESS_MAX;
            trkContrast.Minimum = Mid812Api.MID812_CONTRAST_MIN;
            trkContrast.Maximum = Mid812Api.MID812_CONTRAST_MAX;
            trkHue.Minimum = Mid812Api.MID812_HUE_MIN;
            trkHue.Maximum = Mid812Api.MID812_HUE_MAX;
            trkSaturation.Minimum = Mid812Api.MID812_SATURATION_MIN;
            trkSaturation.Maximum = Mid812Api.MID812_SATURATION_MAX;

            channel_settings c = chan[0];
            trkBrightness.Value = c.brightness;
            trkContrast.Value = c.contrast;
            trkHue.Value = c.hue;
            trkSaturation.Value = c.saturation;
            trkJpegQ.Value = c.jpeg_q;
            radPAL.Checked = c.bPAL;
            radNTSC.Checked = !c.bPAL;
            radioD1.Checked = (c.vsize == (int)Mid812Api.MID812_RES.MID812_RES_D1);
            radioSIF.Checked = (c.vsize == (int)Mid812Api.MID812_RES.MID812_RES_SIF);
            radioCIF.Checked = (c.vsize == (int)Mid812Api.MID812_RES.MID812_RES_CIF);
            radioVga.Checked = (c.vsize == (int)Mid812Api.MID812_RES.MID812_RES_VGA);
            radioBtnYUY2.Checked = (c.colorspace == (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_YUY2);
            radioBtnUYVY.Checked = (c.colorspace == (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_UYVY);
            radioBtnRGB565.Checked = (c.colorspace == (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_RGB565);
            radioSnapJpg.Checked = c.bSnapJpeg;
            radioSnapBmp.Checked = !c.bSnapJpeg;
            radVMR9.Checked = c.bVMR9;
            radVMR7.Checked = !c.bVMR9;
            radDecomp.Checked = (c.iDecomp == 1);
            radDeInter.Checked = (c.iDecomp == 2);
            chkSnapshot.Checked = c.bSnapEnabled;
            chkHorizontal.Checked = c.bFlipH;
            chkVertical.Checked = c.bFlipV;
        }

        public channel_settings[] GetSettings()
        {
            return chan;
        }

        /// <summary>
        /// Stops the video status display; All Channel Settings has no single channel to show.
        /// </summary>
        public void TimerOff()
        {
            timerStatus.Stop();
            lblVidStatus.Text = "";
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            bUser = true;
            if (timerStatus.Enabled)
                timerStatus_Tick(null, null);
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            bool bVideo = false, bPAL = false;
            int rc = Mid812Api.GetVidStatus(ref bVideo, ref bPAL, devid, channel);
            if (rc != 0)
                lblVidStatus.Text = "Video status error " + rc.ToString();
            else if (!bVideo)
                lblVidStatus.Text = "Video: no signal";
            else
                lblVidStatus.Text = bPAL ? "Video: PAL signal" : "Video: NTSC signal";
        }

        private void settingChanged(object sender, EventArgs e)
        {
            if (bUser)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// SIF is only offered under NTSC and CIF only under PAL; a size that the new system does
        /// not offer moves to the one it does.
        /// </summary>
        private void radVidSys_CheckedChanged(object sender, EventArgs e)
        {
            radioSIF.Enabled = radNTSC.Checked;
            radioCIF.Enabled = radPAL.Checked;
            if (radNTSC.Checked && radioCIF.Checked)
                radioSIF.Checked = true;
            if (radPAL.Checked && radioSIF.Checked)
                radioCIF.Checked = true;
            settingChanged(sender, e);
        }

        /// <summary>
        /// A level slider moved by the user takes effect on the board at once.
        /// </summary>
        private void trkLevel_Scroll(object sender, EventArgs e)
        {
            Mid812Api.MID812_LEVELS level = Mid812Api.MID812_LEVELS.MID812_LEVEL_BRIGHTNESS;
            if (sender == trkContrast)
                level = Mid812Api.MID812_LEVELS.MID812_LEVEL_CONTRAST;
            else if (sender == trkHue)
                level = Mid812Api.MID812_LEVELS.MID812_LEVEL_HUE;
            else if (sender == trkSaturation)
                level = Mid812Api.MID812_LEVELS.MID812_LEVEL_SATURATION;
            for (int i = 0; i < 8; i++)
            {
                if (chkAllChannels.Checked || i == channel)
                    Mid812Api.SetLevel(level, ((TrackBar)sender).Value, devid, i);
            }
            settingChanged(sender, e);
        }

        /// <summary>
        /// Writes the dialog into the channel's record, or every record, and pushes each
        /// written record to the board through Form1.LoadSettings.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            Form1 main = (Form1)Application.OpenForms["Form1"];
            for (int i = 0; i < 8; i++)
            {
                if (!chkAllChannels.Checked && i != channel)
                    continue;
                chan[i].brightness = trkBrightness.Value;
                chan[i].contrast = trkContrast.Value;
                chan[i].hue = trkHue.Value;
                chan[i].saturation = trkSaturation.Value;
                chan[i].jpeg_q = trkJpegQ.Value;
                chan[i].bPAL = radPAL.Checked;
                if (radioD1.Checked)
                    chan[i].vsize = (int)Mid812Api.MID812_RES.MID812_RES_D1;
                else if (radioSIF.Checked)
                    chan[i].vsize = (int)Mid812Api.MID812_RES.MID812_RES_SIF;
                else if (radioCIF.Checked)
                    chan[i].vsize = (int)Mid812Api.MID812_RES.MID812_RES_CIF;
                else if (radioVga.Checked)
                    chan[i].vsize = (int)Mid812Api.MID812_RES.MID812_RES_VGA;
                if (radioBtnYUY2.Checked)
                    chan[i].colorspace = (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_YUY2;
                else if (radioBtnUYVY.Checked)
                    chan[i].colorspace = (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_UYVY;
                else if (radioBtnRGB565.Checked)
                    chan[i].colorspace = (int)Mid812Api.MID812_COLORSPACE.MID812_COLORSPACE_RGB565;
                if (radDecomp.Checked)
                    chan[i].iDecomp = 1;
                else if (radDeInter.Checked)
                    chan[i].iDecomp = 2;
                chan[i].bSnapJpeg = radioSnapJpg.Checked;
                chan[i].bSnapEnabled = chkSnapshot.Checked;
                chan[i].bVMR9 = radVMR9.Checked;
                chan[i].bFlipH = chkHorizontal.Checked;
                chan[i].bFlipV = chkVertical.Checked;
                main.LoadSettings(chan[i], devid, i);
            }
            btnApply.Enabled = false;
        }

        /// <summary>
        /// OK applies what the user changed since the last Apply; its DialogResult closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnApply.Enabled)
                btnApply_Click(sender, e);
        }

        private void Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerStatus.Stop();
        }
    }
}
