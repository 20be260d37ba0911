/*
 * Tests the Calibration screen's sensor-data and K-factor controls, opened through
 * CalibrationOpened on a simulated device. By default the upload describes a vortex meter with the
 * gas K-set and three linearization points; passing sensor data for 152 switches the screen to
 * swirl or liquid layouts. The tests read the controls by name and drive edits through
 * ControlsInput. The screen's row buttons are pressed, with button 1 as OK and button 3 as Apply.
 * Results are checked as writes recorded by the simulated device, as raw floats in its tables, and
 * as close requests sent to the frame. Answers to the screen's questions are scripted in advance
 * with ScreenOpened.Answer.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The Calibration screen's sensor data and K-factor table: filled by the calibration upload,
    /// shown by converter type, K-set and linearization, downloaded with the gas or liquid sequence.
    /// </summary>
    [Collection("Screens")]
    public class CalibrationSensorDataTests
    {
        /// <summary>Gas table of the device (153): K-average, frequencies 1-8, K-factors 1-8.</summary>
        private const int GAS_TABLE = 153;
        /// <summary>
        /// Liquid table of the device; its floats are read by index in the same 4-byte layout as
        /// the gas table.
        /// </summary>
        private const int LIQUID_TABLE = 155;

        /// <summary>
        /// Sensor data (152) of a device measuring hot water with the liquid K-set: converter
        /// type, meter size (swirl and vortex alike) and linearization.
        /// </summary>
        private static int[] LiquidSensorData(int converterType, int meterSize, int linearization)
        {
            // The meter size is given twice, once for the swirl field and once for the vortex
            // field; the 1, 0 and 2 are the same for every liquid test. For example,
            // LiquidSensorData(0, 6, 0) gives { 0, 6, 6, 1, 0, 0, 2 }.
            return new[] { converterType, meterSize, meterSize, 1, linearization, 0, 2 };
        }

        /// <summary>
        /// Parses the control's text with the invariant culture, so values like "10042.5" read the
        /// same on any test machine.
        /// </summary>
        private static double Shown(CalibrationOpened opened, string name)
        {
            return double.Parse(opened.Find<DTGLabelTextUnit>(name).DigitalText, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void Upload_FillsVortexSensorDataAndTheGasTable()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                // The default upload selects the vortex converter, so only the vortex size box is
                // visible.
                Assert.Equal("Vortex flowmeter", opened.Find<DTGLblCmbUnit>("cboConverter").Text);
                Assert.True(opened.Find<DTGLblCmbUnit>("cboVortex").Visible);
                Assert.False(opened.Find<DTGLblCmbUnit>("cboSwirl").Visible);
                Assert.Equal("DN 50", opened.Find<DTGLblCmbUnit>("cboVortex").Text);
                Assert.Equal("Gas/Steam", opened.Find<DTGLblCmbUnit>("cboKSet").Text);
                Assert.Equal("3 points", opened.Find<DTGLblCmbUnit>("cboKLinearization").Text);

                Assert.True(opened.Find<GroupBox>("grpGasData").Visible);
                Assert.False(opened.Find<GroupBox>("grpLiquidData").Visible);
                // With "3 points", the frequency and K-factor boxes 1 to 3 show, and box 4 onwards
                // is hidden.
                Assert.True(opened.Find<DTGLabelTextUnit>("txtBxGasFreq3").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtBxGasFreq4").Visible);
                Assert.Equal(120.0, Shown(opened, "txtBxGasFreq3"));
                Assert.Equal(10010.0, Shown(opened, "txtBxGasKFctr3"));
            }
        }

        [Fact]
        public void Upload_FillsSwirlSensorDataAndTheLiquidTable()
        {
            // Swirl converter, swirl size DN 80, liquid K-set, average K-factor, hot water (the
            // screen derives the liquid K-set from it and the device's liquid operating mode).
            using (CalibrationOpened opened = new CalibrationOpened(sensorData: LiquidSensorData(0, 6, 0)))
            {
                // Converter type 0 selects the swirl converter, and swirl size 6 is shown as DN
                // 80.
                Assert.Equal("Swirl flowmeter", opened.Find<DTGLblCmbUnit>("cboConverter").Text);
                Assert.True(opened.Find<DTGLblCmbUnit>("cboSwirl").Visible);
                Assert.False(opened.Find<DTGLblCmbUnit>("cboVortex").Visible);
                Assert.Equal("DN 80", opened.Find<DTGLblCmbUnit>("cboSwirl").Text);
                Assert.Equal("Liquid", opened.Find<DTGLblCmbUnit>("cboKSet").Text);

                Assert.False(opened.Find<GroupBox>("grpGasData").Visible);
                Assert.True(opened.Find<GroupBox>("grpLiquidData").Visible);
                Assert.True(opened.Find<DTGLabelTextUnit>("txtLiqKAvg").Visible);
                // Linearization 0 means the average K-factor: txtLiqKAvg is shown and the
                // frequency set is hidden.
                Assert.False(opened.Find<GroupBox>("grpBxLiqFreqSet").Visible);
                Assert.Equal(10020.0, Shown(opened, "txtLiqKAvg"));
            }
        }

        [Fact]
        public void ChangingLinearization_ShowsThatManyPoints()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                DTGLblCmbUnit linearization = opened.Find<DTGLblCmbUnit>("cboKLinearization");

                // Index 5 is stored as KLinearisation_New = 5, showing points 1 to 5 and hiding
                // point 6 and the average.
                linearization.SelectedIndex = 5;
                // The visibility changes after the selection, so the test waits for them instead
                // of asserting at once.
                CalibrationOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtBxGasKFctr5").Visible, "five points");
                Assert.Equal(5, opened.GetUInt("KLinearisation_New"));
                Assert.True(opened.Find<DTGLabelTextUnit>("txtBxGasFreq5").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtBxGasFreq6").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr6").Visible);
                Assert.False(opened.Find<DTGLabelTextUnit>("txtGasKAvg").Visible);

                // Index 0 switches back to the average K-factor and hides both point groups.
                linearization.SelectedIndex = 0;
                CalibrationOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("txtGasKAvg").Visible, "the average K-factor");
                Assert.False(opened.Find<GroupBox>("grpBxGasFreqSet").Visible);
                Assert.False(opened.Find<GroupBox>("grpBxGasKFactor").Visible);
            }
        }

        [Fact]
        public void ApplyWithModifiedGasData_DownloadsWithTheGasSequence()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                // Typing and leaving a valid number marks the handler's data as MODIFIED, which is
                // what makes Apply download it.
                ControlsInput.TypeAndLeave(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr2"), "10042.5");
                Assert.Equal(DataState.MODIFIED, opened.Find<DTGCtrlItemHandler>("dtgCtrlItemHandler1").ControlDataModifiedStatus());

                // Apply (row button 3) downloads but keeps the screen open, so no close request is
                // expected.
                opened.RowButton(3).PerformClick();

                // K-factor 2 follows K-average and the eight frequencies.
                CalibrationOpened.WaitFor(() => opened.Device.LastWrite(154) != null, "the gas download");
                // Gas floats are 4 bytes each: index 0 is the K-average, indexes 1 to 8 are the
                // frequencies, and index 10 is K-factor 2, at byte offset 40.
                Assert.Equal(10042.5f, opened.DeviceFloat(GAS_TABLE, 4 * 10));
                Assert.NotNull(opened.Device.LastWrite(152));
                // Only the gas sequence runs: 152 and 154 are written, and 156 is not.
                Assert.Null(opened.Device.LastWrite(156));
                Assert.Empty(opened.Frame.CloseRequests);
            }
        }

        [Fact]
        public void OkWithModifiedLiquidData_DownloadsWithTheLiquidSequenceAndCloses()
        {
            // A liquid upload with linearization 2 shows the liquid group and its second frequency
            // box.
            using (CalibrationOpened opened = new CalibrationOpened(sensorData: LiquidSensorData(1, 3, 2)))
            {
                Assert.True(opened.Find<GroupBox>("grpLiquidData").Visible);
                ControlsInput.TypeAndLeave(opened.Find<DTGLabelTextUnit>("txtBxLiqFreq2"), "12.5");

                // OK (row button 1) downloads with the liquid sequence and then asks the frame to
                // close.
                opened.RowButton(1).PerformClick();

                CalibrationOpened.WaitFor(() => opened.Device.LastWrite(156) != null, "the liquid download");
                // Liquid frequency 2 is float index 2, at byte offset 8.
                Assert.Equal(12.5f, opened.DeviceFloat(LIQUID_TABLE, 4 * 2));
                Assert.Null(opened.Device.LastWrite(154));
                // The close request carries the invoke ID the screen was opened with, and it is
                // sent only once.
                Assert.Equal(new[] { CalibrationOpened.INVOKE_ID }, opened.Frame.CloseRequests.ToArray());
            }
        }


        [Fact]
        public void ApplyWithInvalidData_AsksFirst_YesDiscardsTheChangesWithoutDownload()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                // Scripts a Yes for the screen's next question and records the question text.
                AnsweringDlg dlg = ScreenOpened.Answer(opened.Screen, DialogResult.Yes);
                DTGCtrlItemHandler handler = opened.Find<DTGCtrlItemHandler>("dtgCtrlItemHandler1");
                DTGLabelTextUnit kFactor = opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1");

                // Typing "1x" without leaving the box already puts the handler in INVALIDDATA.
                ControlsInput.Type(kFactor, "1x");
                Assert.Equal(DataState.INVALIDDATA, handler.ControlDataModifiedStatus());

                opened.RowButton(3).PerformClick();

                // Apply with invalid data asks whether to discard the changes before doing
                // anything else.
                Assert.Equal(new[] { "Invalid data: Some entered values are invalid. Discard all changes?" }, dlg.Questions.ToArray());
                // Yes restores the uploaded value 10050 and clears the invalid state; nothing is
                // written and the screen stays open.
                Assert.Equal(10050.0, Shown(opened, "txtBxGasKFctr1"));
                Assert.NotEqual(DataState.INVALIDDATA, handler.ControlDataModifiedStatus());
                Assert.Null(opened.Device.LastWrite(154));
                Assert.Empty(opened.Frame.CloseRequests);
            }
        }

        [Fact]
        public void OkWithInvalidData_NoKeepsTheScreenOpenWithTheEdit()
        {
            using (CalibrationOpened opened = new CalibrationOpened())
            {
                // With No scripted, OK neither closes the screen nor discards the invalid edit.
                ScreenOpened.Answer(opened.Screen, DialogResult.No);
                ControlsInput.Type(opened.Find<DTGLabelTextUnit>("txtBxGasKFctr1"), "1x");

                opened.RowButton(1).PerformClick();

                Assert.Empty(opened.Frame.CloseRequests);
                Assert.Equal(DataState.INVALIDDATA, opened.Find<DTGCtrlItemHandler>("dtgCtrlItemHandler1").ControlDataModifiedStatus());
            }
        }
    }
}
