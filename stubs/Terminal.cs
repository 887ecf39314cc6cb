// Stand-in for the handheld terminal: the folder that holds its device files.
using System;
using System.IO;

namespace Calib
{
    internal static class Terminal
    {
        /// <summary>
        /// TERMINAL_DIR, or the current directory when it is unset; read on every call so each
        /// run or test may point the terminal elsewhere.
        /// </summary>
        internal static string Dir
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("TERMINAL_DIR");
                return String.IsNullOrEmpty(dir) ? Directory.GetCurrentDirectory() : dir;
            }
        }

        internal static string File(string name)
        {
            return Path.GetFullPath(Path.Combine(Dir, name));
        }
    }
}
