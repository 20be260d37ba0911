/*
 * Delegate type for callbacks taking a Telerik tree node and an integer.
 */
using Telerik.WinControls.UI;

namespace CALREREL.Src.Diagnosis
{
    public delegate void RadTreeNodeData(RadTreeNode node, int value);
}
