/*
 * Configures the liquid frequency, K-average and K-factor input boxes, and lays out the K-factor
 * boxes in a table.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace CALREREL.Src.Calibration
{
    using DTGIntermediateTextBox = global::DTGIntermediateTextBox.DTGIntermediateTextBox;

    public sealed partial class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// K-factor boxes 1–4 go down table column 0 and boxes 5–8 down column 1.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ((DTGIntermediateTextBox)txtBxLiqFreq7).SuppressResize = true;
            ((Control)txtBxLiqFreq7).TabIndex = 36;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).TextAlign = HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq7.ToolTipIcon = (string)null;
            txtBxLiqFreq7.ToolTipText = "";
            txtBxLiqFreq7.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq7).UseSystemPasswordChar = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).WidthLabel = COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq7).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq6).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq6).CaptionLabel =
                "Frequence 6";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq6.CycleTimeText = 0;
            txtBxLiqFreq6.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).HideSelection = true;
            txtBxLiqFreq6.LabelTextId = "Frequence 6";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).LeftText = 130;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).LeftUnit = 236;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).Lines = new string[0];
            ((Control)txtBxLiqFreq6).Location = new Point(301, 29);
            ((DTGIntermediateTextBox)txtBxLiqFreq6).MaxLength = 32767;
            txtBxLiqFreq6.MaxLimt = "";
            txtBxLiqFreq6.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).Multiline = false;
            ((Control)txtBxLiqFreq6).Name = "txtBxLiqFreq6";
            txtBxLiqFreq6.ObjectNameDispVal = "";
            txtBxLiqFreq6.ObjectNameText = "KLiquidFreQ6";
            txtBxLiqFreq6.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq6).ReadOnly = false;
            txtBxLiqFreq6.RegisterStatusText = false;
            txtBxLiqFreq6.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).ShowIcon = true;
            ((Control)txtBxLiqFreq6).Size = new Size(272, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq6).SuppressResize = true;
            ((Control)txtBxLiqFreq6).TabIndex = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq6.ToolTipIcon = (string)null;
            txtBxLiqFreq6.ToolTipText = "";
            txtBxLiqFreq6.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq6).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).WidthLabel = COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq6).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq5).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq5).CaptionLabel =
                "Frequence 5";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq5.CycleTimeText = 0;
            txtBxLiqFreq5.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).HideSelection = true;
            txtBxLiqFreq5.LabelTextId = "Frequence 5";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).LeftText = 130;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).LeftUnit = 236;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).Lines = new string[0];
            ((Control)txtBxLiqFreq5).Location = new Point(301, 3);
            ((DTGIntermediateTextBox)txtBxLiqFreq5).MaxLength = 32767;
            txtBxLiqFreq5.MaxLimt = "";
            txtBxLiqFreq5.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).Multiline = false;
            ((Control)txtBxLiqFreq5).Name = "txtBxLiqFreq5";
            txtBxLiqFreq5.ObjectNameDispVal = "";
            txtBxLiqFreq5.ObjectNameText = "KLiquidFreQ5";
            txtBxLiqFreq5.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq5).ReadOnly = false;
            txtBxLiqFreq5.RegisterStatusText = false;
            txtBxLiqFreq5.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).ShowIcon = true;
            ((Control)txtBxLiqFreq5).Size = new Size(272, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq5).SuppressResize = true;
            ((Control)txtBxLiqFreq5).TabIndex = 34;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq5.ToolTipIcon = (string)null;
            txtBxLiqFreq5.ToolTipText = "";
            txtBxLiqFreq5.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq5).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).WidthLabel = COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq5).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq4).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq4).CaptionLabel =
                "Frequence 4";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq4.CycleTimeText = 0;
            txtBxLiqFreq4.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).HideSelection = true;
            txtBxLiqFreq4.LabelTextId = "Frequence 4";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).LeftText = 150;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).LeftUnit = 256;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).Lines = new string[0];
            ((Control)txtBxLiqFreq4).Location = new Point(3, 81);
            ((DTGIntermediateTextBox)txtBxLiqFreq4).MaxLength = 32767;
            txtBxLiqFreq4.MaxLimt = "";
            txtBxLiqFreq4.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).Multiline = false;
            ((Control)txtBxLiqFreq4).Name = "txtBxLiqFreq4";
            txtBxLiqFreq4.ObjectNameDispVal = "";
            txtBxLiqFreq4.ObjectNameText = "KLiquidFreQ4";
            txtBxLiqFreq4.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq4).ReadOnly = false;
            txtBxLiqFreq4.RegisterStatusText = false;
            txtBxLiqFreq4.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).ShowIcon = true;
            ((Control)txtBxLiqFreq4).Size = new Size(291, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq4).SuppressResize = true;
            ((Control)txtBxLiqFreq4).TabIndex = 33;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq4.ToolTipIcon = (string)null;
            txtBxLiqFreq4.ToolTipText = "";
            txtBxLiqFreq4.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq4).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).WidthLabel = 120;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq4).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq1).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq1).CaptionLabel =
                "Frequence 1";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq1.CycleTimeText = 0;
            txtBxLiqFreq1.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).HideSelection = true;
            txtBxLiqFreq1.LabelTextId = "Frequence 1";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).LeftText = 150;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).LeftUnit = 256;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).Lines = new string[0];
            ((Control)txtBxLiqFreq1).Location = new Point(3, 3);
            ((DTGIntermediateTextBox)txtBxLiqFreq1).MaxLength = 32767;
            txtBxLiqFreq1.MaxLimt = "";
            txtBxLiqFreq1.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).Multiline = false;
            ((Control)txtBxLiqFreq1).Name = "txtBxLiqFreq1";
            txtBxLiqFreq1.ObjectNameDispVal = "";
            txtBxLiqFreq1.ObjectNameText = "KLiquidFreQ1";
            txtBxLiqFreq1.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq1).ReadOnly = false;
            txtBxLiqFreq1.RegisterStatusText = false;
            txtBxLiqFreq1.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).ShowIcon = true;
            ((Control)txtBxLiqFreq1).Size = new Size(292, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq1).SuppressResize = true;
            ((Control)txtBxLiqFreq1).TabIndex = 30;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq1.ToolTipIcon = (string)null;
            txtBxLiqFreq1.ToolTipText = "";
            txtBxLiqFreq1.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq1).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).WidthLabel = 120;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq1).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq2).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq2).CaptionLabel =
                "Frequence 2";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq2.CycleTimeText = 0;
            txtBxLiqFreq2.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).HideSelection = true;
            txtBxLiqFreq2.LabelTextId = "Frequence 2";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).LeftText = 150;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).LeftUnit = 256;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).Lines = new string[0];
            ((Control)txtBxLiqFreq2).Location = new Point(3, 29);
            ((DTGIntermediateTextBox)txtBxLiqFreq2).MaxLength = 32767;
            txtBxLiqFreq2.MaxLimt = "";
            txtBxLiqFreq2.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).Multiline = false;
            ((Control)txtBxLiqFreq2).Name = "txtBxLiqFreq2";
            txtBxLiqFreq2.ObjectNameDispVal = "";
            txtBxLiqFreq2.ObjectNameText = "KLiquidFreQ2";
            txtBxLiqFreq2.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq2).ReadOnly = false;
            txtBxLiqFreq2.RegisterStatusText = false;
            txtBxLiqFreq2.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).ShowIcon = true;
            ((Control)txtBxLiqFreq2).Size = new Size(291, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq2).SuppressResize = true;
            ((Control)txtBxLiqFreq2).TabIndex = 31;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq2.ToolTipIcon = (string)null;
            txtBxLiqFreq2.ToolTipText = "";
            txtBxLiqFreq2.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq2).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).WidthLabel = 120;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq2).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqFreq3).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqFreq3).CaptionLabel =
                "Frequence 3";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).CaptionUnit = "Hz";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqFreq3.CycleTimeText = 0;
            txtBxLiqFreq3.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).HideSelection = true;
            txtBxLiqFreq3.LabelTextId = "Frequence 3";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).LeftText = 150;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).LeftUnit = 256;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).Lines = new string[0];
            ((Control)txtBxLiqFreq3).Location = new Point(3, 55);
            ((DTGIntermediateTextBox)txtBxLiqFreq3).MaxLength = 32767;
            txtBxLiqFreq3.MaxLimt = "";
            txtBxLiqFreq3.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).Multiline = false;
            ((Control)txtBxLiqFreq3).Name = "txtBxLiqFreq3";
            txtBxLiqFreq3.ObjectNameDispVal = "";
            txtBxLiqFreq3.ObjectNameText = "KLiquidFreQ3";
            txtBxLiqFreq3.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqFreq3).ReadOnly = false;
            txtBxLiqFreq3.RegisterStatusText = false;
            txtBxLiqFreq3.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).ShowIcon = true;
            ((Control)txtBxLiqFreq3).Size = new Size(291, 20);
            ((DTGIntermediateTextBox)txtBxLiqFreq3).SuppressResize = true;
            ((Control)txtBxLiqFreq3).TabIndex = 32;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).TextWidth = COMBO_WIDTH;
            txtBxLiqFreq3.ToolTipIcon = (string)null;
            txtBxLiqFreq3.ToolTipText = "";
            txtBxLiqFreq3.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqFreq3).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).WidthLabel = 120;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqFreq3).WordWrap = true;
            ((DTGIntermediateTextBox)txtLiqKAvg).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtLiqKAvg).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtLiqKAvg).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtLiqKAvg).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtLiqKAvg).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtLiqKAvg).AutoSize = true;
            ((DTGIntermediateTextBox)txtLiqKAvg).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtLiqKAvg).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtLiqKAvg).CaptionLabel =
                "K-Average";
            ((DTGIntermediateTextBox)txtLiqKAvg).CaptionUnit = "1/m3";
            ((DTGIntermediateTextBox)txtLiqKAvg).CharacterCasing =
                CharacterCasing.Normal;
            txtLiqKAvg.CycleTimeText = 0;
            txtLiqKAvg.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtLiqKAvg).HideSelection = true;
            txtLiqKAvg.LabelTextId = "K-Average";
            ((DTGIntermediateTextBox)txtLiqKAvg).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtLiqKAvg).LeftText = 160;
            ((DTGIntermediateTextBox)txtLiqKAvg).LeftUnit = 266;
            ((DTGIntermediateTextBox)txtLiqKAvg).Lines = new string[0];
            ((Control)txtLiqKAvg).Location = new Point(3, 3);
            ((DTGIntermediateTextBox)txtLiqKAvg).MaxLength = 32767;
            txtLiqKAvg.MaxLimt = "";
            txtLiqKAvg.MinLimt = "";
            ((DTGIntermediateTextBox)txtLiqKAvg).Multiline = false;
            ((Control)txtLiqKAvg).Name = "txtLiqKAvg";
            txtLiqKAvg.ObjectNameDispVal = "";
            txtLiqKAvg.ObjectNameText = "KAverageLiquid";
            txtLiqKAvg.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtLiqKAvg).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtLiqKAvg).ReadOnly = false;
            txtLiqKAvg.RegisterStatusText = false;
            txtLiqKAvg.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtLiqKAvg).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtLiqKAvg).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtLiqKAvg).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtLiqKAvg).ShowIcon = true;
            ((Control)txtLiqKAvg).Size = new Size(302, 20);
            ((DTGIntermediateTextBox)txtLiqKAvg).SuppressResize = true;
            ((Control)txtLiqKAvg).TabIndex = 29;
            ((DTGIntermediateTextBox)txtLiqKAvg).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtLiqKAvg).TextWidth = COMBO_WIDTH;
            txtLiqKAvg.ToolTipIcon = (string)null;
            txtLiqKAvg.ToolTipText = "";
            txtLiqKAvg.UnitTextId = "";
            ((DTGIntermediateTextBox)txtLiqKAvg).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtLiqKAvg).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtLiqKAvg).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtLiqKAvg).WidthLabel = 130;
            ((DTGIntermediateTextBox)txtLiqKAvg).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtLiqKAvg).WordWrap = true;

            grpBxLiqKFactor.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                                      | AnchorStyles.Right);
            grpBxLiqKFactor.AutoSize = true;
            grpBxLiqKFactor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpBxLiqKFactor.Controls.Add((Control)tblLytPnlLiqKFctrSet);
            grpBxLiqKFactor.Location = new Point(3, 165);
            grpBxLiqKFactor.MaximumSize = new Size(0, 130);
            grpBxLiqKFactor.Name = "grpBxLiqKFactor";
            grpBxLiqKFactor.Size = new Size(610, 130);
            grpBxLiqKFactor.TabIndex = 22;
            grpBxLiqKFactor.TabStop = false;
            grpBxLiqKFactor.Text = "KFactor Set";
            tblLytPnlLiqKFctrSet.AutoSize = true;
            tblLytPnlLiqKFctrSet.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tblLytPnlLiqKFctrSet.ColumnCount = 2;
            tblLytPnlLiqKFctrSet.ColumnStyles.Add(new ColumnStyle());
            tblLytPnlLiqKFctrSet.ColumnStyles.Add(new ColumnStyle());
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr8, 1, 3);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr5, 1, 0);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr7, 1, 2);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr2, 0, 1);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr6, 1, 1);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr1, 0, 0);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr4, 0, 3);
            tblLytPnlLiqKFctrSet.Controls.Add((Control)txtBxLiqKFctr3, 0, 2);
            tblLytPnlLiqKFctrSet.Location = new Point(6, 15);
            tblLytPnlLiqKFctrSet.Name = "tblLytPnlLiqKFctrSet";
            tblLytPnlLiqKFctrSet.RowCount = 4;
            tblLytPnlLiqKFctrSet.RowStyles.Add(new RowStyle());
            tblLytPnlLiqKFctrSet.RowStyles.Add(new RowStyle());
            tblLytPnlLiqKFctrSet.RowStyles.Add(new RowStyle());
            tblLytPnlLiqKFctrSet.RowStyles.Add(new RowStyle());
            tblLytPnlLiqKFctrSet.Size = new Size(577, 104);
            tblLytPnlLiqKFctrSet.TabIndex = 23;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqKFctr8).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqKFctr8).CaptionLabel =
                "KFactor 8";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).CaptionUnit = "1/m3";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqKFctr8.CycleTimeText = 0;
            txtBxLiqKFctr8.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).HideSelection = true;
            txtBxLiqKFctr8.LabelTextId = "KFactor 8";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).LeftText = 130;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).LeftUnit = 236;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).Lines = new string[0];
            ((Control)txtBxLiqKFctr8).Location = new Point(302, 81);
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).MaxLength = 32767;
            txtBxLiqKFctr8.MaxLimt = "";
            txtBxLiqKFctr8.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).Multiline = false;
            ((Control)txtBxLiqKFctr8).Name = "txtBxLiqKFctr8";
            txtBxLiqKFctr8.ObjectNameDispVal = "";
            txtBxLiqKFctr8.ObjectNameText = "KLiquid8";
            txtBxLiqKFctr8.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).ReadOnly = false;
            txtBxLiqKFctr8.RegisterStatusText = false;
            txtBxLiqKFctr8.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).ShowIcon = true;
            ((Control)txtBxLiqKFctr8).Size = new Size(272, 20);
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).SuppressResize = true;
            ((Control)txtBxLiqKFctr8).TabIndex = 45;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).TextWidth = COMBO_WIDTH;
            txtBxLiqKFctr8.ToolTipIcon = (string)null;
            txtBxLiqKFctr8.ToolTipText = "10.00 ..... 800000.00";
            txtBxLiqKFctr8.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).WidthLabel =
                COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqKFctr8).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqKFctr5).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqKFctr5).CaptionLabel =
                "KFactor 5";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).CaptionUnit = "1/m3";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqKFctr5.CycleTimeText = 0;
            txtBxLiqKFctr5.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).HideSelection = true;
            txtBxLiqKFctr5.LabelTextId = "KFactor 5";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).LeftText = 130;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).LeftUnit = 236;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).Lines = new string[0];
            ((Control)txtBxLiqKFctr5).Location = new Point(302, 3);
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).MaxLength = 32767;
            txtBxLiqKFctr5.MaxLimt = "";
            txtBxLiqKFctr5.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).Multiline = false;
            ((Control)txtBxLiqKFctr5).Name = "txtBxLiqKFctr5";
            txtBxLiqKFctr5.ObjectNameDispVal = "";
            txtBxLiqKFctr5.ObjectNameText = "KLiquid5";
            txtBxLiqKFctr5.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).ReadOnly = false;
            txtBxLiqKFctr5.RegisterStatusText = false;
            txtBxLiqKFctr5.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).ShowIcon = true;
            ((Control)txtBxLiqKFctr5).Size = new Size(272, 20);
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).SuppressResize = true;
            ((Control)txtBxLiqKFctr5).TabIndex = 42;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).TextWidth = COMBO_WIDTH;
            txtBxLiqKFctr5.ToolTipIcon = (string)null;
            txtBxLiqKFctr5.ToolTipText = "10.00 ..... 800000.00";
            txtBxLiqKFctr5.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).WidthLabel =
                COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqKFctr5).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqKFctr7).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqKFctr7).CaptionLabel =
                "KFactor 7";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).CaptionUnit = "1/m3";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqKFctr7.CycleTimeText = 0;
            txtBxLiqKFctr7.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).HideSelection = true;
            txtBxLiqKFctr7.LabelTextId = "KFactor 7";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).LeftText = 130;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).LeftUnit = 236;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).Lines = new string[0];
            ((Control)txtBxLiqKFctr7).Location = new Point(302, 55);
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).MaxLength = 32767;
            txtBxLiqKFctr7.MaxLimt = "";
            txtBxLiqKFctr7.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).Multiline = false;
            ((Control)txtBxLiqKFctr7).Name = "txtBxLiqKFctr7";
            txtBxLiqKFctr7.ObjectNameDispVal = "";
            txtBxLiqKFctr7.ObjectNameText = "KLiquid7";
            txtBxLiqKFctr7.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).ReadOnly = false;
            txtBxLiqKFctr7.RegisterStatusText = false;
            txtBxLiqKFctr7.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).ShowIcon = true;
            ((Control)txtBxLiqKFctr7).Size = new Size(272, 20);
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).SuppressResize = true;
            ((Control)txtBxLiqKFctr7).TabIndex = 44;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).TextWidth = COMBO_WIDTH;
            txtBxLiqKFctr7.ToolTipIcon = (string)null;
            txtBxLiqKFctr7.ToolTipText = "10.00 ..... 800000.00";
            txtBxLiqKFctr7.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).WidthLabel =
                COMBO_WIDTH;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqKFctr7).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqKFctr2).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqKFctr2).CaptionLabel =
                "KFactor 2";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).CaptionUnit = "1/m3";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).CharacterCasing =
                CharacterCasing.Normal;
            txtBxLiqKFctr2.CycleTimeText = 0;
            txtBxLiqKFctr2.CycleTimeUnit = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).HideSelection = true;
            txtBxLiqKFctr2.LabelTextId = "KFactor 2";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).LeftLabel = 0;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).LeftText = 150;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).LeftUnit = 256;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).Lines = new string[0];
            ((Control)txtBxLiqKFctr2).Location = new Point(3, 29);
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).MaxLength = 32767;
            txtBxLiqKFctr2.MaxLimt = "";
            txtBxLiqKFctr2.MinLimt = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).Multiline = false;
            ((Control)txtBxLiqKFctr2).Name = "txtBxLiqKFctr2";
            txtBxLiqKFctr2.ObjectNameDispVal = "";
            txtBxLiqKFctr2.ObjectNameText = "KLiquid2";
            txtBxLiqKFctr2.ObjectNameUnit = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).PasswordChar = '\0';
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).ReadOnly = false;
            txtBxLiqKFctr2.RegisterStatusText = false;
            txtBxLiqKFctr2.RegisterStatusUnit = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).ScrollBars =
                ScrollBars.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).SetIcon =
                ParameterIcon.FaultyVariables;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).SetPrecision = 5;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).ShowIcon = true;
            ((Control)txtBxLiqKFctr2).Size = new Size(293, 20);
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).SuppressResize = true;
            ((Control)txtBxLiqKFctr2).TabIndex = 39;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).TextAlign =
                HorizontalAlignment.Right;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).TextWidth = COMBO_WIDTH;
            txtBxLiqKFctr2.ToolTipIcon = (string)null;
            txtBxLiqKFctr2.ToolTipText = "10.00 ..... 800000.00";
            txtBxLiqKFctr2.UnitTextId = "";
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).UseSystemPasswordChar =
                false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).VisibleLabel = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).VisibleUnit = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).WidthLabel = 120;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).WidthUnit = 35;
            ((DTGIntermediateTextBox)txtBxLiqKFctr2).WordWrap = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).AcceptsReturn = false;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).AlignmentLabel =
                ContentAlignment.BottomLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).AlignmentUnit =
                ContentAlignment.MiddleLeft;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).AutoCompleteMode =
                AutoCompleteMode.None;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).AutoCompleteSource =
                AutoCompleteSource.None;
            ((Control)txtBxLiqKFctr6).AutoSize = true;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).BackColorControl =
                SystemColors.Window;
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).BorderStyle =
                BorderStyle.Fixed3D;

            ((DTGIntermediateTextBox)txtBxLiqKFctr6).CaptionLabel =
                "KFactor 6";
            ((DTGIntermediateTextBox)txtBxLiqKFctr6).CaptionUnit = "1/m3";
        }
    }
}
