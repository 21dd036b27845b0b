/*
 * Exposes the functions of the native capture library mid812.dll to managed code through P/Invoke,
 * one public static wrapper per import. Nearly every wrapper forwards its arguments unchanged and
 * hands back the native integer status as is: 0 means success and the negative constants below
 * name failures. Most calls pick their target by a device index plus a stream index; the board
 * open and close calls and the fixed-standard calls take only the device index. The only state the
 * class keeps is the pair of static GCHandle fields that RegisterCallback fills. GetVidStatus and
 * WriteReg are the two wrappers that change values on the way through.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only constants, interop declarations and static members, so it is never instantiated;
/// every caller goes through the public static wrappers.
/// </summary>
class Mid812Api
{
    /***************************************************************************
     * Constants
     ***************************************************************************/

    /* Setting Min-Max ranges */
    /// <summary>
    /// Range and default constants are not enforced by SetLevel; callers must clamp values
    /// themselves before passing them on.
    /// </summary>
    public const int MID812_CONTRAST_MIN = 0;
    public const int MID812_CONTRAST_MAX = 255;
    public const int MID812_CONTRAST_DEF = 100;
    /// <summary>
    /// Brightness and hue are signed and centred on zero, so their range -128..127 fits a signed
    /// byte, while contrast and saturation run 0..255.
    /// </summary>
    public const int MID812_BRIGHTNESS_MIN = -128;
    public const int MID812_BRIGHTNESS_MAX = 127;
    public const int MID812_BRIGHTNESS_DEF = 0;
    public const int MID812_HUE_MIN = -128;
    public const int MID812_HUE_MAX = 127;
    public const int MID812_HUE_DEF = 0;
    public const int MID812_SATURATION_MIN = 0;
    public const int MID812_SATURATION_MAX = 255;
    public const int MID812_SATURATION_DEF = 128;

    /* Snapshot file types */
    public const int MID812_FILE_JPEG = 0x0001;
    /// <summary>
    /// The three snapshot types are the distinct bit values 1, 2 and 4, and they are passed
    /// unchanged as the filetype argument of SnapshotToFile and SnapshotToFileW.
    /// </summary>
    public const int MID812_FILE_BMP = 0x0002;
    public const int MID812_FILE_PPM = 0x0004;

    /* Fixed standard */
    public const int MID812_FIXEDSTANDARD_NONE = 0;
    /// <summary>
    /// Here NTSC is 1 and PAL is 2, which is the reverse of MID812_VIDSYS where PAL is 1 and NTSC
    /// is 2, so values from one set must not be fed to the calls that take the other.
    /// </summary>
    public const int MID812_FIXEDSTANDARD_NTSC = 1;
    public const int MID812_FIXEDSTANDARD_PAL = 2;

    /* Return values */
    public const int MID812_SUCCESS = 0;
    /// <summary>
    /// MID812_ERR_NONE and MID812_SUCCESS are both 0, so either one can be compared against any
    /// wrapper's return value.
    /// </summary>
    public const int MID812_ERR_NONE = 0;
    public const int MID812_ERR_UNSPECIFIED = (-1);
    public const int MID812_ERR_CAPTURING = (-2);
    public const int MID812_ERR_NOTCAPTURING = (-3);
    public const int MID812_ERR_RUNNING = (-4);
    public const int MID812_ERR_SNAPSHOT = (-5);
    public const int MID812_ERR_INVALIDFILE = (-6);
    public const int MID812_ERR_DIRECTX = (-7);
    public const int MID812_ERR_NODEVICE = (-8);
    public const int MID812_ERR_NOTINITIALIZED = (-9);
    public const int MID812_ERR_INVALIDMODE = -10;
    /// <summary>
    /// The unchecked cast is required because 0x80040217 (2147746327) is larger than int.MaxValue;
    /// as an int it wraps to -2147220969, so a plain "rc &lt; 0" test still counts it as a failure.
    /// </summary>
    public const int MID812_ERR_DSHOW_CONNECT = unchecked((int)0x80040217);
    /// <summary>
    /// The SDK codes count down from -1000; no constant exists for -1024, -1029, -1031 or -1032, so
    /// code that turns a status into text needs a default branch.
    /// </summary>
    public const int S812_SDKERR_CREATE_INSTANCE      = (-1000);
    public const int S812_SDKERR_ADD_DEVICE           = (-1001);
    public const int S812_SDKERR_VMR                  = (-1002);
    public const int S812_SDKERR_VMR9                 = (-1003);
    public const int S812_SDKERR_FILTERGRAPH          = (-1004);
    public const int S812_SDKERR_ADD_AVCAPTURE        = (-1005);
    public const int S812_SDKERR_ADD_AUDIOCAPTURE     = (-1006);
    public const int S812_SDKERR_ADD_AVIDECOMP        = (-1007);
    public const int S812_SDKERR_ADD_DEINTERLACE      = (-1008);
    public const int S812_SDKERR_AVCAP_TO_TEE         = (-1009);
    public const int S812_SDKERR_ADD_SNAPSHOT         = (-1010);
    public const int S812_SDKERR_TEE_TO_SNAPSHOT      = (-1011);
    public const int S812_SDKERR_TEE_TO_AVIDECOMP     = (-1012);
    public const int S812_SDKERR_LEGACY               = (-1013);
    public const int S812_SDKERR_VIDRENDER            = (-1014);
    public const int S812_SDKERR_AVI_TO_RENDER        = (-1015);
    public const int S812_SDKERR_TEE_TO_RENDER        = (-1016);
    public const int S812_SDKERR_MUXER                = (-1017);
    public const int S812_SDKERR_WRITER               = (-1018);
    public const int S812_SDKERR_SNAP_TO_MUXER        = (-1019);
    public const int S812_SDKERR_TEE_TO_MUXER         = (-1020);
    public const int S812_SDKERR_AUDIO_TO_MUXER       = (-1021);
    public const int S812_SDKERR_MUX_TO_WRITER        = (-1022);
    public const int S812_SDKERR_LEGACY_RENDER        = (-1023);
    public const int S812_SDKERR_VIDDECODER           = (-1025);
    public const int S812_SDKERR_CAPTURE_TO_SNAPSHOT  = (-1026);
    public const int S812_SDKERR_DECOMP_TO_RENDER     = (-1027);
    public const int S812_SDKERR_DECOMP               = (-1028);
    public const int S812_SDKERR_DECOMP_TO_RENDER2    = (-1030);
    public const int S812_SDKERR_DECOMP_TO_RENDER3    = (-1033);
    public const int S812_SDKERR_AVCAP_TO_RENDER      = (-1034);
    public const int S812_SDKERR_START_GRAPH          = (-1035);
    public const int S812_SDKERR_SNAPSHOT_TO_DECOMP1  = (-1036);
    public const int S812_SDKERR_SNAPSHOT_TO_DECOMP2  = (-1037);

    /// <summary>
    /// The members take the implicit values 0 through 5 in declaration order, and those integers
    /// are what reach the native side, so reordering or inserting members changes the resolution
    /// that is requested.
    /// </summary>
    public enum MID812_RES
    {
        MID812_RES_D1,
        MID812_RES_SIF,
        MID812_RES_CIF,
        MID812_RES_VGA,
        MID812_RES_4SIF,
        MID812_RES_4CIF
    };

    /// <summary>
    /// These values are 0, 1 and 2 in declaration order and are passed as the rend argument of
    /// S812_SetDShow and returned through S812_GetDShow.
    /// </summary>
    public enum MID812_DSHOW
    {
        MID812_VMR9,
        MID812_VMR7,
        MID812_DSHOW_LEGACY
    };

    /// <summary>
    /// PAL starts at 1, so no member has the value 0, and a default-initialised variable that
    /// GetVidSys does not overwrite holds a value that matches no name here.
    /// </summary>
    public enum MID812_VIDSYS
    {
        MID812_VIDSYS_PAL = 1,
        MID812_VIDSYS_NTSC
    };

    /// <summary>
    /// Implicit values 0 through 3, passed by value to S812_SetColorSpace and read back through
    /// S812_GetColorSpace.
    /// </summary>
    public enum MID812_COLORSPACE
    {
        MID812_COLORSPACE_YUY2,
        MID812_COLORSPACE_UYVY,
        MID812_COLORSPACE_RGB565,
        MID812_COLORSPACE_IYUV
    };

    /// <summary>
    /// The levels are the distinct bit values 1, 2, 4 and 8, and GetLevel and SetLevel cast them to
    /// int before the native call.
    /// </summary>
    public enum MID812_LEVELS
    {
        MID812_LEVEL_CONTRAST = 1,
        MID812_LEVEL_BRIGHTNESS = 2,
        MID812_LEVEL_SATURATION = 4,
        MID812_LEVEL_HUE = 8
    };


    /// <summary>
    /// Sequential layout keeps the fields in the order and sizes of the Win32 BITMAPINFOHEADER, 40
    /// bytes in total, so the struct can be passed by reference to S812_GetFrame.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BITMAPINFOHEADER
    {
        public uint biSize;
        public int biWidth;
        public int biHeight;
        public ushort biPlanes;
        public ushort biBitCount;
        public uint biCompression;
        public uint biSizeImage;
        public uint biXpelsPerMeter;
        public uint biYpelsPerMeter;
        public uint biClrUsed;
        public uint biClrImportant;

        /// <summary>
        /// Marshal.SizeOf works out the 40 bytes from the layout above and stores the result in
        /// biSize; a freshly defaulted struct has biSize 0 until this is called.
        /// </summary>
        public void SetBiSize() { biSize = (uint)Marshal.SizeOf(this); }
    }

    /* Callback for video stream
            void (CALLBACK* DataCallback) (
                    UCHAR *pFrame,      // YUV video data
                    DWORD  dwLength,    // length of video data
                    INT brdId,          // current board id
                    INT chanId);        // logical strmidx
     */
    public delegate int DataCallback(IntPtr pFrame, int size, int board, int strmidx);

    /// <summary>
    /// Each field holds a normal GCHandle to the delegates passed in the most recent
    /// RegisterCallback call, keeping them reachable by the garbage collector after the native
    /// library has taken their function pointers.
    /// </summary>
    public static GCHandle VideoCallbackHandle;
    public static GCHandle AudioCallbackHandle;

    /// <summary>
    /// The ref byte parameter sends the address of whatever byte the caller passes, normally the
    /// first element of a buffer, and bufSize tells the native side how many bytes follow it.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetFrame(int bufSize, ref byte pFrame, ref BITMAPINFOHEADER pBMI, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetNumDevices(ref int devices);  /*!< Get total of S812 devices */

    /// <summary>
    /// The audio start and stop imports are reached through the StartAudio and StopAudio wrappers,
    /// whose names differ from the native ones.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartAudioPreview(int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StopAudioPreview(int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartPreview(int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StopStream(int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_OpenBoard(int board);                    /*!< Open board for video processing */

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_CloseBoard(int board);                   /*!< Close board for video processing */

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetPreviewWindow(IntPtr hwnd, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetVidSize(MID812_RES res, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetVidSize(ref MID812_RES res, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetVideoPosition(int x, int y, int xsize, int ysize, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetLevel(int param, int value, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetVidStatus(ref int vstat, ref int lines, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetLevel(int param, ref int value, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetVidSys(MID812_VIDSYS vidsys, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetVidSys(ref MID812_VIDSYS vidsys, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetColorSpace(MID812_COLORSPACE color, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetColorSpace(ref MID812_COLORSPACE color, int devid, int strmidx);

    /// <summary>
    /// The W import marshals the path as UTF-16, while the plain import below converts it to the
    /// system ANSI code page, where characters outside that code page cannot be represented.
    /// </summary>
    [DllImport("mid812.dll", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SnapshotToFileW(
        [MarshalAs(UnmanagedType.LPWStr)] string filename,
        int filetype, int qual, int devid, int strmidx);

    [DllImport("mid812.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SnapshotToFile(
        [MarshalAs(UnmanagedType.LPStr)] string filename,
        int filetype, int qual, int devid, int strmidx);

    [DllImport("mid812.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartRecord(
        [MarshalAs(UnmanagedType.LPStr)] string filename, 
        int devid, int strmidx);

    [DllImport("mid812.dll", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartRecordW(
        [MarshalAs(UnmanagedType.LPWStr)] string filename,
        int devid, int strmidx);

    [DllImport("mid812.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartPreviewAndRecord(
        [MarshalAs(UnmanagedType.LPStr)] string filename,
        int devid, int strmidx);

    [DllImport("mid812.dll", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartPreviewAndRecordW(
        [MarshalAs(UnmanagedType.LPWStr)] string filename,
        int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_StartCallback(int devid, int strmidx);

    /// <summary>
    /// The marshaler turns each delegate into a native function pointer, but it keeps the delegate
    /// alive only for the length of this call, which is why RegisterCallback also roots both
    /// delegates in static handles.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_RegisterCallback(DataCallback cb_vid, DataCallback cb_aud, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_Repaint(IntPtr hdc, int devid, int strmidx);

    /// <summary>
    /// A C# bool marshals here as a 4-byte Win32 BOOL, and in this import the flag comes last,
    /// after devid and strmidx.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_EnableSnapshots(int devid, int strmidx, bool bEnable);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetDShow(int iDecomp, MID812_DSHOW rend, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetDShow(ref int iDecomp, ref MID812_DSHOW rend, int devid, int strmidx);

    /// <summary>
    /// Both Boolean parameters, by reference here and by value in the setter below, marshal as
    /// 4-byte Win32 BOOL values.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetFlipImage(ref Boolean bFlipH, ref Boolean bFlipV, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetFlipImage(Boolean bFlipH, Boolean bFlipV, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetDebugErrorCode(int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetDebugErrorCode2();

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetDLLVersion(ref int v1, ref int v2, ref int v3);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetDriverVersion(ref int v1, ref int v2, ref int v3, ref int v4, int devid, int strmidx);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_GetFixedStandard(ref int iFixed, int devid);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812_SetFixedStandard(int iFixed, int devid);

    /// <summary>
    /// This entry point serves both DriverTest and WriteReg; the two differ only in the flag bit
    /// that WriteReg sets in param.
    /// </summary>
    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812i_DriverTest(Int32 param, Int32 val, Int32 devid);

    [DllImport("mid812.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern int S812i_ReadReg(Int32 param, ref Int32 val, Int32 devid);

    public static int StartPreview(int devid, int strmidx)
    {
        int rc = S812_StartPreview(devid, strmidx);
        return rc;
    }

    public static int StopStream(int devid, int strmidx)
    {
        int rc = S812_StopStream(devid, strmidx);
        return rc;
    }

    public static int StartAudio(int devid, int strmidx)
    {
        int rc = S812_StartAudioPreview(devid,strmidx);
        return rc;
    }

    public static int StopAudio(int devid, int strmidx)
    {
        int rc = S812_StopAudioPreview(devid,strmidx);
        return rc;
    }

    public static int OpenBoard(int devid)
    {
        int rc = S812_OpenBoard(devid);
        return rc;
    }

    public static int CloseBoard(int devid)
    {
        int rc = S812_CloseBoard(devid);
        return rc;
    }

    /// <summary>
    /// Calls S812_GetVidStatus and, if it fails, returns its nonzero code at once and leaves both
    /// flags as the caller passed them. On success vidDetected is true when vstat is nonzero, and
    /// bPAL is true only when exactly 625 lines are reported. For example, 625 gives true and 525
    /// gives false, but 0 or any other count also gives false, so a false bPAL alone does not prove
    /// NTSC.
    /// </summary>
    public static int GetVidStatus(ref Boolean vidDetected, ref Boolean bPAL, int devid, int strmidx)
    {
        int rc;
        // Both locals must be set before they can be passed by ref; if the native call fails they
        // are discarded.
        int lines = 0, vstat = 0;
        rc = S812_GetVidStatus(ref (vstat), ref (lines), devid, strmidx);
        if (rc != 0) return rc;
        if (vstat == 0) 
            vidDetected = false;
        else
            vidDetected = true;

        // 625 is the total line count of the PAL television standard.
        if (lines == 625)
            bPAL = true;
        else
            bPAL = false;

        return 0;
    }

    public static int GetLevel(MID812_LEVELS param, ref int value, int devid, int strmidx)
    {
        int rc = S812_GetLevel((int)param, ref value, devid, strmidx);
        return rc;
    }

    /// <summary>
    /// value goes to the native call as it is; for example, brightness should be passed as a value
    /// between MID812_BRIGHTNESS_MIN and MID812_BRIGHTNESS_MAX.
    /// </summary>
    public static int SetLevel(MID812_LEVELS param, int value, int devid, int strmidx)
    {
        int rc = S812_SetLevel((int)param, value, devid, strmidx);
        return rc;
    }

    public static int SetPreviewWindow(IntPtr hwnd, int devid, int strmidx)
    {
        int rc = S812_SetPreviewWindow(hwnd, devid, strmidx);
        return rc;
    }

    public static int SetVidSize(MID812_RES vidsize, int devid, int strmidx)
    {
        int rc = S812_SetVidSize(vidsize, devid, strmidx);
        return rc;
    }

    public static int GetVidSize(ref MID812_RES vidsize, int devid, int strmidx)
    {
        int rc = S812_GetVidSize(ref (vidsize), devid, strmidx);
        return rc;
    }

    public static int GetColorSpace(ref MID812_COLORSPACE color, int devid, int strmidx)
    {
        int rc = S812_GetColorSpace(ref (color), devid,strmidx);
        return rc;
    }
    
    public static int SetColorSpace(MID812_COLORSPACE color, int devid, int strmidx)
    {
        int rc = S812_SetColorSpace(color, devid, strmidx);
        return rc;
    }

    /// <summary>
    /// The position and size values are forwarded without any check, so negative or zero sizes
    /// reach the native library unchanged.
    /// </summary>
    public static int SetVideoPosition(int x, int y, int xsize, int ysize, int devid, int strmidx)
    {
        int rc = S812_SetVideoPosition(x, y, xsize, ysize, devid, strmidx);
        return rc;
    }

    public static int GetVidSys(ref MID812_VIDSYS vidsys, int devid, int strmidx)
    {
        int rc = S812_GetVidSys(ref (vidsys), devid, strmidx);
        return rc;
    }

    public static int SetVidSys(MID812_VIDSYS vidsys, int devid, int strmidx)
    {
        int rc = S812_SetVidSys(vidsys, devid, strmidx);
        return rc;
    }

    /// <summary>
    /// The path is converted to ANSI; filetype should be one of the MID812_FILE_ values, and qual
    /// is forwarded with no range check.
    /// </summary>
    public static int SnapshotToFile(string filename, int filetype, int qual, int devid, int strmidx)
    {
        int rc = S812_SnapshotToFile(filename, filetype, qual, devid, strmidx);
        return rc;
    }

    public static int SnapshotToFileW(string filename, int filetype, int qual, int devid, int strmidx)
    {
        int rc = S812_SnapshotToFileW(filename, filetype, qual, devid, strmidx);
        return rc;
    }

    /// <summary>
    /// The ANSI path variant; StartRecordW below is identical apart from sending the path as
    /// UTF-16.
    /// </summary>
    public static int StartRecord(string filename, int devid, int strmidx)
    {
        int rc = S812_StartRecord(filename, devid, strmidx);
        return rc;
    }
    public static int StartRecordW(string filename, int devid, int strmidx)
    {
        int rc = S812_StartRecordW(filename, devid,strmidx);
        return rc;
    }
    /// <summary>
    /// Uses a separate native entry point rather than calling StartPreview and StartRecord one
    /// after the other.
    /// </summary>
    public static int StartPreviewAndRecord(string filename, int devid, int strmidx)
    {
        int rc = S812_StartPreviewAndRecord(filename, devid,strmidx);
        return rc;
    }
    public static int StartPreviewAndRecordW(string filename, int devid, int strmidx)
    {
        int rc = S812_StartPreviewAndRecordW(filename, devid,strmidx);
        return rc;
    }

    /// <summary>
    /// Allocates both handles before the native call, so the delegates are already rooted by the
    /// time the library can invoke them, and it allocates them even when the native call then
    /// fails. Nothing in this class frees the handles, and a later call replaces the field values
    /// with new handles.
    /// </summary>
    public static int RegisterCallback(DataCallback cb_vid, DataCallback cb_aud, int devid, int strmidx)
    {
        int rc = 0;
        VideoCallbackHandle = GCHandle.Alloc(cb_vid);
        AudioCallbackHandle = GCHandle.Alloc(cb_aud);
        rc = S812_RegisterCallback(cb_vid, cb_aud, devid, strmidx);
        return rc;
    }

    public static int StartCallback(int devid, int strmidx)
    {
        int rc = S812_StartCallback(devid, strmidx);
        return rc;
    }

    /// <summary>
    /// The device count arrives through the ref argument and the return value is only the status,
    /// so the count should be read only when the return value is 0.
    /// </summary>
    public static int GetNumDevices(ref int devices)
    {
        int rc = S812_GetNumDevices(ref (devices));
        return rc;
    }

    public static int Repaint(IntPtr hdc, int devid, int strmidx)
    {
        int rc = S812_Repaint(hdc, devid, strmidx);
        return rc;
    }

    /// <summary>
    /// Puts bEnable first in the public signature and then reorders the arguments to match the
    /// import, which expects devid, strmidx, bEnable.
    /// </summary>
    public static int EnableSnapshots(bool bEnable, int devid, int strmidx)
    {
        int rc = S812_EnableSnapshots(devid, strmidx, bEnable);
        return rc;
    }

    /// <summary>
    /// The public name differs from the import, which is S812_SetDShow; iDecomp is forwarded as a
    /// raw int.
    /// </summary>
    public static int SetDirectShow(int iDecomp, MID812_DSHOW dshow, int devid, int strmidx)
    {
        int rc = S812_SetDShow(iDecomp, dshow, devid, strmidx);
        return rc;
    }

    public static int GetDShow(ref int iDecomp, ref MID812_DSHOW dshow, int devid, int strmidx)
    {
        int rc = S812_GetDShow(ref (iDecomp), ref (dshow), devid, strmidx);
        return rc;
    }

    public static int FlipImage(bool bFlipH, bool bFlipV, int devid, int strmidx)
    {
        int rc = S812_SetFlipImage(bFlipH, bFlipV, devid, strmidx);
        return rc;
    }

    public static int GetFlipImage(ref bool bFlipH, ref bool bFlipV, int devid, int strmidx)
    {
        int rc = S812_GetFlipImage(ref (bFlipH), ref (bFlipV), devid, strmidx);
        return rc;
    }

    /// <summary>
    /// Unlike the other getters, nothing comes back through an out argument; the int returned is
    /// whatever S812_GetDebugErrorCode returns for this device and stream.
    /// </summary>
    public static int Error1(int devid, int strmidx)
    {
        int rc = S812_GetDebugErrorCode(devid, strmidx);
        return rc;
    }

    /// <summary>
    /// Takes no device or stream index and returns the native result directly.
    /// </summary>
    public static int Error2()
    {
        int rc = S812_GetDebugErrorCode2();
        return rc;
    }

    /// <summary>
    /// The three version parts come back through the ref arguments, while the return value is the
    /// status.
    /// </summary>
    public static int GetDLLVersion(ref int v1, ref int v2, ref int v3)
    {
        int rc = S812_GetDLLVersion(ref (v1), ref (v2), ref (v3));
        return rc;
    }

    public static int GetDriverVersion(ref int v1, ref int v2, ref int v3, ref int v4, int devid, int strmidx)
    {
        int rc = S812_GetDriverVersion(ref (v1), ref (v2), ref (v3), ref (v4), devid, strmidx);
        return rc;
    }

    /// <summary>
    /// Works at device level with no stream index; ifixed should be read against the
    /// MID812_FIXEDSTANDARD_ values.
    /// </summary>
    public static int GetFixedStandard(ref int ifixed, int devid)
    {
        int rc = S812_GetFixedStandard(ref ifixed, devid);
        return rc;
    }

    public static int SetFixedStandard(int ifixed, int devid)
    {
        int rc = S812_SetFixedStandard(ifixed, devid);
        return rc;
    }
    
    /// <summary>
    /// Forwards param unchanged; a param that already has bit 0x10000000 set acts the same as a
    /// WriteReg call.
    /// </summary>
    public static int DriverTest(Int32 param, Int32 val, Int32 devid)
    {
        int rc = 0;
        rc = S812i_DriverTest(param, val, devid);
        return rc;
    }
    
    public static int WriteReg(Int32 param, Int32 val, Int32 devid)
    {
        int rc = 0;
        // OR sets bit 28 and leaves the other bits alone; for example, param 0x24 becomes
        // 0x10000024, and a param that already has that bit set stays the same.
        param |= 0x10000000; // this is means register write
        rc = S812i_DriverTest(param, val, devid);
        return rc;
    }
    
    /// <summary>
    /// Uses its own read entry point, with no flag bit added, and returns the register value
    /// through val.
    /// </summary>
    public static int ReadReg(Int32 param, ref Int32 val, Int32 devid)
    {
        int rc = 0;
        rc = S812i_ReadReg(param, ref val, devid);
        return rc;
    }

    /// <summary>
    /// Callers normally pass ref buffer[0] together with buffer.Length; an empty array throws
    /// IndexOutOfRangeException on buffer[0] before the native call is made, and the header is
    /// passed by reference so the native side can read and write it.
    /// </summary>
    public static int GetFrame(int bufSize, ref byte pdata, ref BITMAPINFOHEADER pBMI, int devid, int strmidx)
    {
        int rc = S812_GetFrame(bufSize, ref pdata, ref pBMI, devid, strmidx);
        return rc;
    }
};
