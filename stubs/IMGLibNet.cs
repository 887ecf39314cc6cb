// Stand-in for the terminal's imager library (IMGLibNet): the codes in front of the imager are the
// lines of scans.txt in the terminal folder.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Calib.IMGLibNet
{
    public static class Api
    {
        private const int Success = 0;
        private const int Failure = 1;

        private enum State { Closed, Initialised, Connected }
        private static State state = State.Closed;
        private static bool[] ean13 = new bool[6];

        /// <summary>
        /// Asked while no code is waiting: non-zero while a scan trigger is held.
        /// </summary>
        private delegate int KeyStateCallback();

        public static int IMGInit()
        {
            if (state != State.Closed)
                return Failure;
            ean13 = new bool[6];
            state = State.Initialised;
            return Success;
        }

        public static int IMGConnect()
        {
            return Move(State.Initialised, State.Connected);
        }

        public static int IMGDisconnect()
        {
            return Move(State.Connected, State.Initialised);
        }

        public static int IMGDeinit()
        {
            return Move(State.Initialised, State.Closed);
        }

        private static int Move(State from, State to)
        {
            if (state != from)
                return Failure;
            state = to;
            return Success;
        }

        public static int IMGLoadConfigFile(string fileName)
        {
            try
            {
                File.ReadAllText(fileName);
                return Success;
            }
            catch (Exception)
            {
                return Failure;
            }
        }

        public static int IMGGetEAN13(ref bool reduced, ref bool validation, ref bool transmit, ref bool check, ref bool addOn, ref bool missCode)
        {
            reduced = ean13[0];
            validation = ean13[1];
            transmit = ean13[2];
            check = ean13[3];
            addOn = ean13[4];
            missCode = ean13[5];
            return Success;
        }

        public static int IMGSetEAN13(bool reduced, bool validation, bool transmit, bool check, bool addOn, bool missCode)
        {
            ean13 = new bool[] { reduced, validation, transmit, check, addOn, missCode };
            return Success;
        }

        /// <summary>
        /// Takes the first line off scans.txt and writes it into data in place, as the native
        /// library fills the buffer it is handed. With no line waiting it looks again while the
        /// key state callback says a trigger is held, until the timeout (ms) has passed.
        /// </summary>
        public static int IMGWaitForDecode(int timeout, string data, string codeId, string codeLength, string codeOptions, ref int bytesRead, IntPtr keyState)
        {
            bytesRead = 0;
            if (state != State.Connected)
                return Failure;
            Delegate triggerHeld = Marshal.GetDelegateForFunctionPointer(keyState, typeof(KeyStateCallback));
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            string code;
            while ((code = TakeScan()) == null)
            {
                if (Convert.ToInt32(triggerHeld.DynamicInvoke()) == 0 || DateTime.Now >= end)
                    return Failure;
                Thread.Sleep(50);
            }
            bytesRead = Math.Min(code.Length, data.Length);
            unsafe
            {
                fixed (char* buffer = data)
                {
                    for (int i = 0; i < bytesRead; i++)
                        buffer[i] = code[i];
                }
            }
            return Success;
        }

        private static string TakeScan()
        {
            string scans = Terminal.File("scans.txt");
            if (!File.Exists(scans))
                return null;
            string[] lines = File.ReadAllLines(scans);
            if (lines.Length == 0)
                return null;
            File.WriteAllLines(scans, lines.Skip(1).ToArray());
            return lines[0];
        }
    }
}
