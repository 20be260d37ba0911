using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The field device as the applet sees it: one HART command in, one answer out.
    /// </summary>
    public interface IHartDevice
    {
        /// <summary>
        /// Sends one command with its request data. Returns false when the device does not answer;
        /// otherwise the answer's response code, device status byte and data bytes.
        /// </summary>
        bool Transact(int command, int[] requestData, out int responseCode, out int deviceStatus, out int[] responseData);
    }

    /// <summary>
    /// Creates the device the applet talks to from the setting that names its type
    /// ("Namespace.Type, Assembly") in the environment variable DTM500_HART_DEVICE.
    /// </summary>
    public static class HartDeviceFactory
    {
        public const string SettingName = "DTM500_HART_DEVICE";

        public static IHartDevice FromSettings()
        {
            string typeName = Environment.GetEnvironmentVariable(SettingName);
            if (string.IsNullOrEmpty(typeName))
                return null;

            Type deviceType = Type.GetType(typeName, false);
            if (deviceType == null || !typeof(IHartDevice).IsAssignableFrom(deviceType))
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("HartDeviceFactory", Severity.Error, "Device type not found: " + typeName);
                return null;
            }

            return (IHartDevice)Activator.CreateInstance(deviceType);
        }
    }
}
