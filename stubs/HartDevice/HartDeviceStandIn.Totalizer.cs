// Stand-in for the HART field device: its totalizers. Not the device's firmware: the totals it keeps
// in the answers of commands 137 (Qv, Qn, Qm, energy) and 180 (net Qv, net Qn) count up by one
// second of the flow (the primary value of command 3, per hour) after each read while started,
// and commands 182-185 reset, start, stop and preset them.
using System;

namespace HartDevice
{
    public partial class HartDeviceStandIn
    {
        private const int TOTALS_READ = 137;
        private const int NET_TOTALS_READ = 180;
        private const int TOTALIZER_RESET = 182;
        private const int TOTALIZER_START = 183;
        private const int TOTALIZER_STOP = 184;
        private const int TOTALIZER_PRESET = 185;
        private const int TOTALIZER_ALL = 6;
        private const int INVALID_SELECTION = 2;

        private readonly bool[] totalizerStarted = { true, true, true, true, true, true };
        private readonly double[] totalizerPresets = new double[TOTALIZER_ALL];

        /// <summary>
        /// Answers the totalizer commands; false for any other command. Called under the lock.
        /// </summary>
        private bool TotalizerCommand(int command, int[] request, out int responseCode, out int[] responseData)
        {
            responseCode = 0;
            responseData = new int[0];
            if (command == TOTALS_READ || command == NET_TOTALS_READ)
            {
                responseData = (int[])this.data[command].Clone();
                double flow = ReadFloat(this.data[3], 5);
                for (int totalizer = 0; totalizer < TOTALIZER_ALL; totalizer++)
                {
                    if (this.totalizerStarted[totalizer] && (totalizer < 4) == (command == TOTALS_READ))
                        this.SetTotal(totalizer, this.Total(totalizer) + flow / 3600);
                }

                return true;
            }

            if (command < TOTALIZER_RESET || command > TOTALIZER_PRESET)
                return false;
            int selected = request.Length > 0 ? request[0] : -1;
            bool presetValue = command == TOTALIZER_PRESET && selected != TOTALIZER_ALL;
            if (selected < 0 || (presetValue && request.Length < 9))
                responseCode = TOO_FEW_DATA_BYTES;
            else if (selected > TOTALIZER_ALL)
                responseCode = INVALID_SELECTION;
            if (responseCode != 0)
                return true;

            // The preset value comes as a double, least significant byte first.
            if (presetValue)
            {
                byte[] bytes = new byte[8];
                for (int i = 0; i < 8; i++)
                    bytes[i] = (byte)request[1 + i];
                this.totalizerPresets[selected] = BitConverter.ToDouble(bytes, 0);
            }

            for (int totalizer = 0; totalizer < TOTALIZER_ALL; totalizer++)
            {
                if (selected != TOTALIZER_ALL && selected != totalizer)
                    continue;
                if (command == TOTALIZER_RESET)
                    this.SetTotal(totalizer, 0);
                else if (command == TOTALIZER_PRESET)
                    this.SetTotal(totalizer, this.totalizerPresets[totalizer]);
                else
                    this.totalizerStarted[totalizer] = command == TOTALIZER_START;
            }

            this.lastWrites[command] = (int[])request.Clone();
            Console.WriteLine("HART device stand-in: command " + command + " written: " + string.Join(" ", Array.ConvertAll(request, b => b.ToString())));
            responseData = (int[])request.Clone();
            return true;
        }

        private double Total(int totalizer)
        {
            return totalizer < 4 ? ReadFloat(this.data[TOTALS_READ], 4 * totalizer) : ReadFloat(this.data[NET_TOTALS_READ], 4 * (totalizer - 4));
        }

        private void SetTotal(int totalizer, double value)
        {
            byte[] bytes = BitConverter.GetBytes((float)value);
            int[] target = totalizer < 4 ? this.data[TOTALS_READ] : this.data[NET_TOTALS_READ];
            int offset = totalizer < 4 ? 4 * totalizer : 4 * (totalizer - 4);
            for (int i = 0; i < 4; i++)
                target[offset + i] = bytes[3 - i];
        }

        /// <summary>A float of the data, most significant byte first.</summary>
        private static double ReadFloat(int[] bytes, int offset)
        {
            return BitConverter.ToSingle(new[] { (byte)bytes[offset + 3], (byte)bytes[offset + 2], (byte)bytes[offset + 1], (byte)bytes[offset] }, 0);
        }
    }
}
