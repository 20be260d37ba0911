// Stand-in for the FDT frame's interfaces (Jigfdt.Fdt100). It holds only the members that this
// DTM, its screens and the example frame call, in plain .NET types; it is not the FDT
// specification's interface set.
using System;

namespace Jigfdt.Fdt100
{
    /// <summary>
    /// The DTM as the frame sees it.
    /// </summary>
    public interface IDtm
    {
        /// <summary>
        /// Hands the DTM its tag in the project and the frame it runs in.
        /// </summary>
        bool Environment(string systemTag, IFdtContainer container);

        /// <summary>
        /// The functions the DTM offers, as function calls for InvokeFunctionRequest.
        /// </summary>
        string[] GetFunctions();

        /// <summary>
        /// Carries out a function without a user interface (Connect, LoadFromDevice ...).
        /// </summary>
        bool InvokeFunctionRequest(string invokeId, string functionCall);

        /// <summary>
        /// The type of the control that shows a function, assembly-qualified; null when the
        /// function has no user interface.
        /// </summary>
        string GetActiveXProgId(string functionCall);

        /// <summary>
        /// The frame's language, as a Windows language id (1033 English, 1031 German ...).
        /// </summary>
        bool SetLanguage(int languageId);

        /// <summary>
        /// The frame's user level (0 operator, 1 maintenance, 2 expert, 3 OEM).
        /// </summary>
        bool Config(int userLevel);

        /// <summary>
        /// The frame's lock of the DTM's data set.
        /// </summary>
        bool SetLocked(bool locked);

        /// <summary>
        /// The frame is about to release the DTM.
        /// </summary>
        bool PrepareToRelease();
    }

    /// <summary>
    /// A control that shows one of the DTM's functions in a window of the frame.
    /// </summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }

    /// <summary>
    /// The frame as the DTM sees it.
    /// </summary>
    public interface IFdtContainer
    {
        /// <summary>
        /// Asks the frame to open the control of a function in a window.
        /// </summary>
        bool OpenActiveXControlRequest(string systemTag, string invokeId, string functionCall);

        /// <summary>
        /// Asks the frame to close the window it opened for an invoke.
        /// </summary>
        bool CloseActiveXControlRequest(string invokeId);

        /// <summary>
        /// A parameter change for the frame's audit trail.
        /// </summary>
        void OnAuditTrailEvent(string systemTag, string parameterName, string changedFrom, string changedTo);

        /// <summary>
        /// The DTM's parameters changed.
        /// </summary>
        void OnParameterChanged(string systemTag);

        /// <summary>
        /// How far the DTM's transfer to or from the device has come, in percent.
        /// </summary>
        void OnProgress(string systemTag, int percent);
    }
}
