/*
 * Supplies the helpers the control tests share: a screen that answers the controls' resource and
 * data-state calls from two dictionaries, an item server built from a small inline device
 * description written to a temporary file, and input helpers that find the parts of composite
 * controls and raise their non-public key and leave handlers by reflection. A test builds a
 * ControlsTestServer, adds controls to a ControlsTestScreen, and registers them against the
 * server's manager with the screen as their IResource. It then drives them through ControlsInput
 * and reads the results back through the server's name-based helpers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DTM.Tests
{
    /// <summary>
    /// A screen for the data-bound controls: the IResource they get at registration, with a text
    /// for each resource id given, and the data states they report.
    /// </summary>
    public class ControlsTestScreen : UserControl, IResource
    {
        /// <summary>
        /// Resource texts by id. An id missing here comes back unchanged from GetTextFromResource,
        /// so a test only fills the ids whose text it checks.
        /// </summary>
        public readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
        /// <summary>
        /// The last data state reported for each object name; each report overwrites the previous
        /// one, and a null name is stored under the empty string.
        /// </summary>
        public readonly Dictionary<string, DataState> States = new Dictionary<string, DataState>();

        public string GetTextFromResource(string resourceId)
        {
            string text;
            // A null id returns an empty string before the lookup, since a Dictionary lookup with
            // a null key throws.
            if (resourceId == null)
                return string.Empty;
            // With Texts["LBL_flowMax"] = "Max. flow", that id gives "Max. flow", while
            // "LBL_other" gives "LBL_other".
            return Texts.TryGetValue(resourceId, out text) ? text : resourceId;
        }

        /// <summary>
        /// Every image and icon id gives null, and the audit-trail and easy-setup calls below are
        /// accepted and do nothing.
        /// </summary>
        public System.Drawing.Image GetImageFromResource(string resourceId) { return null; }
        public System.Drawing.Icon GetIconFromResource(string resourceId) { return null; }
        public void UpdateParameterDataState(string objectName, DataState parameterState) { States[objectName ?? string.Empty] = parameterState; }
        public void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo) { }
        public void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError) { }
        public void IsLaunchedFromEasySetUp() { }
        public bool IsLaunchedfromMDI { set { } }
    }

    /// <summary>
    /// An item server over a small device description of its own, without a device; the
    /// connection is set through &amp;&amp;private&amp;&amp;Connect.
    /// </summary>
    public sealed class ControlsTestServer : IDisposable
    {
        /// <summary>
        /// The description the server loads: the enumeration enmMode with keys 0 to 2, and writable
        /// objects with limits, such as flowMax 0 to 1000 and the one-byte unsigned pulseWidth 0 to
        /// 255. It also holds flowProtected with FlagProtected, the READ_ONLY flow objects, and two
        /// OBSERVE groups. flowUnit, lowFlowCutOff and alarmBit carry Device="false".
        /// </summary>
        private const string DD = @"<?xml version=""1.0"" encoding=""utf-8""?>
<DD>
  <ENUMERATION Name=""enmMode"">
    <Value Key=""0"" Text=""MODE_LIQUID"" />
    <Value Key=""1"" Text=""MODE_GAS"" />
    <Value Key=""2"" Text=""MODE_STEAM"" />
  </ENUMERATION>
  <OBJECT Name=""flowMax"" Type=""FLOAT"" Length=""4"" Format=""NumericalLogic"" Flags=""READ_WRITE,FlagINHIBIT_OVERWRITE"" Min=""0"" Max=""1000"" Unit=""m3/h"" Default=""12.5"" />
  <OBJECT Name=""damping"" Type=""FLOAT"" Length=""4"" Format=""NumericalLogic"" Flags=""READ_WRITE,FlagINHIBIT_OVERWRITE"" Min=""0"" Max=""100"" Default=""2"" />
  <OBJECT Name=""flowProtected"" Type=""FLOAT"" Length=""4"" Format=""NumericalLogic"" Flags=""READ_WRITE,FlagProtected,OPERATOR"" Min=""0"" Max=""1000"" Default=""3"" />
  <OBJECT Name=""flowUnit"" Type=""STRING"" Length=""8"" Format=""TextualLogic"" Flags=""READ_WRITE"" Default=""m3/h"" Device=""false"" />
  <OBJECT Name=""mode"" Type=""ENUMERATED"" Length=""1"" Format=""TextualEnumLogic"" FormatData=""enmMode"" Flags=""READ_WRITE,OPERATOR,SERVICE"" Default=""1"" />
  <OBJECT Name=""lowFlowCutOff"" Type=""BOOLEAN"" Length=""1"" Flags=""READ_WRITE,HART_Controlled,OPERATOR"" Default=""0"" Device=""false"" />
  <OBJECT Name=""alarmBit"" Type=""UNSIGNED"" Length=""1"" Flags=""READ_WRITE,HART_Controlled,OPERATOR"" Default=""0"" Device=""false"" />
  <OBJECT Name=""alarmEnable"" Type=""BOOLEAN"" Length=""1"" Flags=""READ_WRITE,OPERATOR"" Default=""0"" />
  <OBJECT Name=""pulseWidth"" Type=""UNSIGNED"" Length=""1"" Flags=""READ_WRITE,FlagINHIBIT_OVERWRITE"" Min=""0"" Max=""255"" Default=""10"" />
  <OBJECT Name=""flow"" Type=""FLOAT"" Length=""4"" Format=""NumericalLogic"" Flags=""READ_ONLY"" Unit=""m3/h"" Default=""50"" />
  <OBJECT Name=""flowLo"" Type=""FLOAT"" Length=""4"" Flags=""READ_ONLY"" Default=""10"" />
  <OBJECT Name=""flowHi"" Type=""FLOAT"" Length=""4"" Flags=""READ_ONLY"" Default=""150"" />
  <OBJECT Name=""flowMin"" Type=""FLOAT"" Length=""4"" Flags=""READ_ONLY"" Default=""0"" />
  <OBJECT Name=""flowTop"" Type=""FLOAT"" Length=""4"" Flags=""READ_ONLY"" Default=""200"" />
  <OBSERVE Order=""1"">
    <Key Name=""ObjectNameValue"" Value=""flow"" />
    <Key Name=""ObjectNameUnit"" Value=""flowUnit"" />
    <Key Name=""ObjectNameDisplay"" Value=""LBL_flow"" />
  </OBSERVE>
  <OBSERVE Order=""2"">
    <Key Name=""ObjectNameValue"" Value=""flowMax"" />
  </OBSERVE>
</DD>";

        /// <summary>
        /// Each instance writes its own description and dataset files under a fresh GUID, so tests
        /// that run side by side never share files; Dispose deletes both.
        /// </summary>
        private readonly string ddFile = Path.Combine(Path.GetTempPath(), "ControlsDD" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly string datasetFile = Path.Combine(Path.GetTempPath(), "ControlsDataset" + Guid.NewGuid().ToString("N") + ".xml");
        public readonly AppletItemManager Server;

        public ControlsTestServer()
        {
            // The file is written before DDManager is built from its path.
            File.WriteAllText(ddFile, DD);
            Server = new AppletItemManager(new DDManager(ddFile), null, datasetFile);
            // Country code 1033 is the default. A test that checks another culture sets it again
            // before registering a control; the tests expect 1033 to show "12.50" and 1031 to show
            // "12,50".
            SetUInt("&&private&&CountryCode", 1033);
        }

        /// <summary>
        /// The same server seen through its interface, which is the type the controls' Register
        /// takes.
        /// </summary>
        public IAppletItemManager Manager
        {
            get { return Server; }
        }

        public int Handle(string itemName)
        {
            // Each helper below resolves the name to a handle on every call, so callers work with
            // item names only.
            int handle;
            Server.GetItemHandle(itemName, out handle);
            return handle;
        }

        public string Value(string itemName)
        {
            // The server's text form of the item, as the tests compare it: for example "20.5"
            // after typing 20.5, or "30" after a float put of 30f.
            string value = string.Empty;
            Server.fncGetAsString(Handle(itemName), ref value, false);
            return value;
        }

        public void SetUInt(string itemName, int value)
        {
            // Used for private server items, such as the country code and user level, as well as
            // for unsigned objects.
            Server.PutUIntValue(Handle(itemName), value, false);
        }

        public void SetString(string itemName, string value)
        {
            Server.fncPutStringValue(Handle(itemName), value);
        }

        public void SetBool(string itemName, bool value)
        {
            Server.fncPutBooleanValue(Handle(itemName), value);
        }

        public void Dispose()
        {
            // Removes the two temporary files this instance created.
            File.Delete(ddFile);
            File.Delete(datasetFile);
        }
    }

    /// <summary>
    /// Drives the parts of the composite controls as the user would: the protected event raisers
    /// of the inner editors are called, so the events reach the control as from the keyboard.
    /// </summary>
    public static class ControlsInput
    {
        /// <summary>
        /// Searches only the direct children and returns the first one of the type. When there is
        /// none it throws with the composite's name, so a test fails at the missing part.
        /// </summary>
        public static T Part<T>(Control composite) where T : Control
        {
            foreach (Control child in composite.Controls)
            {
                if (child is T)
                    return (T)child;
            }
            throw new InvalidOperationException("no " + typeof(T).Name + " in " + composite.Name);
        }

        /// <summary>The first control of the type among the descendants.</summary>
        public static T Find<T>(Control parent) where T : Control
        {
            // Depth-first search: a child is checked before its own descendants, and the first hit
            // wins, so a match deep inside an early child beats a later sibling.
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    return (T)child;
                T found = Find<T>(child);
                if (found != null)
                    return found;
            }
            // Returns null when nothing matches, where Part throws.
            return null;
        }

        /// <summary>Every descendant of the control, each before its own children.</summary>
        public static IEnumerable<Control> AllControls(Control parent)
        {
            // Each level of the recursion builds its own iterator, and a child is yielded before
            // its subtree.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            // The raiser is looked up on Control, not on the runtime type, so it must be a method
            // declared on Control, such as OnKeyPress or OnLeave. Invoke still dispatches
            // virtually, so overrides in the editor run. A name that is not found gives a null
            // MethodInfo, and the Invoke then throws.
            MethodInfo raiser = typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            raiser.Invoke(control, new object[] { e });
        }

        /// <summary>Types the text into the text box as key presses, then leaves it.</summary>
        public static void TypeAndLeave(Control composite, string text)
        {
            // Leave is raised on the text box only after all the keys; the tests read the written
            // value only after this step.
            Type(composite, text);
            Raise(Part<TextBox>(composite), "OnLeave", EventArgs.Empty);
        }

        /// <summary>Replaces the text of the text box by typing the text key by key.</summary>
        public static void Type(Control composite, string text)
        {
            TextBox box = Part<TextBox>(composite);
            // Clearing first makes the typed text replace what the box held instead of appending
            // to it.
            box.Text = string.Empty;
            foreach (char c in text)
            {
                // Each character goes through the box's OnKeyPress. A handler that sets Handled
                // rejects that key, and the text stays as it was.
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                if (!e.Handled)
                {
                    // Appends e.KeyChar rather than c, so a handler that changes the key char
                    // changes what is typed. The caret is moved to the end, where typing would
                    // leave it.
                    box.Text += e.KeyChar;
                    box.SelectionStart = box.Text.Length;
                }
            }
        }
    }
}
