/*
 * Delegate types for switching a tool strip button or menu item, passed as sender, by a bool.
 */
namespace DRAVEVIO.DTM500.Library
{
    public delegate void EnableToolStripButton(System.Windows.Forms.ToolStripButton sender, bool bValue);
    public delegate void EnableToolStripMenu(System.Windows.Forms.ToolStripMenuItem sender, bool bValue);
}
