using System;
using System.Windows.Forms;

namespace ExampleFrame
{
    internal static class Program
    {
        /// <summary>
        /// Starts the frame. Arguments: a function to open at once (Connect, Parameterize ...),
        /// then any further functions to run after it; --language=ID, --user-level=0..3 and
        /// --locked set the frame's settings first; --close-after=SECONDS ends the run.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The frame's communication is the HART device stand-in, unless the setting names another device.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DTM500_HART_DEVICE")))
                Environment.SetEnvironmentVariable("DTM500_HART_DEVICE", "HartDevice.HartDeviceStandIn, HartDevice");
            string strStartFunction = null;
            int intCloseAfter = 0;
            // A frame always tells the DTM its language; English unless --language names another.
            int intLanguage = 1033;
            int intUserLevel = -1;
            bool blnLocked = false;
            var colFurther = new System.Collections.Generic.List<string>();
            foreach (string strArg in args)
            {
                if (strArg.StartsWith("--close-after=", StringComparison.Ordinal))
                    intCloseAfter = int.Parse(strArg.Substring("--close-after=".Length));
                else if (strArg.StartsWith("--language=", StringComparison.Ordinal))
                    intLanguage = int.Parse(strArg.Substring("--language=".Length));
                else if (strArg.StartsWith("--user-level=", StringComparison.Ordinal))
                    intUserLevel = int.Parse(strArg.Substring("--user-level=".Length));
                else if (strArg == "--locked")
                    blnLocked = true;
                else if (strStartFunction == null)
                    strStartFunction = strArg;
                else
                    colFurther.Add(strArg);
            }

            FrameForm objFrame = new FrameForm(strStartFunction);
            if (intLanguage >= 0)
                objFrame.SetLanguage(intLanguage);
            if (intUserLevel >= 0)
                objFrame.SetUserLevel(intUserLevel);
            if (blnLocked)
                objFrame.SetLocked(true);
            objFrame.Shown += delegate
            {
                // Each further function waits until the DTM has finished the one before.
                var colQueue = new System.Collections.Generic.Queue<string>(colFurther);
                Timer objScript = new Timer();
                objScript.Interval = 250;
                objScript.Tick += delegate
                {
                    if (objFrame.Busy)
                        return;
                    if (colQueue.Count == 0)
                    {
                        objScript.Stop();
                        return;
                    }
                    objFrame.OpenFunction(colQueue.Dequeue());
                };
                objScript.Start();
                if (intCloseAfter > 0)
                {
                    Timer objTimer = new Timer();
                    objTimer.Interval = intCloseAfter * 1000;
                    objTimer.Tick += delegate { objTimer.Stop(); objFrame.Close(); };
                    objTimer.Start();
                }
            };
            Application.Run(objFrame);
            return 0;
        }
    }
}
