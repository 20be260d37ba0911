namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// SEQUENCE is 0, RECORD 1, OBJECT 2 and MENU 3; the other spellings share these values.
	/// </summary>
	public enum DTGSVItemType
	{
		SEQUENCE = 0,

		Sequence = 0, Sequence_Object = 0,

		RECORD = 1,

		Record = 1, Record_Object = 1,

		OBJECT = 2,

		PARAMETER = 2, Parameter = 2, SVITEM_NORMAL = 2, SERVERITEM = 2, dtgSVItemTypeNormal = 2, DTG_VARIABLE = 2, Logical = 2, SVITEM_WRITE = 2, SVDCObject = 2,
		BlockingMemory = 2, _M_EDITABLE = 2, Value = 2, Manual = 2, InternalSimpleItem = 2, ITEM_HIDDEN = 2, ApplicationItem = 2, Ondemand = 2, IntValue = 2,
		NonBlocking = 2, CalculatedItem = 2,

		MENU = 3,

		DTG_SVNODE_MENU_STATE = 3,
	}
}
