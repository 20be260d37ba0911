/*
 * Tests each always-view job on a DTM that the frame has started. A new AlwaysViewStartedDtm is
 * built for every test and disposed afterwards, so every test begins offline with default values.
 * The tests cover connection state and menus, sequences, temperature-unit recalculation, frame
 * language, user level, frame lock, tag and descriptor mirroring, and response-code texts. Most
 * jobs are checked by subscribing to an always-view event, driving the frame or a device object
 * through the fixture, and then asserting on both the event log and the always-view's properties.
 * Tests in the "AlwaysView" collection never run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The always-view's jobs, one test a job, through the DTM as the frame starts it.
    /// </summary>
    [Collection("AlwaysView")]
    public class AlwaysViewJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one test-class instance per test, so each test gets its own fixture and
        /// starts disconnected.
        /// </summary>
        private readonly AlwaysViewStartedDtm _started = new AlwaysViewStartedDtm();

        /// <summary>
        /// Releases the started DTM so that the next test's fixture starts from scratch.
        /// </summary>
        public void Dispose()
        {
            _started.Dispose();
        }

        [Fact]
        public void Connect_SetsConnectionState_AndTheConnectDependentMenus()
        {
            // Before Connect, the connect-dependent menus are off, and About is active without any
            // connection.
            Assert.False(_started.AlwaysView.IsConnected);
            Assert.False(_started.AlwaysView.IsCommunicationSet());
            Assert.False(_started.MenuActive("Disconnect"));
            Assert.False(_started.MenuActive("LoadFromDevice"));
            Assert.True(_started.MenuActive("About"));

            _started.Connect();

            // IsConnected is true right after Connect returns, but the menus follow later, so they
            // are polled for.
            Assert.True(_started.AlwaysView.IsConnected);
            // The always-view sets the menus as it is told of the connection, after the item server's Connect menu.
            AlwaysViewStartedDtm.WaitFor(() => _started.AlwaysView.IsCommunicationSet() && _started.MenuActive("Disconnect")
                && _started.MenuActive("LoadFromDevice") && _started.MenuActive("Diagnosis"), "the connect menus active");
            Assert.True(_started.MenuActive("About"));
        }

        [Fact]
        public void Sequences_AreRefusedOffline_AndStartedAndForcedOnline()
        {
            // Offline, both starting and forcing a sequence return something other than Success.
            Assert.NotEqual(GeneralCodes.Success, _started.AlwaysView.StartSequence("Upload"));
            Assert.NotEqual(GeneralCodes.Success, _started.AlwaysView.ForceSequence("Upload"));

            _started.Connect();

            // The same calls succeed once connected, both for Upload and for the forced
            // Identify_Upload.
            Assert.Equal(GeneralCodes.Success, _started.AlwaysView.StartSequence("Upload"));
            Assert.Equal(GeneralCodes.Success, _started.AlwaysView.ForceSequence("Identify_Upload"));
        }

        [Fact]
        public void TemperatureUnitChange_RecalculatesValuesAndLimits_AndTellsTheScreens()
        {
            // The preset is an absolute temperature and the offset is a difference, so a unit
            // change treats them differently.
            const string preset = "temperaturePreset_Obj.UOM_PF_value0";
            const string offset = "temperatureOffsetCorrect_Obj.UOM_PF_value_0";
            List<string> updated = new List<string>();
            _started.AlwaysView.OnValuesUpdatedAfterUnitIsChanged += (sender, e) => updated.Add(e.AffectedObjectName);
            // Both values are written while unit 35 is set, and the preset's upper limit is read
            // in that unit for comparison.
            Assert.Equal(GeneralCodes.Success, _started.Put("temperature_Obj.unit", "35"));
            Assert.Equal(GeneralCodes.Success, _started.Put(preset, "293.15"));
            Assert.Equal(GeneralCodes.Success, _started.Put(offset, "1.5"));
            float maxInKelvin = _started.GetFloat("&&CurrentLimitMax&&" + preset);
            // Clearing the list here means only notifications raised by the unit change below are
            // checked.
            updated.Clear();

            // Switching to unit 32 converts the preset from 293.15 to 20, that is, 293.15 −
            // 273.15.
            Assert.Equal(GeneralCodes.Success, _started.Put("temperature_Obj.unit", "32"));

            Assert.Equal(20f, _started.GetFloat(preset), 2);
            // The limit moves by the same 273.15 as the value.
            Assert.Equal(maxInKelvin - 273.15f, _started.GetFloat("&&CurrentLimitMax&&" + preset), 2);
            // An offset is a difference: 1.5 K is 1.5 °C, within the same ±50 limits.
            Assert.Equal(1.5f, _started.GetFloat(offset), 2);
            Assert.Equal(50f, _started.GetFloat("&&CurrentLimitMax&&" + offset), 2);
            // The screens are told which object was recalculated through
            // OnValuesUpdatedAfterUnitIsChanged.
            Assert.Contains(preset, updated);
        }

        [Fact]
        public void FrameLanguage_ReachesACultureChangedSubscriber()
        {
            List<int> countryCodes = new List<int>();
            // Records the country code carried by each culture-changed event.
            _started.AlwaysView.OnCultureChanged += (sender, e) => countryCodes.Add(e.CountryCode());

            // The frame's language identifier 1031 is passed to the always-view.
            Assert.True(_started.FdtDtm.SetLanguage(1031));

            // Exactly one event fires, and the always-view's country code and culture both match
            // identifier 1031.
            Assert.Equal(new[] { 1031 }, countryCodes);
            Assert.Equal(1031, _started.AlwaysView.GetCountryCode);
            Assert.Equal(new CultureInfo(1031).Name, _started.AlwaysView.CurrentFrameCulture.Name);
        }

        [Fact]
        public void FrameUserLevel_ReachesTheAlwaysView_WithAnEvent()
        {
            int updates = 0;
            _started.AlwaysView.UserLevelUpdate += (sender, e) => updates++;

            // Frame user level 2 raises one UserLevelUpdate and becomes USER_LEVEL_EXPERT.
            Assert.True(_started.FdtDtm.Config(2));

            Assert.Equal(1, updates);
            Assert.Equal(SV4USER.USER_LEVEL_EXPERT, _started.AlwaysView.UserLevel);
        }

        [Fact]
        public void FrameLock_ReachesTheAlwaysView_WithAnEvent()
        {
            List<int> states = new List<int>();
            _started.AlwaysView.FDTLockStatus += (sender, e) => states.Add(e.GetValue);

            // Each lock change raises one event: 1 for locked, 0 for unlocked.
            Assert.True(_started.FdtDtm.SetLocked(true));
            Assert.True(_started.AlwaysView.GetFDTLockStatus);
            Assert.True(_started.FdtDtm.SetLocked(false));

            Assert.False(_started.AlwaysView.GetFDTLockStatus);
            Assert.Equal(new[] { 1, 0 }, states);
        }

        [Fact]
        public void TagAndDescriptor_FollowBetweenDeviceObjectAndFrameItem()
        {
            // A tag written to the device object shows up in the frame item; the read-back is
            // trimmed before comparing.
            Assert.Equal(GeneralCodes.Success, _started.Put("tag", "FT101"));
            Assert.Equal("FT101", _started.GetString("&&private_PM&&TagName").Trim());

            // The mirroring also works in reverse, and the lower-case frame tag reaches the device
            // object in upper case.
            Assert.Equal(GeneralCodes.Success, _started.Put("&&private_PM&&TagName", "ft202"));
            Assert.Equal("FT202", _started.GetString("tag").Trim());

            Assert.Equal(GeneralCodes.Success, _started.Put("descriptor", "STEAM LINE"));
            Assert.Equal("STEAM LINE", _started.GetString("&&private_PM&&Descriptor").Trim());
        }

        [Fact]
        public void ResponseCodeText_ComesFromTheResponseCodeFile()
        {
            Assert.NotNull(_started.AlwaysView.ResCodeReader);

            // Texts are looked up by the pair 2600 plus code; an unknown code such as 99 gives an
            // empty string.
            Assert.Equal("Unknown pressure unit", _started.AlwaysView.ResCodeReader.GetDescription(2600, 1));
            Assert.Equal("Gas composition out of range", _started.AlwaysView.ResCodeReader.GetDescription(2600, 6));
            Assert.Equal(string.Empty, _started.AlwaysView.ResCodeReader.GetDescription(2600, 99));
        }
    }
}
