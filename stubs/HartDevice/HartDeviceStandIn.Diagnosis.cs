// Stand-in for the HART field device (not the device's firmware): what the diagnosis commands do
// to the values the stand-in keeps. The diagnosis simulation (227) makes the device report the
// simulated messages instead of the measured ones, a disabled message (223) is not reported, and
// clearing the history (225 with 0) resets each message's counter, time stamp and duration.
using System;

namespace HartDevice
{
    public partial class HartDeviceStandIn
    {
        private const int DIAG_VALUES = 220;
        private const int DIAG_ENABLE = 222;
        private const int DIAG_HISTORY = 224;
        private const int DIAG_CLEAR_HISTORY = 225;
        private const int DIAG_SIMULATION = 226;

        /// <summary>Bytes of one message in the history answer; the last is its history flag.</summary>
        private const int HISTORY_BYTES = 15;

        /// <summary>
        /// The answer to a read: the diagnosis values as simulated (each set bit of the simulation
        /// byte reports message n with condition 1) and enabled; other commands as kept.
        /// </summary>
        private int[] Diagnosed(int command, int[] answer)
        {
            int[] simulation, enabled;
            if (command != DIAG_VALUES || !this.data.TryGetValue(DIAG_SIMULATION, out simulation) || !this.data.TryGetValue(DIAG_ENABLE, out enabled))
                return answer;
            for (int message = 0; message < answer.Length; message++)
            {
                if (simulation[0] != 0)
                    answer[message] = (simulation[0] >> message & 1) != 0 ? 1 : 0;
                if (message < enabled.Length && enabled[message] == 0)
                    answer[message] = 0;
            }
            return answer;
        }

        /// <summary>
        /// Clearing the history zeroes every message's history and marks it changed.
        /// </summary>
        private void DiagnosisWritten(int command, int[] request)
        {
            int[] history;
            if (command != DIAG_CLEAR_HISTORY || request.Length == 0 || request[0] != 0 || !this.data.TryGetValue(DIAG_HISTORY, out history))
                return;
            Array.Clear(history, 0, history.Length);
            for (int flag = HISTORY_BYTES - 1; flag < history.Length; flag += HISTORY_BYTES)
                history[flag] = 1;
        }
    }
}
