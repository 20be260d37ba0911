/*
 * Delegate type taking one Telerik RadTreeNode and returning nothing.
 */
using Telerik.WinControls.UI;

namespace CALREREL.Src.Diagnosis
{
    public delegate void RemoveRadTreeNode(RadTreeNode node);
}
