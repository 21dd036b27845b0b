using System;

namespace app_812_csharp
{
    /// <summary>
    /// One channel's settings, as Form1 keeps them in chan[0-7]. The whole array is saved and
    /// loaded with BinaryFormatter, so fields are only ever added at the end.
    /// </summary>
    [Serializable]
    public struct channel_settings
    {
        public int version;
        public int colorspace;
        public int jpeg_q;
        public int iDecomp;
        public int vsize;
        public int brightness;
        public int contrast;
        public int hue;
        public int saturation;
        public bool bFlipH;
        public bool bFlipV;
        public bool bSnapJpeg;
        public bool bVMR9;
        public bool bPAL;
        public bool bSnapEnabled;
    }
}
