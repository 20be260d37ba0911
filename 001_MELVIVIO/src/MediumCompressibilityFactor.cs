/*
 * A Windows Forms user control that shows a set of labelled value-with-unit fields inside one
 * group box, and lets the group box caption be reloaded at run time. The fields are declared here
 * and built by InitializeComponent, which belongs to the same partial class. The constructor must
 * run InitializeComponent before RefreshStrings touches the group box. RefreshStrings gets the
 * caption text from an IAlwaysView resource lookup, and Dispose releases the designer container
 * together with the control.
 */
namespace MELVIVIO {
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    public sealed partial class MediumCompressibilityFactor : System.Windows.Forms.UserControl {
        /// <summary>
        /// Group box whose Text is the only string RefreshStrings replaces; InitializeComponent
        /// must set this field before that call, or the assignment throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.GroupBox gbCompressFactors;
        /// <summary>
        /// Seven fields named T1 to T7 follow, declared out of numeric order; field declaration
        /// order has no effect on layout, which InitializeComponent sets.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5;
        /// <summary>
        /// Nine fields named P1 to P9 follow, with P1 first and the rest in descending order.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP2;
        /// <summary>
        /// From here each T name from 1 to 7 is paired with each P name from 1 to 9, giving 7 × 9 =
        /// 63 fields, declared in groups of nine in the T order 1, 3, 2, 7, 6, 5, 4; neither
        /// RefreshStrings nor Dispose reads or writes any of them.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P1;
        /// <summary>
        /// Two plain Windows Forms labels, unlike the two library DTGLabel fields that follow.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The PressUnit and TempUnit labels keep whatever text they got at construction, because
        /// RefreshStrings does not update them.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLBLPressUnit;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLBLTempUnit;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and places every child field, so any member that reads those
        /// fields depends on this call having run first.
        /// </summary>
        public MediumCompressibilityFactor() {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the caption with alwaysView.LoadResString using the key COMPRESSIBILITY_FACTORS,
        /// so calling the method again updates the group box text in place.
        /// </summary>
        internal void RefreshStrings(QUADAZO.Src.IAlwaysView alwaysView) {
            // With a null alwaysView the method does nothing and the caption keeps its earlier
            // text; no other child control's text is refreshed here.
            if (alwaysView != null)
                this.gbCompressFactors.Text = alwaysView.LoadResString("COMPRESSIBILITY_FACTORS");
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components stays null unless InitializeComponent assigned a container. disposing is
            // false on the finalizer path, where managed objects must not be touched, so the
            // container is disposed only on an explicit Dispose call.
            if (disposing && (components != null)) {
                components.Dispose();
            }    
            // Always forwarded to the base UserControl, which disposes its child controls and
            // window handle, whether or not components was set.
            base.Dispose(disposing);
        }
    }
}
