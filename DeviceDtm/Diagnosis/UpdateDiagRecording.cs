/*
 * Same signature as RadTreeNodeData, but the two delegate types don't convert to each other.
 */
using Telerik.WinControls.UI;

namespace CALREREL.Src.Diagnosis
{
    public delegate void UpdateDiagRecording(RadTreeNode objRadTreeNode, int value);
}
