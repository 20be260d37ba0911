/*
 * Describes one menu entry and keeps its display state in a numeric item inside the item
 * collection passed to the constructor. The item is named from the menu name. RegisterState
 * creates that item, and SetMenuState later reads it and writes a new value only when the
 * requested state differs. Calling SetMenuState for a menu whose item was never registered traces
 * a high-severity message and still returns no error.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;


namespace DRAVEVIO.DTM500.Library
    {
    public class DTGMenu
        {

        private String name;
        private String caption;
        private String statusText;
        private String functionName;
        private Flags flags;
        private string[] lstSections;
        private MenuType type;
        private string fdtAppID;

        /// <summary>
        /// Shared tracer used to report a missing state item.
        /// </summary>
        internal DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        private DTGSVItems       dtgItems = null;
        /// <summary>
        /// Both RegisterState and SetMenuState work on this collection, registering and then
        /// looking up the same item.
        /// </summary>
        public DTGMenu(DTGSVItems svItems)
            {
            dtgItems = svItems;
            }


        public String Name
            {
            get { return name; }
            set { name = value; }
            }

         public String Caption
            {
            get { return caption; }
            set { caption = value; }
            }

        public String StatusText
            {
            get { return statusText; }
            set { statusText = value; }
            }

        public String FunctionName
            {
            get { return functionName; }
            set { functionName = value; }
            }

        public Flags Flags
            {
            get { return flags; }
            set { flags = value; }
            }

        public string[] Sections
            {
            get { return lstSections; }
            set { lstSections = value; }
            }


        public MenuType Type
            {
            get { return type; }
            set { type = value; }
            }

        public string FDTApplicationID
            {
            get { return fdtAppID; }
            set { fdtAppID = value; }
            }


        /// <summary>
        /// The fixed prefix keeps menu state items apart from other items, but two menus with the
        /// same name would share one item.
        /// </summary>
        internal String ControlItem
            {
            get { return "&&Menu_State&&" + name; }
            }

        public GeneralCodes RegisterState()
            {
            // A null result from Register is reported as an invalid item name.
            if(dtgItems.Register(DataTypeId.DTG_UINT, ControlItem, false, DTGSVItemType.DTG_SVNODE_MENU_STATE) != null )
                return GeneralCodes.DTG_NO_ERROR;
            else
                return GeneralCodes.DTG_INVALID_SVITEM_NAME;

            }


        public GeneralCodes SetMenuState(MenuState menuState)
            {
            Double svValue = 0;
            Double dValue = 0;
            DTGSVItem dtgSV = dtgItems.GetItemByName(ControlItem);

            if(dtgSV == null)
                {
                objDebugger.DTGTraceMessage("DTGMenu", Severity.sdtgSeverityHigh, ControlItem + " Menu is not present in the SVD-file");
                return GeneralCodes.DTG_NO_ERROR;
                }
            
            dtgItems.AppletItemManager.fncGetUIntValue(dtgSV.ItemHandle, ref svValue);

            // Truncates the stored double so its bits can be tested against the enum values.
            int state = (int)svValue;

            if(state == (int)menuState)
                return GeneralCodes.DTG_NO_ERROR;
            
                // A hidden, unregistered menu takes the requested value whole instead of having
                // only its Enable bit changed.
                if(state == (int)MenuState.HiddenUnregistered)
                return dtgItems.AppletItemManager.fncPutUIntValue(dtgSV.ItemHandle, (int)menuState);

            // True when the Enable bit is already set in the current value.
            bool blnTargetState = (((state & (int)MenuState.Enable) == (int)MenuState.Enable) ? true : false);

            dValue = svValue;

            // Only Enable and Disable change dValue, so for any other requested state it stays
            // equal to the stored value and nothing is written.
            switch (menuState)
                {
                case MenuState.Enable:
                    if (!blnTargetState )
                        {
                        dValue = state | (int)MenuState.Enable;
                        }
                    break;
                case MenuState.Disable:
                    if (blnTargetState)
                        {
                        // Clears just the Enable bit and keeps every other bit of the stored
                        // state.
                        dValue = state & (~(int)MenuState.Enable);
                        }
                    break;
                }

                // Writes through the item name only when the Enable bit actually changed.
                if (state != dValue)
                    return dtgItems.PutItemValue(ControlItem, dValue);

                return GeneralCodes.DTG_NO_ERROR;
            }
        }
    }
