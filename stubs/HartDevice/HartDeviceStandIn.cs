// Stand-in for the HART field device (the vortex/swirl flow meter), in-process. It is not the
// device's firmware: it answers each command with a response code, a status byte and data, keeps
// what it is written so an upload after a download gives it back, prints each write it receives
// on the console, and starts from HartDeviceData.xml beside this assembly. The item server uses
// it when the environment variable DTM500_HART_DEVICE is "HartDevice.HartDeviceStandIn, HartDevice".
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace HartDevice
{
    /// <summary>
    /// Answers HART commands from a table of command data.
    /// </summary>
    public partial class HartDeviceStandIn : IHartDevice
    {
        /// <summary>Response code of a command the device does not know.</summary>
        public const int COMMAND_NOT_IMPLEMENTED = 64;

        /// <summary>Response code of a write with fewer data bytes than the command holds.</summary>
        public const int TOO_FEW_DATA_BYTES = 5;

        private const string DATA_FILE = "HartDeviceData.xml";

        private readonly object sync = new object();
        private readonly Dictionary<int, int[]> data = new Dictionary<int, int[]>();
        private readonly Dictionary<int, int> writeTargets = new Dictionary<int, int>();
        private readonly Dictionary<int, int> forcedResponseCodes = new Dictionary<int, int>();
        private readonly Dictionary<int, int[]> lastWrites = new Dictionary<int, int[]>();
        private int deviceStatus;

        /// <summary>
        /// Starts from HartDeviceData.xml beside this assembly (its original place, not a shadow copy).
        /// </summary>
        public HartDeviceStandIn()
            : this(Path.Combine(Path.GetDirectoryName(new Uri(typeof(HartDeviceStandIn).Assembly.CodeBase).LocalPath), DATA_FILE))
        {
        }

        /// <summary>
        /// Starts from the given data file.
        /// </summary>
        public HartDeviceStandIn(string dataFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(dataFile);
            this.deviceStatus = ParseInt(document.DocumentElement.GetAttribute("DeviceStatus"));
            foreach (XmlElement command in document.DocumentElement.SelectNodes("Command"))
            {
                int[] bytes = ParseBytes(command.GetAttribute("Data"));
                string number = command.GetAttribute("Number");
                string write = command.GetAttribute("Write");
                int key = number.Length > 0 ? ParseInt(number) : -1 - ParseInt(write);
                this.data[key] = bytes;
                if (write.Length > 0)
                    this.writeTargets[ParseInt(write)] = key;
            }
        }

        /// <summary>
        /// Makes the device answer a command with the given response code and no data; 0 restores
        /// the normal answer.
        /// </summary>
        public void SetResponseCode(int command, int responseCode)
        {
            lock (this.sync)
            {
                if (responseCode == 0)
                    this.forcedResponseCodes.Remove(command);
                else
                    this.forcedResponseCodes[command] = responseCode;
            }
        }

        /// <summary>
        /// The request data of the last write with the given command, or null when none came.
        /// </summary>
        public int[] LastWrite(int writeCommand)
        {
            lock (this.sync)
            {
                int[] request;
                return this.lastWrites.TryGetValue(writeCommand, out request) ? (int[])request.Clone() : null;
            }
        }

        public bool Transact(int command, int[] requestData, out int responseCode, out int deviceStatus, out int[] responseData)
        {
            int[] request = requestData ?? new int[0];
            lock (this.sync)
            {
                deviceStatus = this.deviceStatus;
                responseData = new int[0];
                if (this.forcedResponseCodes.TryGetValue(command, out responseCode))
                    return true;
                if (this.TotalizerCommand(command, request, out responseCode, out responseData))
                    return true;
                if (this.PasswordCommand(command, request, ref deviceStatus, out responseCode))
                    return true;

                int target;
                int[] stored;
                if (this.writeTargets.TryGetValue(command, out target))
                {
                    stored = this.data[target];
                    if (request.Length < stored.Length)
                    {
                        responseCode = TOO_FEW_DATA_BYTES;
                        return true;
                    }

                    int[] written = new int[Math.Max(stored.Length, request.Length)];
                    Array.Copy(request, written, request.Length);
                    this.data[target] = target < 0 ? written : Truncate(written, stored.Length);
                    this.lastWrites[command] = (int[])request.Clone();
                    this.DiagnosisWritten(command, request);
                    Console.WriteLine("HART device stand-in: command " + command + " written: " + string.Join(" ", Array.ConvertAll(request, b => b.ToString())));
                    responseCode = 0;
                    responseData = (int[])request.Clone();
                    return true;
                }

                if (this.data.TryGetValue(command, out stored))
                {
                    responseCode = 0;
                    responseData = this.Diagnosed(command, (int[])stored.Clone());
                    this.Simulate(command, responseData);
                    return true;
                }

                responseCode = COMMAND_NOT_IMPLEMENTED;
                return true;
            }
        }

        private static int[] Truncate(int[] bytes, int length)
        {
            int[] result = new int[length];
            Array.Copy(bytes, result, length);
            return result;
        }

        private static int ParseInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private static int[] ParseBytes(string text)
        {
            List<int> bytes = new List<int>();
            foreach (string part in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                bytes.Add(ParseInt(part) & 0xFF);
            return bytes.ToArray();
        }
    }
}
