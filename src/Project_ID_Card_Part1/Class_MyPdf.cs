using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Path help for the PDF export.
    /// </summary>
    static class Class_MyPdf
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern uint GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, uint cchBuffer);

        /// <summary>
        /// The path as the file system takes it: on Windows the short (8.3) form of an existing
        /// path, elsewhere (and whenever Windows gives no short form) the path itself.
        /// </summary>
        public static string GetShortPath(string path)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && !String.IsNullOrEmpty(path))
                {
                    StringBuilder _ShortPath = new StringBuilder(1024);
                    uint _Length = GetShortPathName(path, _ShortPath, (uint)_ShortPath.Capacity);
                    if (_Length > 0 && _Length < _ShortPath.Capacity)
                    {
                        return _ShortPath.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return path;
        }
    }
}
