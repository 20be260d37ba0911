/*
 * Holds the leading label and the trailing unit label shared by the intermediate composite
 * controls. Caption, alignment and visibility are forwarded to those labels, and label and unit
 * positions are kept as plain numbers. Each layout setter stores its value and calls LayoutParts,
 * which a subclass such as DTGIntermediateTextBox implements to place the labels, its editor and
 * the status icon from these fields. Changing VisibleUnit always lays the parts out again, while
 * changing VisibleLabel does so only when the constructor asked for it. Each visibility setter
 * raises its event after the label and layout are updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Base of the intermediate controls with a label before the editor and a unit label after it.
    /// The status icon sits in the gap between the label and the editor.
    /// </summary>
    public abstract class DTGIntermediateLabelBase : DTGIntermediateBase
    {
        /// <summary>
        /// Created with the control; DTGIntermediateTextBox adds both labels to itself through
        /// AddParts and sets their bounds in LayoutParts.
        /// </summary>
        private protected readonly Label lblLabel = new Label();
        private protected readonly Label lblUnit = new Label();
        private readonly bool blnLayoutOnVisibleLabel;

        private bool blnVisibleLabel = true;
        private protected bool blnVisibleUnit = true;
        private protected bool blnSuppressResize;
        private protected int intLeftLabel;
        /// <summary>
        /// Default sizes in pixels, used until WidthLabel or WidthUnit is set; intLeftLabel starts
        /// at 0.
        /// </summary>
        private protected int intWidthLabel = 100;
        private protected int intLeftUnit;
        private protected int intWidthUnit = 50;

        public event EventHandler VisibleLabelChanged;
        public event EventHandler VisibleUnitChanged;

        /// <param name="leftUnit">The left of the unit label until LeftUnit is set.</param>
        /// <param name="layoutOnVisibleLabel">True lays the parts out again when the label is shown or hidden.</param>
        internal DTGIntermediateLabelBase(int leftUnit, bool layoutOnVisibleLabel) : base(false)
        {
            this.intLeftUnit = leftUnit;
            this.blnLayoutOnVisibleLabel = layoutOnVisibleLabel;
            // AutoSize is off so the width LayoutParts passes to SetBounds is kept instead of
            // following the text.
            this.lblLabel.AutoSize = false;
            this.lblLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUnit.AutoSize = false;
            this.lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLabel.Name = "lblLabel";
            this.lblUnit.Name = "lblUnit";
        }

        #region Captions

        [Category("DTM-Label")]
        public string CaptionLabel
        {
            get { return this.lblLabel.Text; }
            // Null is stored as an empty string.
            set { this.lblLabel.Text = value ?? string.Empty; }
        }

        [Category("DTM-Unit")]
        public string CaptionUnit
        {
            get { return this.lblUnit.Text; }
            set { this.lblUnit.Text = value ?? string.Empty; }
        }

        [Category("DTM-Label")]
        public ContentAlignment AlignmentLabel
        {
            get { return this.lblLabel.TextAlign; }
            set { this.lblLabel.TextAlign = value; }
        }

        [Category("DTM-Unit")]
        public ContentAlignment AlignmentUnit
        {
            get { return this.lblUnit.TextAlign; }
            set { this.lblUnit.TextAlign = value; }
        }

        [Category("DTM-Label")]
        public bool VisibleLabel
        {
            get { return this.blnVisibleLabel; }
            set
            {
                // Setting the current value returns here, so no layout runs and no event is
                // raised.
                if (this.blnVisibleLabel == value)
                    return;
                this.blnVisibleLabel = value;
                this.lblLabel.Visible = value;
                // Only subclasses that passed layoutOnVisibleLabel true move the other parts when
                // the label appears or disappears.
                if (this.blnLayoutOnVisibleLabel)
                    this.LayoutParts();
                if (this.VisibleLabelChanged != null)
                    this.VisibleLabelChanged(this, EventArgs.Empty);
            }
        }

        [Category("DTM-Unit")]
        public bool VisibleUnit
        {
            get { return this.blnVisibleUnit; }
            set
            {
                if (this.blnVisibleUnit == value)
                    return;
                this.blnVisibleUnit = value;
                this.lblUnit.Visible = value;
                // Always laid out again: in DTGIntermediateTextBox the unit's visibility decides
                // the right edge the control grows to, leftUnit plus WidthUnit when shown,
                // otherwise the right of the text box.
                this.LayoutParts();
                if (this.VisibleUnitChanged != null)
                    this.VisibleUnitChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Layout

        public int LeftLabel
        {
            get { return this.intLeftLabel; }
            // No range check, and each set, even of the same value, runs a full LayoutParts.
            set { this.intLeftLabel = value; this.LayoutParts(); }
        }

        public int WidthLabel
        {
            get { return this.intWidthLabel; }
            set { this.intWidthLabel = value; this.LayoutParts(); }
        }

        public int LeftUnit
        {
            get { return this.intLeftUnit; }
            set { this.intLeftUnit = value; this.LayoutParts(); }
        }

        public int WidthUnit
        {
            get { return this.intWidthUnit; }
            set { this.intWidthUnit = value; this.LayoutParts(); }
        }

        /// <summary>
        /// True keeps the control's size when the parts move; false grows it to hold them.
        /// </summary>
        public bool SuppressResize
        {
            get { return this.blnSuppressResize; }
            // LayoutParts reads this flag; DTGIntermediateTextBox skips growing its width and
            // height while it is true.
            set { this.blnSuppressResize = value; this.LayoutParts(); }
        }

        #endregion
    }
}
