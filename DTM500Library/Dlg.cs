using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Message boxes and error messages of the screens.
    /// </summary>
    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { get; set; }
        string GetInstallationRoot { get; }
        void DTGErrorMsg(string source, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId);
        void CleanUp();
    }

    /// <summary>
    /// The one IDlg of the process: shows message boxes and writes error messages to the log.
    /// </summary>
    public sealed class Dlg : IDlg
    {
        private static readonly Dlg instance = new Dlg();

        private Dlg()
        {
        }

        public static IDlg GetInstance
        {
            get { return instance; }
        }

        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>
        /// The folder the library is installed in, with its trailing separator: callers append
        /// relative names to it (a doubled separator before a name that starts with one is harmless).
        /// </summary>
        public string GetInstallationRoot
        {
            get { return Path.GetDirectoryName(typeof(Dlg).Assembly.Location) + Path.DirectorySeparatorChar; }
        }

        public void DTGErrorMsg(string source, SeverityLevel severity, string message)
        {
            Trace.WriteLine(source + " [" + severity + "] " + message, "DTGErrorMsg");
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
        {
            Trace.WriteLine(caption + ": " + text, "DTGMessageBox");
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public void CleanUp()
        {
            this.AppletItemMngRef = null;
        }
    }

    /// <summary>
    /// The message box in the forms the screens call it: without a help file, or with a long help id.
    /// </summary>
    public static class DlgMessageBoxForms
    {
        public static DialogResult DTGMessageBox(this IDlg dlg, string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption)
        {
            return dlg.DTGMessageBox(text, buttons, icon, defaultButton, options, caption, string.Empty, 0);
        }

        public static DialogResult DTGMessageBox(this IDlg dlg, string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, long helpId)
        {
            return dlg.DTGMessageBox(text, buttons, icon, defaultButton, options, caption, helpFile, (int)helpId);
        }
    }

    /// <summary>
    /// Paths of the DTM500 configuration.
    /// </summary>
    public static class DTM500Config
    {
        /// <summary>
        /// The configuration file beside the library.
        /// </summary>
        public static readonly string CONFIG_FILE_PATH = Path.Combine(Path.GetDirectoryName(typeof(DTM500Config).Assembly.Location), "DTM500Config.xml");
    }
}
