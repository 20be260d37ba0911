/*
 * Tests the Easy Setup screen against the HART device data. Open creates the screen at a user
 * level and waits until the upload has filled the flow cutoff field. Put writes an item through
 * the item server and pumps window messages so the screen reacts. The tests check which groups and
 * fields are visible, how values convert when a unit changes, and what the Easy Setup download
 * sends, through the last data the device received per command number.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Easy Setup screen as the frame opens it: filled by the Easy Setup upload, its groups
    /// shown by operating mode, analog-input selection and output mode, a changed value sent with
    /// the Easy Setup download.
    /// </summary>
    [Collection("Screens")]
    public class EasySetupTests
    {
        /// <summary>Settings of the device (200): liquid correction, density selection, current
        /// output source, output mode, language, ext. cutoff trigger.</summary>
        private const int SETTINGS_WRITE = 201;
        private const int RANGES_WRITE = 203;
        private const int PRESETS_WRITE = 135;

        private static ScreenOpened Open(SV4USER userLevel = SV4USER.USER_LEVEL_MAINTENANCE)
        {
            ScreenOpened opened = new ScreenOpened("EasySetUp", "invoke-1", userLevel);
            // A cutoff text starting with "2.0" is taken as the sign that the upload has reached
            // the screen.
            ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtFlowCutOffLevel").DigitalText.StartsWith("2.0"), "the Easy Setup upload shown");
            return opened;
        }

        private static void Put(ScreenOpened opened, string itemName, int value)
        {
            // The write must return OK, or the test fails here instead of timing out on a later
            // wait.
            Assert.Equal(GeneralCodes.OK, opened.Server.PutUIntValue(opened.Handle(itemName), value, false));
            // Pumps window messages so the screen handles the item change before the caller waits
            // on it.
            Application.DoEvents();
        }

        [Fact]
        public void Upload_ShowsTheDevicesValues()
        {
            using (ScreenOpened opened = Open())
            {
                Assert.Equal("Liquid Mass", opened.Find<DTGLblCmbUnit>("cboProcessMode").Text);
                Assert.Equal("Pulse", opened.Find<DTGLblCmbUnit>("cboDoFunction").Text);
                Assert.Equal("998.200", opened.Find<DTGLabelTextUnit>("txtRefDensityValue").DigitalText);
                // Temperatures come from the device in the unit of its unit code (°C).
                Assert.Equal("150.000", opened.Find<DTGLabelTextUnit>("txtTempUpperRange").DigitalText);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtPulseWidth").Visible);
                // In pulse mode the pulse width is shown and the upper frequency is hidden.
                Assert.False(opened.Find<DTGLabelTextUnit>("txtUpperFrequency").Visible);
            }
        }

        [Theory]
        [InlineData(SV4USER.USER_LEVEL_BEGINNER, false)]
        [InlineData(SV4USER.USER_LEVEL_EXPERT, true)]
        public void Lists_AreEditableAtTheLevelsItsTextFieldsAre(SV4USER userLevel, bool editable)
        {
            using (ScreenOpened opened = Open(userLevel))
            {
                // The text field's inner TextBox is the reference: the lists must be editable
                // exactly when it is not read-only.
                Assert.Equal(!editable, ControlsInput.Part<TextBox>(opened.Find<DTGLabelTextUnit>("txtFlowCutOffLevel")).ReadOnly);
                Assert.Equal(editable, opened.Find<DTGLblCmbUnit>("cboProcessMode").Editable);
                // Lists that cannot be edited still show the uploaded value.
                Assert.Equal("Liquid Mass", opened.Find<DTGLblCmbUnit>("cboProcessMode").Text);
                Assert.Equal(editable, opened.Find<DTGLblCmbUnit>("cboUnitTemperature").Editable);
            }
        }

        [Fact]
        public void OperatingMode_ShowsTheGroupsOfItsMedium()
        {
            using (ScreenOpened opened = Open())
            {
                // The test waits for a field of each mode to appear before checking the rest. The
                // wait labels tie mode 11 to steam mass, 0 to liquid volume and 5 to gas standard
                // volume.
                Put(opened, "operatingMode", 11);
                ScreenOpened.WaitFor(() => opened.Find<DTGLblCmbUnit>("cboWaterSteamType").Visible, "steam mass shown");
                Assert.True(opened.Find<GroupBox>("grpCompensationSettings").Visible);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtQmaxQm").Visible);
                Assert.False(opened.Find<DTGLblCmbUnit>("cboGasRef").Visible);

                Put(opened, "operatingMode", 0);
                ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtQmaxQV").Visible, "liquid volume shown");
                Assert.False(opened.Find<GroupBox>("grpCompensationSettings").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtQmaxQm").Visible);

                // A mode without the actual volume range hides it again.
                Put(opened, "operatingMode", 5);
                ScreenOpened.WaitFor(() => opened.Find<DTGLblCmbUnit>("cboGasRef").Visible, "gas standard volume shown");
                Assert.True(opened.Find<DTGLabelTextUnit>("txtQmaxQn").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtQmaxQV").Visible);
            }
        }

        [Fact]
        public void UnitChange_RecalculatesTheShownValuesAndLimits()
        {
            using (ScreenOpened opened = Open())
            {
                // After unit code 35 is written, the upper range converts 150 °C to 150 + 273.15 =
                // 423.150 K. The limits convert likewise, from -200 ... 450 to 73.15 ... 723.15.
                Put(opened, "temperature_Obj.unit", 35);

                ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtTempUpperRange").DigitalText == "423.150", "the upper range in kelvin");
                Assert.Equal("(Min Limit : 73.15 ... Max Limit : 723.15)", opened.Find<Label>("label1").Text);
                // The lower range goes up to the upper range.
                Assert.Equal("(Min Limit : 73.15 ... Max Limit : 423.15)", opened.Find<Label>("label2").Text);
            }
        }

        [Fact]
        public void AiSelection_ShowsItsRangesOnly()
        {
            using (ScreenOpened opened = Open())
            {
                // Value 5 shows the ext. cutoff trigger and hides the temperature ranges, 1 shows
                // the pressure ranges, and 6 hides the whole range group.
                Put(opened, "aiSelection", 5);
                ScreenOpened.WaitFor(() => opened.Find<DTGLblCmbUnit>("cboAIExtCutoff").Visible, "the ext. cutoff trigger shown");
                Assert.False(opened.Find<DTGLabelTextUnit>("txtTempUpperRange").Visible);

                Put(opened, "aiSelection", 1);
                ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtPressureUpperRange").Visible, "the pressure ranges shown");
                Assert.False(opened.Find<DTGLblCmbUnit>("cboAIExtCutoff").Visible);

                Put(opened, "aiSelection", 6);
                ScreenOpened.WaitFor(() => !opened.Find<GroupBox>("grpRanges").Visible, "the ranges hidden");
            }
        }

        [Fact]
        public void Closing_LeavesTheUntouchedValuesAsTheDeviceHoldsThem()
        {
            // Releasing the screen without edits must leave the stored preset at its full value,
            // not the three-decimal text in the field.
            using (ScreenOpened opened = Open())
            {
                ((IDtmActiveXControl)opened.Screen).PrepareToRelease();
                // Not the shown 1.013.
                Assert.Equal(1.01325f, opened.GetFloat("dvPressurePresetObj.UOM_PF_value0"));
            }
        }

        [Fact]
        public void PressurePreset_LeftUntyped_KeepsTheDevicesValue_TypedIsDownloaded()
        {
            using (ScreenOpened opened = Open())
            {
                Put(opened, "operatingMode", 5);
                DTGLabelTextUnit pressure = opened.Find<DTGLabelTextUnit>("txtActualPressureValue");
                ScreenOpened.WaitFor(() => pressure.Visible, "gas standard volume shown");

                // Raising OnLeave on the inner TextBox without typing emulates focus passing
                // through the field; the stored value must stay 1.01325.
                ControlsInput.Raise(ControlsInput.Part<TextBox>(pressure), "OnLeave", EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(1.01325f, opened.GetFloat("dvPressurePresetObj.UOM_PF_value0"));

                // Typing and leaving the field is enough to start the download; no Apply is
                // clicked.
                ControlsInput.TypeAndLeave(pressure, "1.5");
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(PRESETS_WRITE) != null, "the Easy Setup download");
                // FloatOf reads the float at position 20 of the command 135 data.
                Assert.Equal(1.5f, ScreenOpened.FloatOf(opened.Device.LastWrite(PRESETS_WRITE), 20));
            }
        }

        [Fact]
        public void ChangedValue_IsDownloadedWithTheEasySetupDownload()
        {
            using (ScreenOpened opened = Open())
            {
                DTGLabelTextUnit cutOff = opened.Find<DTGLabelTextUnit>("txtFlowCutOffLevel");
                Assert.False(ControlsInput.Part<TextBox>(cutOff).ReadOnly);
                // Leaving the field triggers the download of all three commands checked below.
                ControlsInput.TypeAndLeave(cutOff, "3.5");

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(RANGES_WRITE) != null, "the Easy Setup download");
                Assert.Equal(3.5f, ScreenOpened.FloatOf(opened.Device.LastWrite(RANGES_WRITE), 8));
                // The settings command goes out with the same download, and its data is compared
                // as a whole.
                Assert.Equal(new[] { 0, 0, 0, 2, 0, 0 }, opened.Device.LastWrite(SETTINGS_WRITE));
                // The item itself holds the new value too, not only the downloaded data.
                Assert.Equal(3.5f, opened.GetFloat("QvLowCutOff"));
                // A field nobody changed goes out as the device holds it, not as shown (1.013).
                Assert.Equal(1.01325f, ScreenOpened.FloatOf(opened.Device.LastWrite(PRESETS_WRITE), 20));
            }
        }
    }
}
