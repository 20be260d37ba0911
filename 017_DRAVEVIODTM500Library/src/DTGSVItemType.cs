namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// SEQUENCE is 0; the later members take 1, 2 and 3 in order.
	/// </summary>
	public enum DTGSVItemType
	{
		SEQUENCE = 0,

		RECORD,

		OBJECT,

		MENU,
	}
}
