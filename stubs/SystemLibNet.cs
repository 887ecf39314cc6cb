// Stand-in for the terminal's system library (SystemLibNet): model, default keys and system file
// names, read from the environment and the terminal folder instead of the device.
using System;
using System.Windows.Forms;

namespace Calib.SystemLibNet
{
    public static class Api
    {
        private const int Success = -1;
        private const int SystemNameImagerIni = 16;

        /// <summary>
        /// The model id comes from TERMINAL_MODEL; 0 and nothing filled when it is unset or not a
        /// number.
        /// </summary>
        public static int SysGetModelName(ref int modelId, ref int modelExt, ref int cety)
        {
            int model;
            if (!Int32.TryParse(Environment.GetEnvironmentVariable("TERMINAL_MODEL"), out model))
                return 0;
            modelId = model;
            return 1;
        }

        /// <summary>
        /// The three scan triggers (ids 0, 1 and 33) are the keys F1, F2 and F3.
        /// </summary>
        public static int SysGetDefaultKey(int keyId, int[] codes)
        {
            switch (keyId)
            {
                case 0: codes[0] = (int)Keys.F1; break;
                case 1: codes[0] = (int)Keys.F2; break;
                case 33: codes[0] = (int)Keys.F3; break;
                default: return 0;
            }
            return Success;
        }

        /// <summary>
        /// Id 16 names the imager's configuration file, imager.ini in the terminal folder.
        /// </summary>
        public static int SysGetSystemName(int nameId, char[] buffer)
        {
            if (nameId != SystemNameImagerIni)
                return 0;
            string name = Terminal.File("imager.ini");
            name.CopyTo(0, buffer, 0, Math.Min(name.Length, buffer.Length));
            return Success;
        }
    }
}
