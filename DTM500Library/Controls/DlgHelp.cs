using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Shows the help of a screen.
    /// </summary>
    public interface IDlgHelp
    {
        void ShowHelp(Control parent, int countryCode, string helpFile);
    }

    /// <summary>
    /// Shows a help file: a relative name is looked up in the installation folder, first in the
    /// sub folder of the language (the culture name of the country code, then its two-letter
    /// language), then in the folder itself. A .chm opens in the help viewer, any other file with
    /// the program registered for it. A file that is not found is reported as an error message.
    /// </summary>
    public sealed class DlgHelp : IDlgHelp
    {
        /// <summary>
        /// The file that would be shown, or null when there is none.
        /// </summary>
        public static string FindHelpFile(int countryCode, string helpFile)
        {
            if (string.IsNullOrEmpty(helpFile))
                return null;
            if (Path.IsPathRooted(helpFile))
                return File.Exists(helpFile) ? helpFile : null;

            string root = Dlg.GetInstance.GetInstallationRoot;
            try
            {
                CultureInfo culture = new CultureInfo(countryCode);
                foreach (string folder in new string[] { culture.Name, culture.TwoLetterISOLanguageName })
                {
                    string candidate = Path.Combine(Path.Combine(root, folder), helpFile);
                    if (File.Exists(candidate))
                        return candidate;
                }
            }
            catch (ArgumentException)
            {
            }
            string plain = Path.Combine(root, helpFile);
            return File.Exists(plain) ? plain : null;
        }

        public void ShowHelp(Control parent, int countryCode, string helpFile)
        {
            string path = FindHelpFile(countryCode, helpFile);
            if (path == null)
            {
                Dlg.GetInstance.DTGErrorMsg("DlgHelp", SeverityLevel.Warning, "Help file not found: " + helpFile);
                return;
            }
            try
            {
                if (string.Equals(Path.GetExtension(path), ".chm", StringComparison.OrdinalIgnoreCase))
                    Help.ShowHelp(parent, path);
                else
                    Process.Start(path);
            }
            catch (Exception e)
            {
                Dlg.GetInstance.DTGErrorMsg("DlgHelp", SeverityLevel.Warning, "Help could not be shown: " + path + ": " + e.Message);
            }
        }
    }
}
