using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Parameterize's From device: the values shown are the device's, in the unit of its unit code.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizeUnitsTests
    {
        [Fact]
        public void FromDevice_ShowsTheDevicesTemperatureInDegreesCelsius_AndLeavesNothingModified()
        {
            AnsweringDlg dlg = null;
            // The device's reference temperature 21.5 (its unit code 32, °C).
            using (ParameterizeOpened opened = new ParameterizeOpened(device =>
            {
                int[] data = device.Transact(134, new int[0]);
                byte[] value = BitConverter.GetBytes(21.5f);
                for (int index = 0; index < 4; index++)
                    data[36 + index] = value[3 - index];
                device.Transact(135, data);
            }))
            {
                dlg = ScreenOpened.Answer(opened.Screen, DialogResult.No);
                opened.Click("Device Setup");
                opened.ClickHeader("From device");

                DTGLabelTextUnit refTemperature = opened.FindOn<DTGLabelTextUnit>("deviceSetup1", "txtRefTemperatureValue");
                ScreenOpened.WaitFor(() => refTemperature.DigitalText == "21.5", "the device's reference temperature");
                Assert.Equal(21.5f, opened.GetFloat("refTemperatureObj.UOM_PF_value0"));
                Assert.Equal(DataState.Unchanged, opened.Find<DTGCtrlItemHandler>("dtgCtrlItemHandler1").ControlDataModifiedStatus());
            }

            // Closing asked nothing: no value differs from the device's.
            Assert.Empty(dlg.Questions);
        }
    }
}
