/*
 * Event arguments that pair a Telerik tree node with an integer, both set once in the constructor
 * and exposed read-only.
 */
using System;
using Telerik.WinControls.UI ;

namespace CALREREL.Src.Diagnosis
{
    internal sealed class CustomDiagnosisInfo : EventArgs
    {
        private readonly int _intValue;
        private readonly RadTreeNode _objRadTreeNode;

        /// <summary>
        /// Stores both arguments as given, without checks, so a null node comes back unchanged from
        /// RadTreeNodeInfo.
        /// </summary>
        internal CustomDiagnosisInfo(RadTreeNode radTreeNode,int value)
        {
            _intValue = value;
            _objRadTreeNode = radTreeNode;
        }

        internal RadTreeNode RadTreeNodeInfo
        {
            get { return _objRadTreeNode; }
        }

        internal int Value
        {
            get { return _intValue; }
		}
    }
}
