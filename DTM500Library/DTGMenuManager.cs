using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// DTG MenuChange Class : This class does the following tasks
    /// 1) Holds collection of DTGMenu objects
    /// 2) Reads the menu item data (caption, status text, function, sections) from the DD manager
    /// 3) Registers state for a newly added DTGMenu Object
    /// </summary>
    public class DTGMenuManager
    {
        #region Member Variables

        /// <summary>
        /// Holds the object of Generic Resource DLL
        /// </summary>
        IDDManager objDDm;

        /// <summary>
        /// object Of DTGSVitemManager.DLL
        /// </summary>
        private DTGSVItems dtgItems = null;
               

        /// <summary>
        /// Holds the menu collection
        /// </summary>
        private List<DTGMenu> colMenu = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for MenuChange Class
        /// </summary>
        /// <param name="svItems">SVItems Object</param>
        public DTGMenuManager(DTGSVItems svItems)
        {
            //Save the instance objects
            dtgItems = svItems;

            //Create Menu Collection object
            colMenu = new List<DTGMenu>();

            objDDm = dtgItems.AppletItemManager.DDManagInst;
        }

        #endregion

        #region Public and Internal Members

        /// <summary>
        /// Gets menu object from the Menu Collection
        /// </summary>
        /// <param name="identifier">Menu Name</param>
        /// <returns>The menu with the given name, or null</returns>
        public DTGMenu GetMenu(string identifier)
        {
            // A linear search that returns the first match. AddMenu does not check names, so a
            // duplicate name is never returned here.
            foreach (DTGMenu dtgMenu in colMenu)
            {
                // The name comparison is ordinal and case-sensitive.
                if (dtgMenu.Name == identifier)
                    return dtgMenu;
            }

            // Callers must handle null when no menu has this name.
            return null;
        }

        /// <summary>
        /// Adds Menu Object to the Menu Collection
        /// </summary>
        /// <param name="menuName">Menu Name</param>
        /// <param name="type">Menu Type</param>
        public void AddMenu(string menuName, MenuType type)
        {
            //Create DTGMenu Object
            DTGMenu dtgMenu = new DTGMenu(dtgItems);
            

            //Assign name and Type
            dtgMenu.Name = menuName;
            // The type decides later which connect states enable this menu in EnableDisableMenus.
            dtgMenu.Type = type;             
            

            //Add Menu in the Collection
            dtgMenu.RegisterState();
            // The menu is added to the collection and its state registered before its data is
            // read. A failed data read in SetMenuSections still leaves the menu in the list.
            colMenu.Add(dtgMenu);

            //Set/configure Menu sections
            SetMenuSections(dtgMenu);
        }

        /// <summary>
        /// Set/configure Menu sections - parameters under which menu is activited, included
        /// </summary>
        /// <param name="menu">DtgMenu</param>
        private void SetMenuSections(DTGMenu menu)
        {
            string identifier = string.Empty;
            string caption = string.Empty;
            string statusText = string.Empty;
            string functionName = string.Empty;
            string sections = string.Empty;
            
            Flags flag = Flags.None;

            // The DD manager returns every menu property in one call. A non-Ok code leaves the
            // menu with only its name and type.
            GeneralCodes generalcode = objDDm.GetMenuItemData(menu.Name, out identifier, out caption, out statusText, out functionName, out flag, out sections);

            if (generalcode != GeneralCodes.Ok)
                return;

            menu.Flags = flag;
            menu.FunctionName = functionName;
            menu.Caption = caption;
            menu.StatusText = statusText;

            // A null or empty section list leaves Sections unset.
            if (sections == null || sections.Length == 0)
                return;

            // A list without a comma holds a single section, which is stored as the only entry.
            if (sections.IndexOf(',') == -1)
            {
                menu.Sections = new string[] { sections };
                return;
            }

            // Each section is kept as written, with no trimming. For example, "A, B" gives "A" and
            // " B".
            string []colSections = sections.Split(',');

            // Sections gets a fresh array sized to the split result, e.g. three entries for
            // "A,B,C".
            menu.Sections = new string[colSections.Length];
            colSections.CopyTo(menu.Sections, 0);
        }

        /// <summary>
        /// Enable/Disable the Menu
        /// </summary>
        /// <param name="connectState">Connect Status</param>
        public void EnableDisableMenus(ConnectState connectState)
        {
          
            foreach (DTGMenu dtgMenu in colMenu)
            {
                // The null check lets one stray entry be skipped instead of stopping the whole
                // pass.
                if (dtgMenu == null)
                    continue;
                // None menus keep whatever state they already have, whatever the connection.
                if (dtgMenu.Type == MenuType.None)
                    continue;
                if (dtgMenu.Type == MenuType.Online)
                    SetOnlineMenuState(dtgMenu, connectState);
                else if (dtgMenu.Type == MenuType.Offline)
                    SetOfflineMenuState(dtgMenu, connectState);
                else if (dtgMenu.Type == MenuType.Both)
                    dtgMenu.SetMenuState(MenuState.Enable);
            }
        }

        #endregion

        #region Private Methods
           
        /// <summary>
        /// Set DTG Menu State baesd on the Connect State - Online
        /// </summary>
        /// <param name="menu">DTGMenu</param>
        /// <param name="connectState">Connect State</param>
        private static void SetOnlineMenuState(DTGMenu menu, ConnectState connectState)
        {
            // Online menus are enabled only while Connected. Any transition or disconnected state
            // disables them.
            switch (connectState)
            {
                case ConnectState.Connected:
                    menu.SetMenuState(MenuState.Enable);                    
                    break;
                case ConnectState.Connecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Disconnecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.NotConnected:                    
                    menu.SetMenuState(MenuState.Disable);
                    break;
                // An unlisted state leaves the menu's state unchanged.
                default:
                    break;
            }
        }
        /// <summary>
        /// Set DTG Menu State baesd on the Connect State - Offline
        /// </summary>
        /// <param name="menu">DTGMenu</param>
        /// <param name="connectState">Connect State</param>
        private static void SetOfflineMenuState(DTGMenu menu, ConnectState connectState)
        {
            // Offline menus are enabled only when NotConnected. They stay disabled through
            // Connecting and Disconnecting as well as Connected.
            switch (connectState)
            {
                case ConnectState.Connected:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Connecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Disconnecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.NotConnected:
                    menu.SetMenuState(MenuState.Enable);
                    break;
                // An unlisted state leaves the menu's state unchanged.
                default:
                    break;
            }
        }

        #endregion
    }
}
