/*
 * Builds the list of screen resolutions offered for one monitor by asking Windows, through the
 * user32 EnumDisplaySettings call, for each display mode of that device and keeping only 32-bit
 * modes whose width and height appear as a row of the static aDogfightRes table. Results are
 * strings of the form "WxH" in the order the driver reports them. FindResolutionIndex takes such a
 * list plus a width and height, rebuilds the same string and returns its position, so both methods
 * must keep the identical format.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows;
namespace Dogfight_1942_Launcher
{
    public class ScreenResolution
    {
        // device mode

        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int ENUM_REGISTRY_SETTINGS = -2;

        // structures and enumerations

        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/gdi/devcons_0kf7.asp
        public struct DEVMODE
        {
            /// <summary>
            /// Field order and sizes mirror the native DEVMODE layout that EnumDisplaySettings
            /// fills by reference; the two name fields are marshalled as inline buffers of 32
            /// characters, so reordering or retyping any field shifts every later one.
            /// </summary>
            private const int CCHDEVICENAME = 32;
            private const int CCHFORMNAME = 32;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            /// <summary>
            /// Position, orientation and fixed-output fields take the display form of the native
            /// structure's printer/display union.
            /// </summary>
            public int dmPositionX;
            public int dmPositionY;
            public ScreenOrientation dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        };

        // methods

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

        /// <summary>
        /// iScreenID indexes Screen.AllScreens, so a value outside 0 to count - 1 throws
        /// IndexOutOfRangeException. Mode numbers count up from 0 until EnumDisplaySettings returns
        /// false, and the same DEVMODE is refilled on each call.
        /// </summary>
        public static StringCollection GetAvailableScreenResolutions(int iScreenID)
        {
            StringCollection screenResolutions = new StringCollection();

            // get and store all supported screen resolutions

            DEVMODE vDevMode = new DEVMODE();
            int i = 0;
            int iOldPelsWidth = 0;
            int iOldPelsHeight = 0;
            while (EnumDisplaySettings(Screen.AllScreens[iScreenID].DeviceName, i++, ref vDevMode))
            {
                // Modes with any other colour depth are ignored and leave the previous-resolution
                // values unchanged.
                if (vDevMode.dmBitsPerPel == 32)
                {
                    // skip modes repeating the previous resolution
                    if (iOldPelsWidth != vDevMode.dmPelsWidth || iOldPelsHeight != vDevMode.dmPelsHeight)
                    {
                        // Only a repeat of the immediately preceding 32-bit mode is skipped; a
                        // resolution that comes back later, not adjacently, is tested and added
                        // again.
                        int iFindedWidth = 0;
                        int iFindedHeight = 0;
                        bool bIsWidth = true;
                        // foreach over a two-dimensional array walks it row by row, so values
                        // alternate width, height and bIsWidth pairs them. For a 1280x1024 mode
                        // the loop passes nine rows, matches the tenth, adds "1280x1024" and
                        // breaks.
                        foreach (int iRes in aDogfightRes)
                        {
                            if (bIsWidth)
                            {
                                iFindedWidth = iRes;
                            }
                            else
                            {
                                iFindedHeight = iRes;

                                // proceed finded resolution
                               if (vDevMode.dmPelsWidth == iFindedWidth && vDevMode.dmPelsHeight == iFindedHeight)
                               {
                                   screenResolutions.Add((vDevMode.dmPelsWidth).ToString() + "x" + (vDevMode.dmPelsHeight).ToString());
                                   break;
                               }
                            }
                            bIsWidth = !bIsWidth;
                        }
                    }
                    // Updated after every 32-bit mode, listed or not, so the repeat check always
                    // compares against the last 32-bit mode seen.
                    iOldPelsWidth = vDevMode.dmPelsWidth;
                    iOldPelsHeight = vDevMode.dmPelsHeight;
                }
            }
            foreach (string sRes in screenResolutions)
            {
                // Echoes the final list to the console before returning it.
                Console.WriteLine(sRes);
            }
            return screenResolutions;
        }

        /// <summary>
        /// Returns the zero-based position of the "XxY" string built from iResX and iResY, compared
        /// ordinally. A missing entry also yields 0, the same as a match in the first slot, so the
        /// first entry acts as fallback; for example 1920, 1080 against {"1280x720", "1920x1080"}
        /// returns 1. A null collection throws when foreach starts.
        /// </summary>
        public static int FindResolutionIndex(StringCollection sResolutions, int iResX, int iResY)
        {
            int iIndex = 0;

            string sSearchResolution = iResX.ToString() + "x" + iResY.ToString();

            foreach (string sResolution in sResolutions)
            {
                if (sSearchResolution.Equals(sResolution))
                    return iIndex;

                iIndex++;
            }

            return 0;
        }


        // List of supported resolutions: Classic 4:3, 5:4, Widescreen 16:9 and 16:10
        static int[,] aDogfightRes = {  { 640,   480},   // 4:3   1 
                                       { 800,   600},   // 4:3   2
                                       {1024,   600},   // 16:10 3
                                       {1024,   768},   // 4:3   4
                                       {1152,   864},   // 4:3   5
                                       {1280,   720},   // 16:9  6
                                       {1280,   768},   // 16:10 7
                                       {1280,   800},   // 16:10 8
                                       {1280,   960},   // 4:3   9
                                       {1280,  1024},   // 5:4   10
                                       {1360,   768},   // 16:9  11
                                       {1366,   768},   // 16:9  12
                                       {1400,  1050},   // 4:3   13
                                       {1440,   900},   // 16:10 14
                                       {1600,   900},   // 16:9  15
                                       {1600,  1200},   // 4:3   16
                                       {1680,  1050},   // 16:10 17
                                       {1920,   1080},  // 16:9  18
                                       {1920,   1200},  // 16:10 19
                                       {2048,   1152},  // 16:9  20
                                       {2560,   1440},  // 16:9  21
                                       {2560,   1600} };// 16:10 22
    }
}
