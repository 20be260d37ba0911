using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// State of the Menu
    /// </summary>
    public enum MenuState
    {
        /// <summary>
        /// Menu is Invisible
        /// </summary>
        InVisible                = 0,

        /// <summary>
        /// Menu is disabled or disableForEasySetUp
        /// </summary>
        Disable                  = 1,
     
        /// <summary>
        /// Menu is Enabled
        /// </summary>
        Enable                   = 3,

        /// <summary>
        /// Menu is Checked
        /// </summary>
        Checked = 7,

        /// <summary>
        /// Menu is hidden and not registered yet
        /// </summary>
        HiddenUnregistered = 16,
    }

    /// <summary>
    /// Masks for MenuState
    /// </summary>
    internal enum MenuStatusMasks
    {
        /// <summary>
        /// Mask for Visible
        /// </summary>
        IsVisible = 0x00001,

        /// <summary>
        /// Mask for Active/Inactive
        /// </summary>
        IsActive  = 0x00002,        

        /// <summary>
        /// Mask for Checked
        /// </summary>
        IsChecked  = 0x00004,

        /// <summary>
        /// Mask for Easy Setup Is Enbaled
        /// </summary>
        IsEnabledforEasySetup = 0x00008,
    }

    /// <summary>
    /// Type of Menu
    /// </summary>
    public enum MenuType
    {
        /// <summary>
        /// Menu will be enabled when online
        /// </summary>
        Online = 0,

        /// <summary>
        /// Menu will be enabled when offline
        /// </summary>
        Offline = 1,

        /// <summary>
        /// Menu will always be enabled
        /// </summary>
        Both = 2,

        /// <summary>
        /// Menu state is not changed by the connect state
        /// </summary>
        None = 3,

        /// <summary>
        /// Spellings by where the menu shows: Connect (toolbar) and the device functions (menu
        /// only) are active while connected, the hidden ones always.
        /// </summary>
        Toolbar = Online, MenuOnly = Online, Hidden = Both,
    }

    /// <summary>
    /// ConnecteState of the Menu
    /// </summary>
    public enum ConnectState
    {
        /// <summary>
        /// NotConnected is the default value (0) of a new ConnectState. Menu managers treat it as
        /// the offline state.
        /// </summary>
        NotConnected,
        Connecting,
        /// <summary>
        /// This is the only state that enables Online menus.
        /// </summary>
        Connected,
        Disconnecting,

        /// <summary>
        /// Spelling of the screens: the HART device is not connected.
        /// </summary>
        HARTDEVICE_OFFLINE = NotConnected,

        /// <summary>
        /// Spellings of the Diagnostics page: it shows its trend and allows the sensor self-check in
        /// the state it calls Offline (the device connected) and hides them when Disconnected.
        /// </summary>
        Offline = Connected, Disconnected = NotConnected,

        /// <summary>
        /// Spellings of the screens: the HART device is connected.
        /// </summary>
        Online = Connected, Connect = Connected
    }
}
