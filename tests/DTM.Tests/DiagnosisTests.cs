/*
 * Tests the Diagnosis screen against the HART device data: the health tree and recording grid
 * after the diagnosis upload, the simulation switch, the configuration page and clearing the
 * history. DiagnosisOpened opens the screen through ScreenOpened and waits until the upload has
 * shown the flow-range message. Its helpers find tree nodes by text and grid rows by message, and
 * emulate a mouse click on the navigation tree. Downloads are checked through the last data the
 * device received for a command number, polled rather than read right after the click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALREREL.Src.Diagnosis;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Diagnosis screen as the frame opens it: the NAMUR overview of the device's active
    /// messages, the diagnosis simulation (HART 227), the diagnosis configuration (223) and
    /// clearing the history (225).
    /// </summary>
    [Collection("Screens")]
    public class DiagnosisTests
    {
        private const int WRITE_ENABLE = 223;
        private const int CLEAR_HISTORY = 225;
        private const int WRITE_SIMULATION = 227;
        private const string FLOW_RANGE = "Flow above measuring range";
        private const string ELECTRONICS = "Electronics failure";

        [Fact]
        public void Open_ShowsTheActiveMessageWithItsNamurClassCauseAndHistory()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                RadTreeView health = opened.Find<RadTreeView>("radTreeHealth");
                Assert.Equal("Health : Out of specification", health.Nodes[0].Text);
                // The same status is exposed as a private item whose value matches the
                // DeviceDiagnosisStatus enum.
                Assert.Equal((int)DeviceDiagnosisStatus.OutOfSpecification, opened.GetUInt("&&private&&DiagnosisStatus"));

                RadTreeNode message = DiagnosisOpened.Node(health, FLOW_RANGE);
                Assert.True(message.Visible);
                Assert.Equal(4, message.ImageIndex);
                // The first child of a message node holds its possible cause.
                Assert.Equal("Possible cause: The flow is above the upper range value of the meter size", message.Nodes[0].Text);
                Assert.False(DiagnosisOpened.Node(health, ELECTRONICS).Visible);

                // The grid columns are: 0 the status class, 1 the message text, 2 the count, then
                // two durations shown as days, hours, minutes and seconds.
                DataGridViewRow recording = opened.RecordingOf(FLOW_RANGE);
                Assert.Equal("Out of specification", recording.Cells[0].Value);
                Assert.Equal("3", recording.Cells[2].Value);
                Assert.Equal("12d1h2m3s", recording.Cells[3].Value);
                Assert.Equal("0d1h30m0s", recording.Cells[4].Value);
            }
        }

        [Fact]
        public void SimulationOn_ApplyDownloadsTheTickedMessage_SimulationOffDownloadsNone()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                CheckBox simulation = opened.Find<CheckBox>("chkSimOffOn");
                simulation.Checked = true;
                RadTreeView health = opened.Find<RadTreeView>("radTreeHealth");
                DiagnosisOpened.Node(health, ELECTRONICS).Checked = true;

                // Row button 3 applies the screen's changes.
                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_SIMULATION) != null, "the simulation download");
                // The simulation command carries a single value, 1 while simulating.
                Assert.Equal(new[] { 1 }, opened.Device.LastWrite(WRITE_SIMULATION));
                // The diagnosis is read again: the device reports the simulated message.
                ScreenOpened.WaitFor(() => DiagnosisOpened.Node(health, ELECTRONICS).Nodes.Count == 2, "the simulated message shown");

                simulation.Checked = false;

                // Unticking the box alone downloads the switch-off; no Apply is clicked.
                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_SIMULATION)[0] == 0, "the simulation switched off");
                // The tree is looked up again on each poll instead of reusing the health variable.
                ScreenOpened.WaitFor(() => DiagnosisOpened.Node(opened.Find<RadTreeView>("radTreeHealth"), FLOW_RANGE).Visible, "the measured message shown again");
            }
        }

        [Fact]
        public void SimulationOnAndOff_KeepsOneRecordingRowPerMessage()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                DataGridView recording = opened.Find<DataGridView>("dgvRecording");
                int rows = recording.Rows.Count;
                CheckBox simulation = opened.Find<CheckBox>("chkSimOffOn");
                // Each round switches the simulation on and then off at once, and waits for the
                // measured message to return before the next round.
                for (int round = 0; round < 2; round++)
                {
                    simulation.Checked = true;
                    simulation.Checked = false;
                    ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_SIMULATION) != null && DiagnosisOpened.Node(opened.Find<RadTreeView>("radTreeHealth"), FLOW_RANGE).Visible, "the measured message shown again");
                }

                // Waiting first for at least the old row count avoids comparing a grid that is
                // still being refilled. The exact count is then asserted: 2 rows before must stay
                // 2 rows, not 4.
                ScreenOpened.WaitFor(() => recording.Rows.Count >= rows, "the recording shown again");
                Assert.Equal(rows, recording.Rows.Count);
            }
        }

        [Fact]
        public void Configuration_DisablingAMessageAndApplyDownloadsTheEnables()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                opened.ClickPage("Diagnosis Configuration");
                Assert.True(opened.Find<DiagnosisConfiguration>("diagnosis_Configuration1").Visible);
                RadTreeView configuration = opened.Find<RadTreeView>("radTreeConfiguration");
                RadTreeNode flowRange = DiagnosisOpened.Node(configuration, FLOW_RANGE);
                Assert.True(flowRange.Checked);

                flowRange.Checked = false;
                // Unticking changes the node's image index before anything is sent; after the
                // download it is expected back at 0.
                Assert.Equal(1, flowRange.ImageIndex);
                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(WRITE_ENABLE) != null, "the configuration download");
                // The current output message is not configurable and stays enabled.
                Assert.Equal(new[] { 1, 1, 0, 1, 1, 1 }, opened.Device.LastWrite(WRITE_ENABLE));
                Assert.Equal(0, flowRange.ImageIndex);
            }
        }

        [Fact]
        public void ClearHistory_LiesWithinTheScrolledPage_AndResetsTheAlarmCounter()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                Assert.Equal("3", opened.RecordingOf(FLOW_RANGE).Cells[2].Value);
                Button clearHistory = opened.Find<Button>("btnClearHistory");
                Panel page = opened.Find<Panel>("panel3");
                // Converts the button's bounds into the panel's client coordinates and checks they
                // lie within the panel's display rectangle. For a scrolling panel that rectangle
                // spans the whole scrollable area, so the button can be reached by scrolling even
                // when it is out of view.
                Assert.True(page.DisplayRectangle.Contains(page.RectangleToClient(clearHistory.RectangleToScreen(clearHistory.ClientRectangle))));

                clearHistory.PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(CLEAR_HISTORY) != null, "the clear history command");
                // The row can be missing while the grid is refilled, so it is null-checked before
                // its count cell is compared with "0".
                ScreenOpened.WaitFor(() => opened.RecordingOf(FLOW_RANGE) != null && "0".Equals(opened.RecordingOf(FLOW_RANGE).Cells[2].Value), "the cleared counter read");
            }
        }

        [Fact]
        public void ClickOnTheRoot_KeepsThePageShown()
        {
            using (DiagnosisOpened opened = new DiagnosisOpened())
            {
                opened.ClickPage("Diagnosis Configuration");
                // Clicking the root after a page leaves that page and its selection in place.
                opened.ClickPage("Diagnosis");

                Assert.True(opened.Find<DiagnosisConfiguration>("diagnosis_Configuration1").Visible);
                Assert.Equal("Diagnosis Configuration", opened.Find<RadTreeView>("radTreeView1").SelectedNode.Text);
            }
        }
    }

    /// <summary>
    /// The Diagnosis screen opened, once the diagnosis upload has shown the active message.
    /// </summary>
    public sealed class DiagnosisOpened : ScreenOpened
    {
        public DiagnosisOpened()
            : base("Diagnosis", "invoke-1")
        {
            // Opening counts as done once the flow-range message is visible and the health root
            // carries a status after its colon.
            WaitFor(() => Node(Find<RadTreeView>("radTreeHealth"), "Flow above measuring range").Visible
                && Find<RadTreeView>("radTreeHealth").Nodes[0].Text.Contains(":"), "the diagnosis upload shown");
        }

        public static RadTreeNode Node(RadTreeView tree, string text)
        {
            // Depth-first search over all levels; First throws InvalidOperationException if no
            // node has the text.
            return Descendants(tree.Nodes).First(node => node.Text == text);
        }

        private static System.Collections.Generic.IEnumerable<RadTreeNode> Descendants(RadTreeNodeCollection nodes)
        {
            // Pre-order and lazy: each node comes before its descendants, and the recursion runs
            // only as far as the caller enumerates.
            return nodes.SelectMany(node => new[] { node }.Concat(Descendants(node.Nodes)));
        }

        public DataGridViewRow RecordingOf(string message)
        {
            // The message is the receiver of Equals, so a null cell value does not throw; returns
            // null when no row matches.
            return Find<DataGridView>("dgvRecording").Rows.Cast<DataGridViewRow>().FirstOrDefault(row => message.Equals(row.Cells[1].Value));
        }

        /// <summary>Releases the mouse over a node of the screen's navigation tree.</summary>
        public void ClickPage(string text)
        {
            RadTreeView navigation = Find<RadTreeView>("radTreeView1");
            TreeNode node = Shown(((TreeView)navigation).Nodes, text);
            // OnMouseUp is protected, so it is called through reflection to make the tree react as
            // it would to a real mouse release.
            MethodInfo onMouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            // The point lies 2 pixels inside the node's left edge at half its height: bounds X=20,
            // Y=40 and height 16 give (22, 48).
            onMouseUp.Invoke(navigation, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2, 0) });
            // Processes queued window messages so the page switch takes effect before the caller
            // continues.
            Application.DoEvents();
        }

        private static TreeNode Shown(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                // Returns the first match in pre-order, or null when none exists at any depth.
                TreeNode found = node.Text == text ? node : Shown(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
