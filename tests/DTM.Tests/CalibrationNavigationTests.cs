/*
 * Tests the Calibration screen's navigation tree and its Help and About menu items. Help is
 * checked by swapping the screen's private help object for RecordingHelp through reflection and
 * then clicking the menu item. About is checked through the open request the DTM sends to the test
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Calibration screen's navigation tree (the description's "Calibration" menu), Help and About.
    /// </summary>
    [Collection("Screens")]
    public class CalibrationNavigationTests
    {
        /// <summary>Records the help the screen asks for.</summary>
        private sealed class RecordingHelp : IDlgHelp
        {
            public readonly List<string> Shown = new List<string>();

            public void ShowHelp(Control parent, int countryCode, string helpFile)
            {
                // One string per call, with the code and the file joined by a space, so the
                // assertion compares a single entry.
                Shown.Add(countryCode + " " + helpFile);
            }
        }

        [Fact]
        public void Tree_ShowsTheSectionsOfTheCalibrationMenu()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                RadTreeView tree = opened.Find<RadTreeView>("tvwCalibrationTree");
                Assert.Equal(1, tree.Nodes.Count);
                Assert.Equal("Calibration", tree.Nodes[0].Text);
                // The children must appear in exactly this order.
                Assert.Equal(new[] { "Current Output Calibration", "Sensor Data" }, tree.Nodes[0].Nodes.Cast<RadTreeNode>().Select(node => node.Text).ToArray());
                // The tree's panel must be shown, not collapsed.
                Assert.False(opened.Find<SplitContainer>("splitContainer1").Panel1Collapsed);
                Assert.True(opened.Find<DTGHeaderBar>("dtgHeaderBar1").EnableNavigationButton);
            }
        }

        [Fact]
        public void Help_AsksForTheDescriptionsHelpFileInTheFramesLanguage()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                RecordingHelp help = new RecordingHelp();
                // Sets the private _objHelp field by name; if that field is renamed, GetField
                // returns null and the test fails with a NullReferenceException before the click.
                opened.Screen.GetType().GetField("_objHelp", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(opened.Screen, help);

                opened.Find<DTGHeaderBar>("dtgHeaderBar1").HelpDTMToolStripMenuItem.PerformClick();

                Assert.Equal(new[] { @"1033 \Data\VT5Help.chm" }, help.Shown.ToArray());
            }
        }

        [Fact]
        public void About_AsksTheFrameToOpenTheAboutView()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                opened.Find<DTGHeaderBar>("dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();

                // The request reaches the frame asynchronously, so the test waits for it and then
                // expects exactly one request, with the function call About.
                CalibrationOpened.WaitFor(() => opened.Frame.OpenRequests.Count > 0, "the open request");
                Assert.Equal(new[] { "About" }, opened.Frame.OpenRequests.ToArray());
            }
        }
    }
}
