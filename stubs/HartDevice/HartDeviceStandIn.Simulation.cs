// Stand-in for the HART field device (not the device's firmware): its simulation. While the
// simulation mode written with command 146 is on, the process values it answers with command 3
// (loop current, PV, SV, TV, QV) and command 2 (loop current, percent of range) follow the
// simulated value written with commands 146 and 211; mode 0 gives the kept values back.
using System;

namespace HartDevice
{
    public partial class HartDeviceStandIn
    {
        private const int READ_SIMULATION_MODE = 145;
        private const int READ_SIMULATED_VALUES = 210;
        private const int READ_ASSIGNMENTS = 50;
        private const int READ_UPPER_RANGES = 147;

        // Device variable codes of the PV/SV/TV/QV assignment (command 50).
        private const int VARIABLE_QV = 0;
        private const int VARIABLE_QM = 2;
        private const int VARIABLE_TEMPERATURE = 4;

        /// <summary>
        /// Puts the simulated value into the answer of command 3 or 2 while a simulation mode is on.
        /// </summary>
        private void Simulate(int command, int[] answer)
        {
            if (command != 3 && command != 2)
                return;
            int[] mode = this.Stored(READ_SIMULATION_MODE, 9);
            int[] values = this.Stored(READ_SIMULATED_VALUES, 41);
            int[] ranges = this.Stored(READ_UPPER_RANGES, 12);
            switch (mode[0])
            {
                case 1:
                    this.SimulateVariable(answer, command, VARIABLE_QV, FloatAt(mode, 1));
                    break;
                case 2:
                    this.SimulateVariable(answer, command, VARIABLE_QV, FloatAt(values, 0) * FloatAt(ranges, 0) / 100);
                    break;
                case 3:
                    this.SimulateVariable(answer, command, VARIABLE_QM, FloatAt(mode, 5));
                    break;
                case 4:
                    this.SimulateVariable(answer, command, VARIABLE_QM, FloatAt(values, 4) * FloatAt(ranges, 8) / 100);
                    break;
                case 5:
                    this.SimulateVariable(answer, command, VARIABLE_TEMPERATURE, FloatAt(values, 8));
                    break;
                case 7:
                    float current = FloatAt(values, 16);
                    PutFloat(answer, 0, current);
                    if (command == 2 && answer.Length >= 8)
                        PutFloat(answer, 4, (current - 4) / 16 * 100);
                    break;
            }
        }

        /// <summary>The simulated value goes to each of PV, SV, TV, QV assigned the variable.</summary>
        private void SimulateVariable(int[] answer, int command, int variable, float value)
        {
            if (command != 3)
                return;
            int[] assignments = this.Stored(READ_ASSIGNMENTS, 4);
            for (int slot = 0; slot < 4; slot++)
            {
                if (assignments[slot] == variable && answer.Length >= 9 + slot * 5)
                    PutFloat(answer, 5 + slot * 5, value);
            }
        }

        private int[] Stored(int readCommand, int length)
        {
            int[] stored;
            return this.data.TryGetValue(readCommand, out stored) && stored.Length >= length ? stored : new int[length];
        }

        private static float FloatAt(int[] bytes, int offset)
        {
            byte[] value = { (byte)bytes[offset + 3], (byte)bytes[offset + 2], (byte)bytes[offset + 1], (byte)bytes[offset] };
            return BitConverter.ToSingle(value, 0);
        }

        private static void PutFloat(int[] bytes, int offset, float value)
        {
            byte[] value4 = BitConverter.GetBytes(value);
            for (int i = 0; i < 4; i++)
                bytes[offset + i] = value4[3 - i];
        }
    }
}
