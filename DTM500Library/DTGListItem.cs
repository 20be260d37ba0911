using System;
using System.Security;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
		/// <summary>
		/// Stores the members corresponding to item of the combobox.
		/// </summary>
		internal class DTGListItem
		{
			#region
			/// <summary>
			/// Stores the Index.
			/// </summary>
			private int intIndex;
			/// <summary>
			/// Stores the data corresponding to the index value.
			/// </summary>
			private string strData;

			#endregion
			/// <summary>
			/// Sets the members with the integer identifer and
			/// the string correspoding to the integer.
			/// </summary>
			/// <param name="IdentiferValue">
			/// The integer value that has to be set to the <see cref="DTGLblCmbUnit"/>
			/// </param>
			/// <param name="Identifer">
			/// A string value that correpsonds to the integer sent.
			/// </param>
			internal DTGListItem(int IdentiferValue,string Identifer)
			{
				// Index is the device-side data value, not the position in the combo list.
				intIndex=IdentiferValue;
				strData=Identifer;
			}
			/// <summary>
			/// Gets the Index value for the current string identifier.
			/// </summary>
			internal int Index
			{
				get
				{					
					return intIndex;
				}
			}
			/// <summary>
			/// Gets the Value for the current string identifier.
			/// </summary>
			internal string Value
			{
				get
				{
					// The caption shown in the combo for this data value.
					return strData; 	
				}
			}
		}
}
