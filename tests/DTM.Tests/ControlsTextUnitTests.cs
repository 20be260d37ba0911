/*
 * Tests DTGLabelTextUnit registered on a ControlsTestScreen against its own ControlsTestServer. It
 * covers the value shown in the country's culture, writing typed values, commit and discard,
 * invalid entries, a refused write, and the read-only and lock states. Each test builds a unit
 * with Register, which must succeed before anything is typed. It then types through ControlsInput
 * and checks the unit's properties, the screen's recorded states and the server's value. xUnit
 * creates a new instance for each test, so each gets fresh files, which Dispose removes.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// DTGLabelTextUnit (013) on the DTGIntermediateTextBox base, through the item server.
    /// </summary>
    public class ControlsTextUnitTests : IDisposable
    {
        private readonly ControlsTestServer server = new ControlsTestServer();
        private readonly ControlsTestScreen screen = new ControlsTestScreen();

        public void Dispose()
        {
            screen.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Binds a unit to the object, its unit caption to flowUnit and its label to "LBL_" plus
        /// the object name. It then adds the unit to the screen and registers it with the screen as
        /// its IResource.
        /// </summary>
        private DTGLabelTextUnit Register(string objectName)
        {
            DTGLabelTextUnit unit = new DTGLabelTextUnit();
            unit.Name = "txt" + objectName;
            unit.ObjectNameText = objectName;
            unit.ObjectNameUnit = "flowUnit";
            unit.LabelTextId = "LBL_" + objectName;
            // Two decimals is why flowMax's default of 12.5 shows as "12.50".
            unit.SetPrecision = 2;
            screen.Controls.Add(unit);
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)unit).Register(server.Manager, screen));
            return unit;
        }

        [Theory]
        [InlineData(1033, "12.50", "20.5")]
        [InlineData(1031, "12,50", "20,5")]
        public void ShowsValueUnitAndLabel_AndWritesTypedValue_InTheCountryCulture(int countryCode, string shown, string typed)
        {
            // The country code is set before registering, so the unit formats its first value in
            // that culture: 1033 shows 12.5 as "12.50", and 1031 shows it as "12,50".
            server.SetUInt("&&private&&CountryCode", countryCode);
            screen.Texts["LBL_flowMax"] = "Max. flow";
            DTGLabelTextUnit unit = Register("flowMax");

            Assert.Equal(shown, unit.DigitalText);
            Assert.Equal("m3/h", unit.CaptionUnit);
            Assert.Equal("Max. flow", unit.CaptionLabel);
            // Nothing has been typed yet, so the unit reports Unchanged.
            Assert.Equal(DataState.Unchanged, ((IRegUnregister)unit).ControlDataChanged());

            ControlsInput.TypeAndLeave(unit, typed);
            float value = 0;
            // The float read shows the culture-formatted text was parsed: "20,5" under 1031 still
            // stores 20.5f.
            server.Server.fncGetFloatValue(server.Handle("flowMax"), ref value);
            Assert.Equal(20.5f, value);
            // The server's text form follows the country as well, so it matches what was typed.
            Assert.Equal(typed, server.Value("flowMax"));
        }

        [Fact]
        public void TypedValueIsWritten_CommitKeepsIt_DiscardRestoresIt()
        {
            DTGLabelTextUnit unit = Register("flowMax");
            Assert.False(unit.ReadOnly);
            Assert.True(unit.RegisterStatusText);

            // Leaving the box writes the value at once. The unit marks it Modified and reports
            // that state to the screen under the object name.
            ControlsInput.TypeAndLeave(unit, "20.5");
            Assert.Equal("20.5", server.Value("flowMax"));
            Assert.Equal(ParameterIcon.Modified, unit.SetIcon);
            Assert.Equal(DataState.Modified, ((IRegUnregister)unit).ControlDataChanged());
            Assert.Equal(DataState.Modified, screen.States["flowMax"]);

            // Commit keeps 20.5 on the server and sets the icon back to Normal.
            Assert.True(((IRegUnregister)unit).CommitParameterChange());
            Assert.Equal("20.5", server.Value("flowMax"));
            Assert.Equal(ParameterIcon.Normal, unit.SetIcon);

            ControlsInput.TypeAndLeave(unit, "30");
            Assert.Equal("30", server.Value("flowMax"));
            // Discard goes back to the committed 20.5, not the description default of 12.5, and
            // shows it with two decimals.
            Assert.True(((IRegUnregister)unit).DiscardParameterChange());
            Assert.Equal("20.50", unit.DigitalText);
            Assert.Equal("20.5", server.Value("flowMax"));
            Assert.Equal(ParameterIcon.Normal, unit.SetIcon);
        }

        [Fact]
        public void InvalidEntryShowsInvalidIcon()
        {
            DTGLabelTextUnit unit = Register("flowMax");

            // The box is not left here: the icon turns Invalid while the text is still being
            // typed.
            ControlsInput.Type(unit, "1x");

            Assert.Equal(ParameterIcon.Invalid, unit.SetIcon);
            Assert.Equal(DataState.Invalid, ((IRegUnregister)unit).ControlDataChanged());
            // The Invalid icon shows as an image in the unit's picture box.
            Assert.NotNull(ControlsInput.Part<PictureBox>(unit).Image);
        }

        [Fact]
        public void UnsignedByteTakesValuesUpTo255_NegativeAndUnconvertibleEntriesAreInvalid()
        {
            DTGLabelTextUnit unit = Register("pulseWidth");

            // pulseWidth is a one-byte UNSIGNED with a Max of 255, so 200 is not flagged.
            ControlsInput.Type(unit, "200");
            Assert.NotEqual(ParameterIcon.Invalid, unit.SetIcon);
            ControlsInput.Type(unit, "-5");
            Assert.Equal(ParameterIcon.Invalid, unit.SetIcon);
            // A binary entry with a decimal separator does not convert.
            ControlsInput.Type(unit, "0b1.");
            Assert.Equal(ParameterIcon.Invalid, unit.SetIcon);
        }

        [Fact]
        public void FailedWriteRevertsToTheValueLastSetFromTheDevice()
        {
            DTGLabelTextUnit unit = Register("flowMax");
            ControlsInput.TypeAndLeave(unit, "20.5");

            // A put made directly on the server updates the shown value, and this 30 becomes the
            // value the unit falls back to.
            Assert.Equal(GeneralCodes.OK, server.Server.fncPutFloatValue(server.Handle("flowMax"), 30f));
            Assert.Equal("30.00", unit.DigitalText);
            // Above the object's maximum of 1000: the write fails.
            ControlsInput.TypeAndLeave(unit, "5000");

            // After the refused 5000, the unit shows 30.00 again rather than the typed text, and
            // the server still holds 30.
            Assert.Equal("30.00", unit.DigitalText);
            Assert.Equal("30", server.Value("flowMax"));
        }

        [Fact]
        public void UserLevelAndFdtLockDisableEditing()
        {
            // Each unit is registered after its user level is set. For flowProtected, which
            // carries FlagProtected, a beginner gets a read-only box and an expert an editable
            // one.
            server.SetUInt("&&private&&UserLevel", (int)SV4USER.USER_LEVEL_BEGINNER);
            DTGLabelTextUnit low = Register("flowProtected");
            Assert.True(low.ReadOnly);

            server.SetUInt("&&private&&UserLevel", (int)SV4USER.USER_LEVEL_EXPERT);
            DTGLabelTextUnit expert = Register("flowProtected");
            Assert.False(expert.ReadOnly);
            ControlsInput.TypeAndLeave(expert, "7");
            Assert.Equal("7", server.Value("flowProtected"));
            // flow is READ_ONLY in the description, so a direct put returns InvalidState and the
            // value stays at its default of 50.
            Assert.Equal(GeneralCodes.InvalidState, server.Server.fncPutFloatValue(server.Handle("flow"), 7f));
            Assert.Equal("50", server.Value("flow"));

            // The FDT lock disables an already registered unit, and releasing the lock enables it
            // again.
            server.SetBool("&&private_Fdt&&Locked", true);
            Assert.False(expert.Enabled);
            server.SetBool("&&private_Fdt&&Locked", false);
            Assert.True(expert.Enabled);
        }
    }
}
