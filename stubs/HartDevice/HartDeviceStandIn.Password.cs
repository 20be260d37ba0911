// Stand-in for the HART field device: its service and internal RTD passwords. Not the device's
// firmware: a password write (256 service code, 257 internal RTD password) is compared with the
// code the stand-in holds; the right one is answered with response code 0 and the status byte's
// configuration changed bit, a wrong one with response code 16 (access restricted).
using System;
using System.Text;

namespace HartDevice
{
    public partial class HartDeviceStandIn
    {
        private const int SERVICE_PASSWORD_WRITE = 256;
        private const int RTD_PASSWORD_WRITE = 257;
        private const int ACCESS_RESTRICTED = 16;
        private const int CONFIGURATION_CHANGED = 0x40;

        /// <summary>The service code the device holds.</summary>
        public const string SERVICE_CODE = "VT5SERV";

        /// <summary>The internal RTD password the device holds.</summary>
        public const string RTD_CODE = "VT5RTD";

        /// <summary>
        /// Answers the password writes; false for any other command. Called under the lock.
        /// </summary>
        private bool PasswordCommand(int command, int[] request, ref int deviceStatus, out int responseCode)
        {
            responseCode = 0;
            if (command != SERVICE_PASSWORD_WRITE && command != RTD_PASSWORD_WRITE)
                return false;
            StringBuilder text = new StringBuilder();
            foreach (int b in request)
                text.Append((char)b);
            string code = text.ToString().TrimEnd('\0', ' ');
            Console.WriteLine("HART device stand-in: command " + command + " written: " + string.Join(" ", Array.ConvertAll(request, b => b.ToString())));
            if (code == (command == SERVICE_PASSWORD_WRITE ? SERVICE_CODE : RTD_CODE))
                deviceStatus |= CONFIGURATION_CHANGED;
            else
                responseCode = ACCESS_RESTRICTED;
            return true;
        }
    }
}
