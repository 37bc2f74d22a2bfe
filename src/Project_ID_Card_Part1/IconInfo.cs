/*
 * Holds an icon flag, a hotspot and two bitmap handles, in the field order of Win32 ICONINFO.
 */
using System;

namespace Project_ID_Card_Part1
{
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
