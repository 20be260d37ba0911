using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Parameterize's gas composition page (AGA/GERG Calculations) and its compressibility-factor
    /// table: the factors computed from the composition for the table's 9 pressures and 7
    /// temperatures, shown in the grid and downloaded with Parameterize_DownLoad.
    /// </summary>
    [Collection("Screens")]
    public class ParameterizeGasTableTests
    {
        /// <summary>The device's table: factors of pressure points 1-4 (172/173) and 5-9 (174/175).</summary>
        private const int FACTORS_1_TO_4_WRITE = 173;
        private const int FACTORS_5_TO_9_WRITE = 175;


        /// <summary>
        /// Parameterize of a device measuring gas standard volume with real gas computation, on its
        /// gas page, the page's messages recorded; the screen's own questions (save changes on
        /// closing) are answered with no.
        /// </summary>
        private static ParameterizeOpened OpenGasPage(AnsweringDlg dlg)
        {
            ParameterizeOpened opened = new ParameterizeOpened(device => device.Transact(131, new[] { 5, 2, 0, 0, 0, 0, 0, 0 }));
            ScreenOpened.Answer(opened.Screen, DialogResult.OK);
            opened.Click("AGA/GERG Calculations");
            Control gasPage = opened.Find<Control>("mediumGasAGA1");
            gasPage.GetType().GetField("_objDlg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gasPage, dlg);
            return opened;
        }

        /// <summary>Enters methane and ethane (the device holds 2 % nitrogen, 1 % carbon dioxide, 0.5 % hydrogen), then Calculate.</summary>
        private static void Calculate(ParameterizeOpened opened, string methane, string ethane)
        {
            ControlsInput.TypeAndLeave(opened.FindOn<DTGLabelTextUnit>("medium1", "dtgLTUMethane"), methane);
            ControlsInput.TypeAndLeave(opened.FindOn<DTGLabelTextUnit>("medium1", "dtgLabelTextUnit2"), ethane);
            opened.Find<Button>("btnGenerateCompressibilityFactors").PerformClick();
            Application.DoEvents();
        }

        private static float Factor(ParameterizeOpened opened, int pressure, int temperature)
        {
            return opened.GetFloat("flowComprFactGasTable_" + pressure + "_" + temperature);
        }

        [Fact]
        public void Calculate_FillsTheTableAsVt5CalcMgrComputesIt_AndTwoCompositionsDiffer()
        {
            AnsweringDlg dlg = new AnsweringDlg(DialogResult.OK);
            using (ParameterizeOpened opened = OpenGasPage(dlg))
            {
                Calculate(opened, "90", "6.5");
                float[] first = new float[63];
                for (int point = 0; point < 63; point++)
                    first[point] = Factor(opened, point / 7, point % 7);

                // Pressure point 5 and temperature point 4, in the units of the device.
                double[] fractions = new double[21];
                fractions[0] = 0.9;
                fractions[1] = 0.02;
                fractions[2] = 0.01;
                fractions[3] = 0.065;
                fractions[7] = 0.005;
                double compFactor = 0, density = 0;
                Assert.Equal(0, Vt5CalcMgr.AGA3Calc(opened.GetFloat("flowPressGasTable_4"), opened.GetUInt("dvPressureObj.unit"),
                    opened.GetFloat("flowTempGasTable_3"), opened.GetUInt("temperature_Obj.unit"), fractions, ref compFactor, ref density));
                Assert.Empty(dlg.Questions);
                Assert.Equal((float)compFactor, first[4 * 7 + 3]);
                Assert.NotEqual(1f, first[0]);
                opened.Click("Overview");
                opened.Click("Compressibility Factors");
                ScreenOpened.WaitFor(() => opened.Find<DTGLabelTextUnit>("dtgLTUT4P5").DigitalText == compFactor.ToString("F5", System.Globalization.CultureInfo.InvariantCulture), "the factor shown");

                opened.Click("AGA/GERG Calculations");
                Calculate(opened, "96.5", "0");

                for (int point = 0; point < 63; point++)
                    Assert.NotEqual(first[point], Factor(opened, point / 7, point % 7));
            }
        }

        [Fact]
        public void Calculate_ACompositionNotAddingUpTo100Percent_IsRefused_NoFactorComputed()
        {
            AnsweringDlg dlg = new AnsweringDlg(DialogResult.OK);
            using (ParameterizeOpened opened = OpenGasPage(dlg))
            {
                // 80 + 2 + 1 + 6.5 + 0.5 = 90 %
                Calculate(opened, "80", "6.5");

                Assert.Equal(new[] { ": Response code: 6\nResponse message: Gas composition out of range" }, dlg.Questions.ToArray());
                for (int point = 0; point < 63; point++)
                    Assert.Equal(1f, Factor(opened, point / 7, point % 7));
            }
        }

        [Fact]
        public void Apply_DownloadsTheComputedTable()
        {
            using (ParameterizeOpened opened = OpenGasPage(new AnsweringDlg(DialogResult.OK)))
            {
                Calculate(opened, "90", "6.5");

                opened.RowButton(3).PerformClick();

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(150) != null, "the download");
                Assert.Equal(Factor(opened, 0, 0), ScreenOpened.FloatOf(opened.Device.LastWrite(FACTORS_1_TO_4_WRITE), 0));
                Assert.Equal(Factor(opened, 3, 6), ScreenOpened.FloatOf(opened.Device.LastWrite(FACTORS_1_TO_4_WRITE), 27 * 4));
                Assert.Equal(Factor(opened, 8, 6), ScreenOpened.FloatOf(opened.Device.LastWrite(FACTORS_5_TO_9_WRITE), 34 * 4));
                Assert.Equal(90f, ScreenOpened.FloatOf(opened.Device.LastWrite(150), 0));
            }
        }
    }
}
