/*
 * Checks that the combo box and check box controls, once registered against the item server, show
 * item values, write user changes back, and react to limit, connection and lock items. xUnit
 * builds a new instance for each test, so each test gets its own server and screen. The
 * constructor supplies the screen texts that enumeration entries and tool tip ids resolve to. The
 * helpers add a control to the screen and then register it. Tests then drive items through the
 * server and read the control, or act on the control and read the item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// DTGLblCmbUnit (012) and DTGCheckBox (006) on their intermediate bases, through the item server.
    /// </summary>
    public class ControlsComboCheckTests : IDisposable
    {
        private readonly ControlsTestServer server = new ControlsTestServer();
        private readonly ControlsTestScreen screen = new ControlsTestScreen();

        public ControlsComboCheckTests()
        {
            screen.Texts["MODE_LIQUID"] = "Liquid";
            screen.Texts["MODE_GAS"] = "Gas";
            screen.Texts["MODE_STEAM"] = "Steam";
            screen.Texts["TIP_CUTOFF"] = "Low flow cut-off";
            // Set in the constructor so the expert level is already in place when any control in a
            // test registers.
            server.SetUInt("&&private&&UserLevel", (int)SV4USER.USER_LEVEL_EXPERT);
        }

        public void Dispose()
        {
            screen.Dispose();
            server.Dispose();
        }

        private void SetLimits(params int[] shown)
        {
            // Writes one flag per enumeration entry of mode to its limit item; a 0 hides that
            // entry. For example, 1, 0, 1 leaves only Liquid and Steam. Tests call it before
            // RegisterCombo.
            server.Server.fncPutOctetsValue(server.Handle("&&ObjectLimit&&mode"), ref shown);
        }

        private DTGLblCmbUnit RegisterCombo(int cycleTime = 0)
        {
            DTGLblCmbUnit combo = new DTGLblCmbUnit();
            combo.Name = "cboMode";
            combo.ObjectNameCombo = "mode";
            combo.ObjectNameUnit = "";
            combo.CycleTimeCombo = cycleTime;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            screen.Controls.Add(combo);
            // Asserting OK here fails a test at setup when registration fails, not later at a
            // confusing value check.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)combo).Register(server.Manager, screen));
            return combo;
        }

        private DTGCheckBox RegisterCheckBox(string objectName, int cycleTime = 0)
        {
            DTGCheckBox check = new DTGCheckBox();
            check.Name = "chk" + objectName;
            check.ObjectNameCheck = objectName;
            check.CycleTimeCheck = cycleTime;
            check.RegisterStatus = true;
            // Given a text id, not a text; the tool tip test shows the id kept here and the
            // resolved text on the base control.
            check.ToolTipText = "TIP_CUTOFF";
            screen.Controls.Add(check);
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)check).Register(server.Manager, screen));
            return check;
        }

        private static void Click(DTGCheckBox check)
        {
            // Raises OnClick on the inner CheckBox part, so the control's own click handling runs
            // as it would for a user's click.
            ControlsInput.Raise(ControlsInput.Part<CheckBox>(check), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void Combo_FillsFromEnumeration_SelectingWrites()
        {
            int[] limits = null;
            server.Server.fncGetOctetsValue(server.Handle("&&ObjectLimit&&mode"), ref limits);
            // With no limits written, all three entries of mode are allowed.
            Assert.Equal(new[] { 1, 1, 1 }, limits);
            DTGLblCmbUnit combo = RegisterCombo();

            Assert.Equal(new[] { "Liquid", "Gas", "Steam" }, combo.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            // The control shows Gas from the item's starting value; entries appear in enumeration
            // order, resolved through screen.Texts.
            Assert.Equal("Gas", combo.Text);

            combo.SelectedIndex = 2;
            // Selecting position 2 of the full list writes the value 2.
            Assert.Equal("2", server.Value("mode"));
        }

        [Fact]
        public void Combo_LimitsHideEntries()
        {
            SetLimits(1, 0, 1);
            DTGLblCmbUnit combo = RegisterCombo();

            Assert.Equal(new[] { "Liquid", "Steam" }, combo.Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        [Fact]
        public void CheckBox_ShowsAndWritesBoolean()
        {
            // Written before registering, so the box is checked from the item's value at
            // registration.
            server.SetBool("lowFlowCutOff", true);
            DTGCheckBox check = RegisterCheckBox("lowFlowCutOff");
            Assert.True(check.Checked);

            Click(check);
            Assert.False(check.Checked);
            bool value = true;
            // Preset to true, so reading false proves the click overwrote the item.
            server.Server.fncGetBooleanValue(server.Handle("lowFlowCutOff"), ref value);
            Assert.False(value);
        }

        [Fact]
        public void CheckBox_ShowsAndWritesBitMaskedItem()
        {
            DTGCheckBox check = RegisterCheckBox("alarmBit");
            Assert.False(check.Checked);

            Click(check);
            Assert.True(check.Checked);
            // One click on an unchecked box leaves the item reading as 1.
            Assert.Equal("1", server.Value("alarmBit"));
        }

        [Fact]
        public void CheckBox_ToolTipGoesToTheBase_IdIsKept()
        {
            DTGCheckBox check = RegisterCheckBox("lowFlowCutOff");

            Assert.Equal("TIP_CUTOFF", check.ToolTipText);
            // The cast reaches the intermediate base, whose ToolTipText holds the resolved text,
            // not the id.
            Assert.Equal("Low flow cut-off", ((DTGIntermediateCheckBox.DTGIntermediateCheckBox)check).ToolTipText);
            // Refreshing the resource strings resolves the id again and gives the same text.
            Assert.True(((IRegUnregister)check).RefreshResourceString());
            Assert.Equal("Low flow cut-off", ((DTGIntermediateCheckBox.DTGIntermediateCheckBox)check).ToolTipText);
        }

        [Fact]
        public void Combo_CyclicLeavesItsConnectedStateOnDisconnect()
        {
            DTGLblCmbUnit combo = RegisterCombo(1000);

            server.SetUInt("&&private&&Connect", (int)ConnectionState.Connected);
            // With a cycle time of 1000, connecting shows NoUpdate, and disconnecting moves the
            // icon to CyclicUpdate.
            Assert.Equal(ComboParameterIcon.NoUpdate, combo.SetIcon);
            server.SetUInt("&&private&&Connect", (int)ConnectionState.Disconnected);
            Assert.Equal(ComboParameterIcon.CyclicUpdate, combo.SetIcon);
        }

        [Fact]
        public void CheckBox_CyclicLeavesItsConnectedStateOnDisconnect()
        {
            DTGCheckBox check = RegisterCheckBox("lowFlowCutOff", 1000);

            server.SetUInt("&&private&&Connect", (int)ConnectionState.Connected);
            Assert.NotEqual(ChkParameterIcon.NONE, check.SetIcon);
            server.SetUInt("&&private&&Connect", (int)ConnectionState.Disconnected);
            Assert.Equal(ChkParameterIcon.NONE, check.SetIcon);
        }

        [Fact]
        public void CheckBox_RegisteredForTheDeviceValueShowsIt()
        {
            // A cycle time of -1; the test then writes the item through PutUIntValue with its last
            // argument true and expects the box to follow.
            DTGCheckBox check = RegisterCheckBox("alarmEnable", -1);
            Assert.False(check.Checked);

            Assert.Equal(GeneralCodes.OK, server.Server.PutUIntValue(server.Handle("alarmEnable"), 1, true));
            Assert.True(check.Checked);
        }

        [Fact]
        public void CheckBox_FdtLockDisablesAndUnlockEnables()
        {
            DTGCheckBox check = RegisterCheckBox("lowFlowCutOff");
            Assert.True(check.Enabled);

            // The frame's lock item disables the box, and clearing it enables the box again.
            server.SetBool("&&private_Fdt&&Locked", true);
            Assert.False(check.Enabled);
            server.SetBool("&&private_Fdt&&Locked", false);
            Assert.True(check.Enabled);
        }
    }
}
