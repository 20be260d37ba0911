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

        /// <summary>
        /// Raised by the view the item is registered for when the item server notifies it of a
        /// change of the item.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>
        /// Raises ValueChanged with the item's new value.
        /// </summary>
        public void OnValueChanged(object value)
        {
            EventHandler<ValueChangedEventArgs> handler = this.ValueChanged;
            if (handler != null)
                handler(this, new ValueChangedEventArgs(value));
        }
    }

    /// <summary>
    /// The new value of a changed item.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object value)
        {
            this.Value = value;
        }

        public object Value { get; private set; }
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
