using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// An item registered at the item server by a view: name, handle, data type and registration kind.
    /// </summary>
    public class DTGSVItem
    {
        public DTGSVItem(string itemName, bool shadow)
        {
            this.ItemName = itemName;
            this.Shadow = shadow;
        }

        public DTGSVItem(string itemName, DataTypeId dataType, int itemHandle, bool shadow) : this(itemName, shadow)
        {
            this.DataType = dataType;
            this.ItemHandle = itemHandle;
        }

        public string ItemName { get; set; }
        public bool Shadow { get; set; }
        public int ItemHandle { get; set; }
        public DataTypeId DataType { get; set; }
        public DTGSVItemType ItemType { get; set; }
        public CommunicationPriority PriorityType { get; set; }
        public int GroupHandle { get; set; }
        public int UpdateInterval { get; set; }
    }

    /// <summary>
    /// Who handles the upload/download of one request.
    /// </summary>
    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public delegate ViewResult GetFrameDialogsEnabledDelegate();

    public delegate void ShowProgress(int value);
}
