namespace CALREREL
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using DRAVEVIO.DTM500.Library;

    public sealed partial class MediumCompressibilityFactor : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox gbCompressFactors;
        private DTGLabelTextUnit dtgLTUT1;
        private DTGLabelTextUnit dtgLTUT4;
        private DTGLabelTextUnit dtgLTUT3;
        private DTGLabelTextUnit dtgLTUT2;
        private DTGLabelTextUnit dtgLTUT7;
        private DTGLabelTextUnit dtgLTUT6;
        private DTGLabelTextUnit dtgLTUT5;
        private DTGLabelTextUnit dtgLTUP1;
        private DTGLabelTextUnit dtgLTUP9;
        private DTGLabelTextUnit dtgLTUP8;
        private DTGLabelTextUnit dtgLTUP7;
        private DTGLabelTextUnit dtgLTUP6;
        private DTGLabelTextUnit dtgLTUP5;
        private DTGLabelTextUnit dtgLTUP4;
        private DTGLabelTextUnit dtgLTUP3;
        private DTGLabelTextUnit dtgLTUP2;
        private DTGLabelTextUnit dtgLTUT1P1;
        private DTGLabelTextUnit dtgLTUT1P9;
        private DTGLabelTextUnit dtgLTUT1P8;
        private DTGLabelTextUnit dtgLTUT1P7;
        private DTGLabelTextUnit dtgLTUT1P6;
        private DTGLabelTextUnit dtgLTUT1P5;
        private DTGLabelTextUnit dtgLTUT1P4;
        private DTGLabelTextUnit dtgLTUT1P3;
        private DTGLabelTextUnit dtgLTUT1P2;
        private DTGLabelTextUnit dtgLTUT3P9;
        private DTGLabelTextUnit dtgLTUT3P8;
        private DTGLabelTextUnit dtgLTUT3P7;
        private DTGLabelTextUnit dtgLTUT3P6;
        private DTGLabelTextUnit dtgLTUT3P5;
        private DTGLabelTextUnit dtgLTUT3P4;
        private DTGLabelTextUnit dtgLTUT3P3;
        private DTGLabelTextUnit dtgLTUT3P2;
        private DTGLabelTextUnit dtgLTUT3P1;
        private DTGLabelTextUnit dtgLTUT2P9;
        private DTGLabelTextUnit dtgLTUT2P8;
        private DTGLabelTextUnit dtgLTUT2P7;
        private DTGLabelTextUnit dtgLTUT2P6;
        private DTGLabelTextUnit dtgLTUT2P5;
        private DTGLabelTextUnit dtgLTUT2P4;
        private DTGLabelTextUnit dtgLTUT2P3;
        private DTGLabelTextUnit dtgLTUT2P2;
        private DTGLabelTextUnit dtgLTUT2P1;
        private DTGLabelTextUnit dtgLTUT7P9;
        private DTGLabelTextUnit dtgLTUT7P8;
        private DTGLabelTextUnit dtgLTUT7P7;
        private DTGLabelTextUnit dtgLTUT7P6;
        private DTGLabelTextUnit dtgLTUT7P5;
        private DTGLabelTextUnit dtgLTUT7P4;
        private DTGLabelTextUnit dtgLTUT7P3;
        private DTGLabelTextUnit dtgLTUT7P2;
        private DTGLabelTextUnit dtgLTUT7P1;
        private DTGLabelTextUnit dtgLTUT6P9;
        private DTGLabelTextUnit dtgLTUT6P8;
        private DTGLabelTextUnit dtgLTUT6P7;
        private DTGLabelTextUnit dtgLTUT6P6;
        private DTGLabelTextUnit dtgLTUT6P5;
        private DTGLabelTextUnit dtgLTUT6P4;
        private DTGLabelTextUnit dtgLTUT6P3;
        private DTGLabelTextUnit dtgLTUT6P2;
        private DTGLabelTextUnit dtgLTUT6P1;
        private DTGLabelTextUnit dtgLTUT5P9;
        private DTGLabelTextUnit dtgLTUT5P8;
        private DTGLabelTextUnit dtgLTUT5P7;
        private DTGLabelTextUnit dtgLTUT5P6;
        private DTGLabelTextUnit dtgLTUT5P5;
        private DTGLabelTextUnit dtgLTUT5P4;
        private DTGLabelTextUnit dtgLTUT5P3;
        private DTGLabelTextUnit dtgLTUT5P2;
        private DTGLabelTextUnit dtgLTUT5P1;
        private DTGLabelTextUnit dtgLTUT4P9;
        private DTGLabelTextUnit dtgLTUT4P8;
        private DTGLabelTextUnit dtgLTUT4P7;
        private DTGLabelTextUnit dtgLTUT4P6;
        private DTGLabelTextUnit dtgLTUT4P5;
        private DTGLabelTextUnit dtgLTUT4P4;
        private DTGLabelTextUnit dtgLTUT4P3;
        private DTGLabelTextUnit dtgLTUT4P2;
        private DTGLabelTextUnit dtgLTUT4P1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DTGLabel dtgLBLPressUnit;
        private DTGLabel dtgLBLTempUnit;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MediumCompressibilityFactor()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        

        internal void RefreshStrings(QUADAZO.Src.IAlwaysView alwaysView)
        {
            if (alwaysView != null)
                this.gbCompressFactors.Text = alwaysView.LoadResString("COMPRESSIBILITY_FACTORS");
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
